/*
 * Stores one appSettings entry in the running executable's config file.
 */
using System.Configuration;

namespace TianMaoTaoBao_WholePage.common
{
    public static class Helper
    {
        /// <summary>
        /// 保存到程序的配置文件（appSettings），下次启动时 AppInfo.Load 读回
        /// </summary>
        public static void SaveValue(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Removing before adding leaves one entry that holds only the new value, whether or
            // not the key existed.
            config.AppSettings.Settings.Remove(key);
            config.AppSettings.Settings.Add(key, value);
            config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
