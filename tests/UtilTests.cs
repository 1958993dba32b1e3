/*
 * Checks Util.FormatDescription, which stamps the current time into slot 0 or 1 of a description
 * and falls back to a default text when the input lacks the expected slots.
 */
using System;
using System.Text.RegularExpressions;
using Com;
using Xunit;

namespace Tests
{
    public class UtilTests
    {
        [Fact]
        public void FormatDescription_StampsBothSlots()
        {
            // One second of slack below, so a stamp with coarser precision than DateTime.Now still
            // falls in range.
            DateTime before = DateTime.Now.AddSeconds(-1);

            string description = Util.FormatDescription(Util.FormatDescription(null, 0), 1);

            MatchCollection slots = Regex.Matches(description, "<(.+?)>");
            Assert.Equal(2, slots.Count);
            foreach (Match slot in slots)
            {
                Assert.InRange(DateTime.Parse(slot.Groups[1].Value), before, DateTime.Now);
            }
        }

        [Fact]
        public void FormatDescription_SlotTextWithPatternCharacters_IsStampedAsPlainText()
        {
            // Slot 0 holds regex metacharacters; it must still be replaced, while slot 1 stays
            // untouched.
            string stamped = Util.FormatDescription("MXiTunes 歌词更新时间<1+1 (old)> 封面更新时间 <old>", 0);

            Assert.DoesNotContain("1+1 (old)", stamped);
            Assert.EndsWith("封面更新时间 <old>", stamped);
        }

        [Theory]
        [InlineData("")]
        [InlineData("Lyrics <old> Cover <old>")]
        public void FormatDescription_EmptyOrForeign_GetsTheDefaultText_WithOnlyThatSlotStamped(string description)
        {
            string stamped = Util.FormatDescription(description, 1);

            Assert.Contains("歌词更新时间<未更新> 封面更新时间 <", stamped);
            Assert.DoesNotContain("old", stamped);
            // Slot 0 keeps the default placeholder; only slot 1 gets a time.
            Assert.DoesNotContain("封面更新时间 <未更新>", stamped);
        }

        [Fact]
        public void FormatDescription_SlotPastTheLast_Throws()
        {
            // Only slots 0 and 1 exist.
            Assert.Throws<ArgumentOutOfRangeException>(() => Util.FormatDescription("", 2));
        }
    }
}
