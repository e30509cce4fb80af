/*
 * Protobuf record for a clip bounded by start and end positions held as doubles.
 */
using ProtoBuf;

namespace Weldania.Video.Subtitles.Serialize
{
    [ProtoContract]
    public class ClipData
    {
        [ProtoMember(1)]
        public double Start { get; set; }
        [ProtoMember(2)]
        public double End { get; set; }
    }
}
