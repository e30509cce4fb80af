/*
 * Protobuf record for one subtitle content entry: an id, a key, a display value, a mask color, a
 * note and an attachment list that Add creates on first use.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Weldania.Video.Subtitles.Serialize
{
    [ProtoContract]
    public class SubtitleContentData
    {
        /// <summary>
        /// 内容唯一ID
        /// </summary>
        [ProtoMember(1)]
        public string Id { get; set; }
        /// <summary>
        /// 内容键
        /// </summary>
        [ProtoMember(2)]
        public string Key { get; set; }
        /// <summary>
        /// 内容显示内容
        /// </summary>
        [ProtoMember(3)]
        public string Value { get; set; }
        /// <summary>
        /// 屏蔽背景颜色
        /// </summary>
        [ProtoMember(4)]
        public int MaskColor { get; set; }
        /// <summary>
        /// 注释
        /// </summary>
        [ProtoMember(5)]
        public string Note { get; set; }
        /// <summary>
        /// 附件内容
        /// </summary>
        [ProtoMember(31, DataFormat = DataFormat.Group)]
        public List<Attachment> Attachments { get; set; }

        /// <summary>
        /// Appends item as given, with no null or duplicate check.
        /// </summary>
        public void Add(Attachment item)
        {
            // Attachments may still be null, for example after deserializing an entry without
            // attachments, so Add creates it first.
            if (Attachments == null)
                Attachments = new List<Attachment>();
            Attachments.Add(item);
        }

    }
}
