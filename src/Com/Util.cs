using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Com
{
    public class Util
    {
        /// <summary>
        /// 获取有效内容，即 = 后面的字符
        /// </summary>
        /// <param name="line"></param>
        public static string GetStringValue(string line)
        {
            // Returns the text after the first '=', so "a=b=c" gives "b=c". A line with no '='
            // comes back whole.
            return line.Substring(line.IndexOf('=') + 1);
        }

        /// <summary>
        /// slot is the index of the &lt;...&gt; slot to stamp. In the default text, 0 is the lyrics
        /// time and 1 is the cover time. A slot past the last one throws.
        /// </summary>
        public static string FormatDescription(string description, int slot)
        {
            if (string.IsNullOrEmpty(description) || !description.Contains("MXiTunes"))//不包含MXiTunes或是description为空時
                description = "MXiTunes 歌词更新时间<未更新> 封面更新时间 <未更新>";

            MatchCollection ms = Regex.Matches(description, "<(?<txt>.+?)>", RegexOptions.IgnoreCase);
            // Both default slots hold the same text, so the search starts at that slot's index to
            // leave earlier slots untouched.
            return new Regex(Regex.Escape(ms[slot].Groups["txt"].Value)).Replace(description, DateTime.Now.ToString(), 1, ms[slot].Index);
        }
    }
}
