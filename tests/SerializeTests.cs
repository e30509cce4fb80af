/*
 * Xunit tests checking that the subtitle, style, message, barrage, clip and segment member types
 * survive a protobuf-net write and read, along with a fixed stored byte sequence and the invite's
 * display text. Most tests go through RoundTrip and compare the copy it returns with the values
 * set before writing.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Weldania.Video.Subtitles.Serialize.Tests
{
    public class SerializeTests
    {
        /// <summary>
        /// Serializes into a memory stream, rewinds it and deserializes a new instance, so matching
        /// values in the result show each field made it through the wire format rather than being
        /// read off the original object.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            using (var stream = new MemoryStream())
            {
                Serializer.Serialize(stream, value);
                stream.Position = 0;
                return Serializer.Deserialize<T>(stream);
            }
        }

        [Fact]
        public void SubtitleContentKeepsFieldsAndAttachments()
        {
            var content = new SubtitleContentData { Id = "c1", Key = "k", Value = "v", MaskColor = -16777216, Note = "n" };
            content.Add(new Attachment { Key = "a", Text = "clip.mp4", Value = 1.5 });
            content.Add(new Attachment { Key = "b", Text = "end.mp4", Value = 2.5 });

            var read = RoundTrip(content);

            Assert.Equal(new object[] { "c1", "k", "v", -16777216, "n" }, new object[] { read.Id, read.Key, read.Value, read.MaskColor, read.Note });
            // Attachments are flattened to Key:Text:Value strings, so both their order and all
            // three fields are checked in one assertion.
            Assert.Equal(new[] { "a:clip.mp4:1.5", "b:end.mp4:2.5" }, read.Attachments.ConvertAll(a => a.Key + ":" + a.Text + ":" + a.Value));

            // A record written with no attachments comes back with a null Attachments list, and
            // Add must still work on it, creating the list with the single added item.
            var empty = RoundTrip(new SubtitleContentData { Id = "c2" });
            Assert.Null(empty.Attachments);
            empty.Add(new Attachment { Key = "x" });
            Assert.Equal("x", Assert.Single(empty.Attachments).Key);
        }

        [Fact]
        public void SubtitleContentReadsStoredWireFormat()
        {
            // Fixed bytes in the stored format; reading them must give exactly the values asserted
            // below, so a change to how the contract is laid out on the wire breaks this test.
            var stored = new byte[]
            {
                0x0A, 1, (byte)'i', 0x12, 1, (byte)'k', 0x1A, 1, (byte)'v', 0x20, 7, 0x2A, 1, (byte)'n',
                0xFB, 0x01, 0x0A, 1, (byte)'a', 0x12, 1, (byte)'t', 0x19, 0, 0, 0, 0, 0, 0, 0x04, 0x40, 0xFC, 0x01,
            };

            var read = Serializer.Deserialize<SubtitleContentData>(new MemoryStream(stored));

            Assert.Equal(new object[] { "i", "k", "v", 7, "n" }, new object[] { read.Id, read.Key, read.Value, read.MaskColor, read.Note });
            var attachment = Assert.Single(read.Attachments);
            Assert.Equal(new object[] { "a", "t", 2.5 }, new object[] { attachment.Key, attachment.Text, attachment.Value });
        }

        [Fact]
        public void StyleSetKeepsItsStyles()
        {
            var set = new SubStyleSet { Styles = new List<SubtitleStyle> { new SubtitleStyle(), new SubtitleStyle(), new SubtitleStyle() } };

            Assert.Equal(3, RoundTrip(set).Styles.Count);
        }

        [Fact]
        public void MessageSetKeepsMessagesAndInvitesInOrder()
        {
            var created = new DateTime(2026, 12, 1, 8, 30, 0, DateTimeKind.Utc);
            var set = new TeamWorkMessageSet
            {
                Messages = new List<TeamWorkMessage> { new TeamWorkMessage(), new TeamWorkMessage() },
                Invites = new List<TeamWorkInvite>
                {
                    new TeamWorkInvite { Title = "Intro", Account = "user1", CreatedTime = created, VideoId = "v9" },
                    new TeamWorkInvite { Title = "Outro" },
                },
                Account = "owner",
            };

            var read = RoundTrip(set);

            // Two empty messages still come back as two entries, and invites keep their order.
            Assert.Equal(2, read.Messages.Count);
            Assert.Equal(new[] { "Intro", "Outro" }, read.Invites.ConvertAll(i => i.Title));
            Assert.Equal(new object[] { "user1", created, "v9" }, new object[] { read.Invites[0].Account, read.Invites[0].CreatedTime, read.Invites[0].VideoId });
            // Account is set before writing but expected to be null after reading, so the set's
            // Account is not carried through serialization.
            Assert.Null(read.Account);
        }

        [Fact]
        public void InviteTextNamesTitleAndAccount()
        {
            Assert.Equal("Intro （发起人：user1）", new TeamWorkInvite { Title = "Intro", Account = "user1" }.ToString());
            // With no title or account, both slots render as empty, leaving the space and the
            // bracketed label.
            Assert.Equal(" （发起人：）", new TeamWorkInvite().ToString());
        }

        [Fact]
        public void BarrageKeepsContentAndTimes()
        {
            var createAt = new DateTime(2026, 12, 13, 19, 0, 0, DateTimeKind.Utc);
            var read = RoundTrip(new BarrageData { Content = "好", EnterTime = 12.25f, CreateAt = createAt });

            Assert.Equal(new object[] { "好", 12.25f, createAt }, new object[] { read.Content, read.EnterTime, read.CreateAt });
        }

        [Fact]
        public void ClipKeepsRangeUnchecked()
        {
            // Start is larger than End here and both come back as given, so no range check is
            // applied on write or read.
            var read = RoundTrip(new ClipData { Start = 9.5, End = 3.25 });

            Assert.Equal(new[] { 9.5, 3.25 }, new[] { read.Start, read.End });
        }

        [Fact]
        public void SegmentMemberKeepsItsFields()
        {
            var read = RoundTrip(new SegmentMemberData { Account = "user1", Status = 2, Reply = "ok", Message = "join" });

            Assert.Equal(new object[] { "user1", 2, "ok", "join" }, new object[] { read.Account, read.Status, read.Reply, read.Message });
        }
    }
}
