using ProtoBuf;

namespace Weldania.Video.Subtitles.Serialize
{
    /// <summary>
    /// 字幕样式
    /// </summary>
    [ProtoContract]
    public class SubtitleStyle
    {
    }
}
