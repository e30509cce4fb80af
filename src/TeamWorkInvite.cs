/*
 * Protobuf record for a team-work invite with a title, an account, a creation time and a video id.
 */
using ProtoBuf;
using System;

namespace Weldania.Video.Subtitles.Serialize
{
    [ProtoContract]
    public class TeamWorkInvite
    {
        [ProtoMember(1)]
        public string Title { get; set; }
        [ProtoMember(2)]
        public string Account { get; set; }
        [ProtoMember(3)]
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// Shows the title, then the account in full-width parentheses; null members print as empty
        /// text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} （发起人：{1}）", Title, this.Account);
        }
        [ProtoMember(4)]
        public string VideoId { get; set; }
    }
}
