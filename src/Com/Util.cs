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
        /// i picks which &lt;...&gt; slot gets stamped. In the default text, 0 is the lyrics time
        /// and 1 is the cover time. An i past the last slot throws.
        /// </summary>
        public static string FormatDescription(string Description, int i)
        {
            if (string.IsNullOrEmpty(Description) || !Description.Contains("MXiTunes"))//不包含MXiTunes或是Description为空時
                Description = "MXiTunes 歌词更新时间<未更新> 封面更新时间 <未更新>";

            MatchCollection ms = Regex.Matches(Description, "<(?<txt>.+?)>", RegexOptions.IgnoreCase);
            // Both default slots hold the same text, so the search starts at slot i's index to
            // leave earlier slots untouched.
            return new Regex(Regex.Escape(ms[i].Groups["txt"].Value)).Replace(Description, DateTime.Now.ToString(), 1, ms[i].Index);
        }
    }
}
