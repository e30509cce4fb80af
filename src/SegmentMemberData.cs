/*
 * Protobuf record for one member's state: an account, an integer status, and reply and message
 * strings.
 */
using ProtoBuf;

namespace Weldania.Video.Subtitles.Serialize
{
    [ProtoContract]
    public class SegmentMemberData
    {
        /// <summary>
        /// 用户账号
        /// </summary>
        [ProtoMember(1)]
        public string Account { get; set; }
        /// <summary>
        /// 用户状态
        /// </summary>
        [ProtoMember(2)]
        public int Status { get; set; }

        /// <summary>
        /// 请求回复状态
        /// </summary>
        [ProtoMember(3)]
        public string Reply { get; set; }
        /// <summary>
        /// Tag 4 follows the three documented members; any new field needs its own unused tag.
        /// </summary>
        [ProtoMember(4)]
        public string Message { get; set; }
    }
}
