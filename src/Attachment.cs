/*
 * Protobuf record pairing a key with a display text and a number.
 */
using ProtoBuf;

namespace Weldania.Video.Subtitles.Serialize
{
    /// <summary>
    /// 单据附件（视频文件）
    /// </summary>
    [ProtoContract]
    public class Attachment
    {
        /// <summary>
        /// Tags 1 to 3 fix the wire layout.
        /// </summary>
        [ProtoMember(1)]
        public string Key { get; set; }
        [ProtoMember(2)]
        public string Text { get; set; }
        [ProtoMember(3)]
        public double Value { get; set; }
    }
}
