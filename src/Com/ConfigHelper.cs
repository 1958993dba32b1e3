/*
 * Reads and writes config.ini in the application base directory. Save overwrites the whole file
 * with the given text. GetGlobalConfig rebuilds a GlobalConfig from it by scanning each line for
 * the Version= and Language= prefixes.
 */
using System;
using System.IO;

namespace Com
{
    /// <summary>
    /// 配置文件操作
    /// </summary>
    public class ConfigHelper
    {
        /// <summary>
        /// 保存ini配置
        /// </summary>
        /// <param name="lines"></param>
        public static void Save(string lines)
        {
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini"), lines);
        }

        /// <summary>
        /// 获取config.ini配置
        /// </summary>
        /// <returns></returns>
        public static GlobalConfig GetGlobalConfig()
        {
            GlobalConfig globalConfig = new GlobalConfig();

            // The file is read outside the try block, so a missing or unreadable config.ini throws
            // to the caller.
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini"));

            try
            {
                foreach (var line in lines)
                {
                    // Prefixes match ignoring case, and the value is everything after the first
                    // '=', so "version=1.2" gives "1.2". A later duplicate key overwrites an
                    // earlier one, and a key that never appears stays null.
                    if (line.StartsWith("Version=", StringComparison.OrdinalIgnoreCase))
                    {
                        globalConfig.Version = Util.GetStringValue(line);
                    }
                    else if (line.StartsWith("Language=", StringComparison.OrdinalIgnoreCase))
                    {
                        globalConfig.Language = Util.GetStringValue(line);
                    }
                }
            }
            catch (Exception)
            {
            }

            return globalConfig;
        }
    }
}
