/*
 * Reads the Account_db appSetting from the running executable's config file into a new AppInfo.
 */
using System.Configuration;

namespace TianMaoTaoBao_WholePage.common
{
    /// <summary>
    /// 上次启动时 Helper.SaveValue 保存的程序参数
    /// </summary>
    public class AppInfo
    {
        /// <summary>
        /// 采购号数据库路径
        /// </summary>
        public string Account_db;

        public static AppInfo Load()
        {
            KeyValueConfigurationElement db = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["Account_db"];
            // A missing key gives an empty path, not null.
            return new AppInfo { Account_db = db == null ? "" : db.Value };
        }
    }
}
