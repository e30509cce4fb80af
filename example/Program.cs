/*
 * Builds a subtitle content record with two attachments, writes it to an in-memory stream with
 * protobuf-net, reads it back into a new object, and prints the copy's fields and attachments,
 * then prints an invite's display text.
 */
using ProtoBuf;
using System;
using System.IO;

namespace Weldania.Video.Subtitles.Serialize.Example
{
    public class Program
    {
        /// <summary>
        /// 存储并读回一条字幕内容，然后显示一条邀请
        /// </summary>
        public static void Main()
        {
            var content = new SubtitleContentData { Id = "c1", Key = "intro", Value = "大家好", MaskColor = 0x333333, Note = "开场" };
            content.Add(new Attachment { Key = "a1", Text = "intro.mp4", Value = 12.5 });
            content.Add(new Attachment { Key = "a2", Text = "outro.mp4", Value = 3 });

            SubtitleContentData read;
            using (var stream = new MemoryStream())
            {
                Serializer.Serialize(stream, content);
                // Serialization leaves the position at the end of the written bytes; rewinding to
                // zero lets Deserialize read them instead of an empty remainder.
                stream.Position = 0;
                read = Serializer.Deserialize<SubtitleContentData>(stream);
            }

            Console.WriteLine("{0} {1} {2} {3} {4}", read.Id, read.Key, read.Value, read.MaskColor, read.Note);
            foreach (var attachment in read.Attachments)
                Console.WriteLine("  {0} {1} {2}", attachment.Key, attachment.Text, attachment.Value);

            Console.WriteLine(new TeamWorkInvite { Title = "Intro", Account = "user1" });
        }
    }
}
