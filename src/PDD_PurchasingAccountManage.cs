/*
 * The main window: lists, adds and deletes the purchasing accounts in Program.Account_db, and shows
 * a saved promotion-plans answer (JSON shaped like Model.PromotionUnits) in PromotionUnitsForm.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Newtonsoft.Json;
using TianMaoTaoBao_WholePage.common;

namespace TianMaoTaoBao_WholePage
{
    public partial class PDD_PurchasingAccountManage : Form
    {
        public PDD_PurchasingAccountManage()
        {
            InitializeComponent();
        }

        private void PDD_PurchasingAccountManage_Load(object sender, EventArgs e)
        {
            // Load runs once, before the window first appears, so the list starts from the table
            // as it is at that moment.
            LoadAccounts();
        }

        /// <summary>
        /// 读取全部采购号；数据库文件不存在时列表为空
        /// </summary>
        private void LoadAccounts()
        {
            // Clearing first means each reload rebuilds the list from the table instead of
            // appending to the old items.
            listView1.Items.Clear();
            if (!File.Exists(Program.Account_db))
            {
                return;
            }
            foreach (DataRow r in SQLiteHelper.GetDataTable(Program.Account_db, "SELECT id, zh, mm FROM CaiGouHao").Rows)
            {
                ListViewItem t = new ListViewItem(r["zh"].ToString());
                t.SubItems.Add(r["mm"].ToString());
                // The row id goes in Tag so delete works by primary key, because the table lets
                // two rows share the same account.
                t.Tag = r["id"];
                listView1.Items.Add(t);
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // Only the account is trimmed and required: " " is refused and " a " is stored as "a",
            // while the password is stored as typed, even when empty.
            if (txt_zh.Text.Trim() == "")
            {
                MessageBox.Show("账号不能为空。");
                return;
            }
            SQLiteHelper.ExecuteNonQuery(Program.Account_db, "INSERT INTO CaiGouHao (zh, mm) VALUES (@zh, @mm)",
                new SqliteParameter("@zh", txt_zh.Text.Trim()), new SqliteParameter("@mm", txt_mm.Text));
            // Reloading picks up the new row together with its generated id for Tag.
            LoadAccounts();
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            // With nothing selected, no row is deleted and the list is just reloaded.
            foreach (ListViewItem t in listView1.SelectedItems)
            {
                SQLiteHelper.ExecuteNonQuery(Program.Account_db, "DELETE FROM CaiGouHao WHERE id = @id", new SqliteParameter("@id", t.Tag));
            }
            LoadAccounts();
        }

        private void btn_tg_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "推广计划 (*.json)|*.json";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                ShowPromotionUnits(ofd.FileName);
            }
        }

        /// <summary>
        /// 读取保存的推广计划 JSON，交给 PromotionUnitsForm 显示
        /// </summary>
        public void ShowPromotionUnits(string file)
        {
            PromotionUnitsForm f = new PromotionUnitsForm();
            // Show is not modal, so this returns once the window opens, leaving the window in
            // Application.OpenForms.
            f.pu = JsonConvert.DeserializeObject<Model.PromotionUnits>(File.ReadAllText(file));
            f.Show();
        }
    }
}
