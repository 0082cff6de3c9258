/*
 * xUnit tests run the real helpers and windows against fresh temporary directories: they create
 * and reopen the database, save and reload a setting, click the account window's buttons and open
 * a promotion-plans file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TianMaoTaoBao_WholePage;
using TianMaoTaoBao_WholePage.common;
using Xunit;

// The tests share the current directory and Program.Account_db.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Tests
{
    static string TempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        return dir;
    }

    static T Get<T>(Form f, string name) where T : Control
    {
        // Searches nested controls by Name; indexing [0] throws when no control has that name.
        return (T)f.Controls.Find(name, true)[0];
    }

    [Fact]
    public void CreateDataBase_MakesFileAndTable_KeepsRows_NeverThrows()
    {
        string dir = TempDir();
        // CreateDataBase builds its path from the current directory, so this line picks where the
        // file goes.
        Directory.SetCurrentDirectory(dir);
        string db = dir + "\\CaiGouHao.sqlite";
        SQLiteHelper.CreateDataBase();
        Assert.True(File.Exists(db));
        SQLiteHelper.ExecuteNonQuery(db, "INSERT INTO CaiGouHao (zh, mm) VALUES ('a', 'b')");
        SQLiteHelper.CreateDataBase();
        Assert.Equal(1, SQLiteHelper.GetDataTable(db, "SELECT * FROM CaiGouHao").Rows.Count);

        // No file can be created under /proc, so CreateDataBase must swallow the failure and leave
        // no file.
        Directory.SetCurrentDirectory("/proc");
        SQLiteHelper.CreateDataBase();
        Assert.False(File.Exists("/proc\\CaiGouHao.sqlite"));
    }

    [Fact]
    public void SaveValue_IsReadBackByAppInfoLoad()
    {
        string v = TempDir();
        Helper.SaveValue("Account_db", v);
        Assert.Equal(v, AppInfo.Load().Account_db);
    }

    [Fact]
    public void AccountWindow_AddsDeletesAndRefusesEmptyAccount()
    {
        // A database path that does not exist makes the first load show an empty list.
        Program.Account_db = "/proc\\CaiGouHao.sqlite";
        var f = new PDD_PurchasingAccountManage();
        f.Show();
        var list = Get<ListView>(f, "listView1");
        Assert.Empty(list.Items);
        Directory.SetCurrentDirectory(TempDir());
        SQLiteHelper.CreateDataBase();
        // The handlers read Program.Account_db on every call, so switching it here sends later
        // clicks to the new file.
        Program.Account_db = Directory.GetCurrentDirectory() + "\\CaiGouHao.sqlite";
        foreach (string zh in new[] { "zh1", "zh2" })
        {
            Get<TextBox>(f, "txt_zh").Text = zh;
            Get<TextBox>(f, "txt_mm").Text = "mm";
            Get<Button>(f, "btn_add").PerformClick();
        }
        Assert.Equal(2, list.Items.Count);
        list.Items[0].Selected = true;
        Get<Button>(f, "btn_del").PerformClick();

        // The timer closes the notice.
        bool shown = false;
        // MessageBox.Show blocks the click until the notice closes; this timer ticks during that
        // wait, closes the first open form other than f and records that a notice appeared.
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            foreach (Form m in Application.OpenForms)
            {
                if (m != f) { shown = true; m.Close(); timer.Stop(); break; }
            }
        };
        timer.Start();
        // A lone space trims to empty, so the add is refused and one row remains.
        Get<TextBox>(f, "txt_zh").Text = " ";
        Get<Button>(f, "btn_add").PerformClick();
        Assert.True(shown);
        Assert.Single(list.Items);
        f.Close();

        // A fresh window loads from the file, which proves the delete reached the database and not
        // only the list.
        var again = new PDD_PurchasingAccountManage();
        again.Show();
        var rows = Get<ListView>(again, "listView1").Items;
        Assert.Single(rows);
        Assert.Equal("zh2", rows[0].Text);
        again.Close();
    }

    static string[] Texts(ListViewItem t)
    {
        return t.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
    }

    [Fact]
    public void PromotionPlans_ShowRowsByTheirRules_AddItemsInsertsAtIndex()
    {
        string file = Path.Combine(TempDir(), "plans.json");
        // Newtonsoft.Json accepts single quotes; the plans cover a coupon with a rate, null coupon
        // fields and omitted keys.
        File.WriteAllText(file, "{'result':{'list':[" +
            "{'nickName':'','isMallCollect':false,'discountParam':5000,'remainQuantity':20,'rate':50}," +
            "{'nickName':'','isMallCollect':true,'discountParam':null,'rate':null}," +
            "{'nickName':'新品','isMallCollect':true}]}}");
        new PDD_PurchasingAccountManage().ShowPromotionUnits(file);
        var f = Application.OpenForms.OfType<PromotionUnitsForm>().Last();
        var rows = Get<ListView>(f, "listView1").Items;
        // An empty nickName with isMallCollect false is expected as "通用推广", and discountParam
        // 5000, remainQuantity 20 and rate 50 are expected as "5 剩余20张" and "5%".
        Assert.Equal(new[] { "通用推广", "5 剩余20张", "5%" }, Texts(rows[0]));
        Assert.Equal(new[] { "店铺收藏推广", "暂无优惠券" }, Texts(rows[1]));
        Assert.Equal(new[] { "新品", "暂无优惠券" }, Texts(rows[2]));

        // Inserting at index 1 shifts the later rows down by one.
        f.AddItems(new ListViewItem("插入"), 1);
        Assert.Equal(new[] { "通用推广", "插入", "店铺收藏推广", "新品" }, rows.Cast<ListViewItem>().Select(t => t.Text));
        f.Close();
    }
}
