using ProtoBuf;

namespace Weldania.Video.Subtitles.Serialize
{
    /// <summary>
    /// 会话消息
    /// </summary>
    [ProtoContract]
    public class TeamWorkMessage
    {
    }
}
