using ProtoBuf;
using System.Collections.Generic;

namespace Weldania.Video.Subtitles.Serialize
{
    /// <summary>
    /// 用户与作者会话列表
    /// </summary>
    [ProtoContract]
    public class TeamWorkMessageSet
    {
        /// <summary>
        /// 消息内容
        /// </summary>
        [ProtoMember(1, DataFormat = DataFormat.Group)]
        public List<TeamWorkMessage> Messages { get; set; }
        /// <summary>
        /// 邀请内容
        /// </summary>
        [ProtoMember(2, DataFormat = DataFormat.Group)]
        public List<TeamWorkInvite> Invites { get; set; }
        /// <summary>
        /// 会话账户（邀请提供者账户）
        /// </summary>
        public string Account { get; set; }
    }
}
