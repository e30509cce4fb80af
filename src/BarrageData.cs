/*
 * Protobuf record for one barrage message: its content, a float entry time and a creation
 * timestamp.
 */
using ProtoBuf;
using System;

namespace Weldania.Video.Subtitles.Serialize
{
    [ProtoContract]
    public class BarrageData
    {
        [ProtoMember(1)]
        public string Content { get; set; }
        [ProtoMember(2)]
        public float EnterTime { get; set; }
        [ProtoMember(3)]
        public DateTime CreateAt { get; set; }
    }
}
