/*
 * Holds the display texts for one UI language as settable string properties, so LanguageHelper can
 * fill each one from a language file while callers use it through the read-only ILanguage
 * interface.
 */
using Resource.Language;

namespace Com
{
    /// <summary>
    /// 语言配置信息
    /// </summary>
    public class LanguageConfig : ILanguage
    {
        public string SongName { get; set; }

        public string Album { get; set; }

        public string Artist { get; set; }

        public string FilePath { get; set; }

        public string Lyrics { get; set; }

        public string ShowLyrics { get; set; }

        public string ShowText1 { get; set; }

        public string ShowText2 { get; set; }

        public string ShowText3 { get; set; }

        public string ShowText4 { get; set; }

        public string iTunesMusic { get; set; }

        public string Play { get; set; }

        public string Pause { get; set; }

        public string Stop { get; set; }

        public string Next { get; set; }

        public string Previous { get; set; }

        public string CheckUpdate { get; set; }

        public string Settings { get; set; }

        /// <summary>
        /// The five Syne properties are filled from keys spelled Sync in the language file; for
        /// example, SyncAllArt= sets SyneAllArt.
        /// </summary>
        public string SyneAllArt { get; set; }

        public string SyneAllLrc { get; set; }

        public string SyneSelectArt { get; set; }

        public string SyneSelectLrc { get; set; }

        public string SyneIPod { get; set; }

        public string DeleteSelectLrc { get; set; }

        public string DeleteSelectAtr { get; set; }

        public string Set_tabPage1 { get; set; }

        public string Set_IsBIG5 { get; set; }

        /// <summary>
        /// Any property whose key is absent from the language file keeps its default of null.
        /// </summary>
        public string ChangeID3 { get; set; }
    }
}
