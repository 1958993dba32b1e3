using System;

namespace Com
{
    /// <summary>
    /// 配置信息
    /// </summary>
    public class GlobalConfig
    {
        /// <summary>
        /// 版本
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 选择的语言
        /// </summary>
        public string Language { get; set; }
    }
}
