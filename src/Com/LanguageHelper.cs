/*
 * Builds a LanguageConfig from the language file chosen in config.ini. GetLanguageConfig first
 * reads the Language setting through ConfigHelper, then opens Language/<value>.ini under the
 * application base directory. It then copies each recognised key=value line into the matching
 * property. Both files are read again on every call, so nothing is cached and a changed setting
 * takes effect on the next call.
 */
using System;
using System.IO;

namespace Com
{
    public class LanguageHelper
    {
        public static LanguageConfig GetLanguageConfig()
        {
            LanguageConfig languageConfig = new LanguageConfig();
            // This reads and parses config.ini each time, so its failures, such as a missing file,
            // surface here before the language file is touched.
            string language = ConfigHelper.GetGlobalConfig().Language;
            // With Language=en the path is Language/en.ini. If config.ini has no Language line,
            // the value is null and string.Format yields Language/.ini. Reading happens outside
            // the try block, so a missing language file throws to the caller.
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format("Language/{0}.ini", language)));
            try
            {
                // Every prefix ends in '=', so a line can match at most one branch and the branch
                // order does not change the result. Lines with no known key, including blanks,
                // comments and section headers, are skipped.
                foreach (var line in lines)
                {
                    // Matching ignores case but not leading spaces, so "album=Album" is read while
                    // " Album=Album" is skipped. The value is the text after the first '=', so
                    // "Album=A=B" gives "A=B".
                    if (line.StartsWith("Album=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.Album = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("Artist=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.Artist = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("ChangeID3=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.ChangeID3 = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("CheckUpdate=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.CheckUpdate = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("DeleteSelectAtr=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.DeleteSelectAtr = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("DeleteSelectLrc=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.DeleteSelectLrc = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("FilePath=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.FilePath = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("iTunesMusic=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.iTunesMusic = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("Lyrics=", StringComparison.OrdinalIgnoreCase))
                    {
                        // Lyrics= and ShowLyrics= do not collide, because StartsWith checks from
                        // the first character, so "ShowLyrics=Show" only reaches the ShowLyrics
                        // branch.
                        languageConfig.Lyrics = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("Next=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.Next = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("Pause=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.Pause = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("Play=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.Play = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("Previous=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.Previous = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("Set_IsBIG5=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.Set_IsBIG5 = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("Set_tabPage1=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.Set_tabPage1 = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("Settings=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.Settings = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("ShowLyrics=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.ShowLyrics = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("ShowText1=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.ShowText1 = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("ShowText2=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.ShowText2 = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("ShowText3=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.ShowText3 = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("ShowText4=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.ShowText4 = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("SongName=", StringComparison.OrdinalIgnoreCase))
                    {
                        // If a key appears twice, the loop assigns it twice and the later line's
                        // value is kept.
                        languageConfig.SongName = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("Stop=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.Stop = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("SyncAllArt=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.SyneAllArt = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("SyncAllLrc=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.SyneAllLrc = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("SyncIPod=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.SyneIPod = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("SyncSelectArt=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.SyneSelectArt = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("SyncSelectLrc=", StringComparison.OrdinalIgnoreCase))
                    {
                        languageConfig.SyneSelectLrc = Util.GetStringValue(line);
                    }
                }
            }
            catch (Exception)
            {
            }

            // Properties whose keys never appeared stay null, so callers receive a partly filled
            // object rather than an error when the language file lacks entries.
            return languageConfig;
        }
    }
}
