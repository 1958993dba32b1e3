using System;
using Com;
using Resource.Language;

// Usage: dotnet run --project example [-- <Language>]
// With a language name, saves it into config.ini first, keeping the Version read from there.
if (args.Length > 0)
{
    ConfigHelper.Save(string.Format("Version={0}\nLanguage={1}\n", ConfigHelper.GetGlobalConfig().Version, args[0]));
}

GlobalConfig globalConfig = ConfigHelper.GetGlobalConfig();
Console.WriteLine("Version: {0}", globalConfig.Version);
Console.WriteLine("Language: {0}", globalConfig.Language);

ILanguage language = LanguageHelper.GetLanguageConfig();
foreach (var property in typeof(ILanguage).GetProperties())
{
    Console.WriteLine("{0}: {1}", property.Name, property.GetValue(language));
}

// Slot 0 is the lyrics time and slot 1 the cover time.
Console.WriteLine(Util.FormatDescription(Util.FormatDescription(null, 0), 1));
