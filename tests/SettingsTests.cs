/*
 * Checks that text written through ConfigHelper.Save comes back from GetGlobalConfig, and that
 * LanguageHelper.GetLanguageConfig reads the language file named by the saved Language key. The
 * tests pin down the key rules of both readers and show that missing files reach the caller as
 * FileNotFoundException.
 */
using System;
using System.IO;
using Com;
using Resource.Language;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs against the config.ini and Language/ files that the build copies into the test output
    /// folder. Tests in one class never run in parallel, and each test puts config.ini back.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        private static readonly string ConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini");

        private static readonly string TestLanguagePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", "Test.ini");

        /// <summary>
        /// xUnit builds a new instance for each test, so this captures config.ini as it stands just
        /// before that test runs, and Dispose writes it back.
        /// </summary>
        private readonly string shippedConfig = File.ReadAllText(ConfigPath);

        public void Dispose()
        {
            File.WriteAllText(ConfigPath, shippedConfig);
            // Only the key-rules test creates this file; File.Delete does nothing when it is
            // absent.
            File.Delete(TestLanguagePath);
        }

        [Fact]
        public void Save_WritesConfigIni()
        {
            ConfigHelper.Save("Version=2.0.0\nLanguage=English\n");

            Assert.Equal("Version=2.0.0\nLanguage=English\n", File.ReadAllText(ConfigPath));
        }

        [Fact]
        public void GetGlobalConfig_ReadsShippedConfig()
        {
            GlobalConfig globalConfig = ConfigHelper.GetGlobalConfig();

            Assert.Equal("1.0.0", globalConfig.Version);
            Assert.Equal("Chinese", globalConfig.Language);
        }

        [Fact]
        public void GetLanguageConfig_LoadsTheChosenLanguage()
        {
            // The shipped config.ini chooses Chinese; after Save, the next call reads English.
            AssertAllLabels(LanguageHelper.GetLanguageConfig(), "播放");

            ConfigHelper.Save("Version=1.0.0\nLanguage=English\n");
            AssertAllLabels(LanguageHelper.GetLanguageConfig(), "Play");
        }

        private static void AssertAllLabels(ILanguage language, string play)
        {
            Assert.Equal(play, language.Play);
            foreach (var property in typeof(ILanguage).GetProperties())
            {
                // Every ILanguage label must be filled in, with the property name as the failure
                // message, so a language file lacking any key fails here.
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(language)), property.Name);
            }
        }

        [Fact]
        public void GetGlobalConfig_KeysIgnoreCase_LastRepeatWins_AbsentKeyIsNull()
        {
            // Two spellings of one key and no Language line: Version ends up "2" and Language
            // stays null.
            ConfigHelper.Save("version=1\nVERSION=2\n");

            GlobalConfig globalConfig = ConfigHelper.GetGlobalConfig();

            Assert.Equal("2", globalConfig.Version);
            Assert.Null(globalConfig.Language);
        }

        [Fact]
        public void GetLanguageConfig_FollowsTheKeyRules()
        {
            // The blank line, the repeated key with an '=' inside its value and the PlayList
            // prefix each check one rule; with no Album line, Album stays null.
            File.WriteAllLines(TestLanguagePath, new[] { "play=first", "", "PLAY=a=b", "PlayList=list", "SyncAllArt=art" });
            ConfigHelper.Save("Version=1.0.0\nLanguage=Test\n");

            LanguageConfig languageConfig = LanguageHelper.GetLanguageConfig();

            // Case-insensitive, last repeat wins, value after the first '=', PlayList= is not Play=.
            Assert.Equal("a=b", languageConfig.Play);
            Assert.Equal("art", languageConfig.SyneAllArt);
            Assert.Null(languageConfig.Album);
        }

        [Fact]
        public void MissingFiles_ThrowToTheCaller()
        {
            ConfigHelper.Save("Version=1.0.0\nLanguage=Missing\n");
            Assert.Throws<FileNotFoundException>(() => LanguageHelper.GetLanguageConfig());

            // Dispose recreates config.ini from the captured text.
            File.Delete(ConfigPath);
            Assert.Throws<FileNotFoundException>(() => ConfigHelper.GetGlobalConfig());
        }
    }
}
