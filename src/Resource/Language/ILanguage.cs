/*
 * Declares the read-only set of UI display texts, one string per label or command, that
 * LanguageConfig implements and fills from a language file.
 */
namespace Resource.Language
{
    public interface ILanguage
    {
        string SongName { get; }

        string Album { get; }

        string Artist { get; }

        string FilePath { get; }

        string Lyrics { get; }

        string ShowLyrics { get; }

        string ShowText1 { get; }

        string ShowText2 { get; }

        string ShowText3 { get; }

        string ShowText4 { get; }

        string iTunesMusic { get; }

        string Play { get; }

        string Pause { get; }

        string Stop { get; }

        string Next { get; }

        string Previous { get; }

        string CheckUpdate { get; }

        string Settings { get; }

        /// <summary>
        /// These Syne names pair with keys spelled Sync in the language files read by
        /// LanguageHelper.
        /// </summary>
        string SyneAllArt { get; }

        string SyneAllLrc { get; }

        string SyneSelectArt { get; }

        string SyneSelectLrc { get; }

        string SyneIPod { get; }

        string DeleteSelectLrc { get; }

        string DeleteSelectAtr { get; }

        string Set_tabPage1 { get; }

        string Set_IsBIG5 { get; }

        string ChangeID3 { get; }
    }
}
