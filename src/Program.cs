/*
 * Starts the purchasing-account tool and holds process-wide state in static fields. Main runs
 * SQLiteHelper.CreateDataBase before any window is shown. It then builds the account database path
 * from the current working directory and passes that path to Helper.SaveValue only when the file
 * exists. If the file is missing it shows a notice but still opens PDD_PurchasingAccountManage,
 * and Account_db keeps the unverified path. The remaining fields are shared values that other
 * windows read and write.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TianMaoTaoBao_WholePage.common;

namespace TianMaoTaoBao_WholePage
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            SQLiteHelper.CreateDataBase();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The path is built from the current working directory rather than the executable's
            // folder, so a shortcut with a different start-in folder changes which file is
            // checked.
            Account_db = System.IO.Directory.GetCurrentDirectory() + "\\CaiGouHao.sqlite";
            if (!System.IO.File.Exists(Account_db))
            {
                // There is no return here, so the main window still opens with an unsaved, missing
                // database path.
                MessageBox.Show("数据库文件不存在，请关闭软件并重新打开。");
                
            }
            else
            {
                Helper.SaveValue("Account_db", Account_db);
            }
            
            // Blocks until the account management window closes.
            Application.Run(new PDD_PurchasingAccountManage());
        }
        public static AppInfo appInfo = AppInfo.Load();
        /// <summary>
        /// 程序初始化参数(可以为空)
        /// </summary>
        public static List<string> args_list = new List<string>();

        public static string yearVip = "";//会员年费。
        public static string sy_state = "";//首爆物流信息展示状态  打开standard打开否close
        public static string dp_zh = "";//店铺 账户
        public static string dp_mm = "";//店铺 密码
        public static string dp_sjc = "";//店铺 手机尾号
        public static string dp_bh = "";//店铺 编号
        public static int jishu = 0;
       
        #region 当前订单采购网站  
        public static string caigouUrl = "";
        /// <summary>
        /// 订单号
        /// </summary>
        public static string OrderNo = "";
        /// <summary>
        /// 店铺名称
        /// </summary>
        public static string ShopName = "";
        /// <summary>
        /// 1 表示自动； 2表示自动 I/O; 3 表示对接前 ； 4表示对接前 I/O; 
        /// 5 表示对接后 ； 6表示对接后 I/O;7表示自动 D；8表示自动 I/O ，10,10 1,10 2,单独发送，11，相册信息。
        /// s表示相信信息修改
        /// </summary>
        public static string type = "";
        public static string custom = "";
        /// <summary>
        /// 采购号数据库路径
        /// </summary>
        public static string Account_db = "";
        #endregion
    }
}
