/*
 * Fills a three-column list with the promotion plans held in pu: plan name, coupon and commission
 * rate. The caller must assign pu before the form loads, because PromotionUnits_Load reads
 * pu.result.list on the Load event. Each row is passed to AddItems through Invoke.
 */
using System;
using System.Windows.Forms;

namespace TianMaoTaoBao_WholePage
{
    public partial class PromotionUnitsForm : Form
    {
        public Model.PromotionUnits pu = new Model.PromotionUnits();
        public PromotionUnitsForm()
        {
            InitializeComponent();
        }

        private void PromotionUnits_Load(object sender, EventArgs e)
        {

            for (var j = 0; j < pu.result.list.Length; j++)
            {

                // A new ListViewItem already has one subitem, so SubItems[0] is the plan-name
                // column.
                ListViewItem t = new ListViewItem();

                #region
                // An empty nickName marks an unnamed plan, and isMallCollect then chooses its
                // label.
                if (pu.result.list[j].nickName == "" && pu.result.list[j].isMallCollect == false)
                {
                    t.SubItems[0].Text = "通用推广"; 
                }else if (pu.result.list[j].nickName == "" && pu.result.list[j].isMallCollect == true)
                {
                    t.SubItems[0].Text = "店铺收藏推广"; 
                }
                else
                {
                    t.SubItems[0].Text = pu.result.list[j].nickName; 
                }
                #endregion

                #region
                if (pu.result.list[j].discountParam != null)
                {
                    // For example, a discountParam of 5000 with a remainQuantity of 20 gives "5
                    // 剩余20张".
                    t.SubItems.Add((pu.result.list[j].discountParam / 1000) + " 剩余" + pu.result.list[j].remainQuantity + "张");
                }
                else
                {
                    t.SubItems.Add("暂无优惠券");
                    
                }
                #endregion


                #region
                if (pu.result.list[j].rate != null)
                {
                    // For example, a rate of 50 shows "5%". When rate is null no third subitem is
                    // added, so the commission column stays blank.
                    t.SubItems.Add((pu.result.list[j].rate / 10) + "%");
                }
                #endregion
                // The -1 argument makes AddItems append the row.
                this.Invoke(new addLv(this.AddItems), new object[] { t, -1 });
            }


        }

        /// <summary> 
        /// 添加ListView项目(加入行数据)                 
        /// </summary>
        public delegate void addLv(ListViewItem lv, int index);

        /// <summary>
        /// An index of -1 appends the row. Any other value is used as the insert index and must lie
        /// between 0 and the current item count.
        /// </summary>
        public void AddItems(ListViewItem lv, int index)
        {
            if (index == -1)
            {
                listView1.Items.Add(lv);
            }
            else
            {
                listView1.Items.Insert(index, lv);
            }
        }
    }
}
