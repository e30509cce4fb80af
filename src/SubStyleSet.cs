using ProtoBuf;
using System.Collections.Generic;

namespace Weldania.Video.Subtitles.Serialize
{
    /// <summary>
    /// 字段样式表
    /// </summary>
    [ProtoContract]
    public class SubStyleSet
    {
        /// <summary>
        /// 样式表
        /// </summary>
        [ProtoMember(1, DataFormat = DataFormat.Group)]
        public List<SubtitleStyle> Styles { get; set; }
    }
}
