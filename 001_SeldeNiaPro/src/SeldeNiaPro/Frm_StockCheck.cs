/*
 * Runs a stock count: BindDgv loads every row of the stock view into the grid and adds a
 * CheckAmount column preset to the book amount, which the user then edits. On save, each row whose
 * count differs from the book amount has its stock record set to the count by ID. The same row
 * also gets a GoodsChange record holding the difference, the count and the sheet number from
 * txtNum. The grid and sheet number reload only after at least one change. If no row differs,
 * nothing is written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 商品盘点:列出各库存记录(视图V_Goods_Stock),输入实盘数量;保存时把有差异的库存记录改为实盘数量,
    /// 并记库存变动(GoodsChange"商品盘点",变动数量 = 实盘 - 账面,单号为盘点单号)
    /// </summary>
    public partial class Frm_StockCheck : Form
    {
        public Frm_StockCheck()
        {
            InitializeComponent();
        }
        MRMFDAL.BuyCancel dalcancel = new MRMFDAL.BuyCancel();//库存视图
        MRMFDAL.StockInfo dalstock = new MRMFDAL.StockInfo();//库存表数据层对象
        MRMFDAL.GoodsChange dalgchange = new MRMFDAL.GoodsChange();//库存变动表数据层对象
        ComLib uf = new ComLib();//方法类

        private void Frm_StockCheck_Load(object sender, EventArgs e)
        {
            BindDgv();
        }

        /// <summary>
        /// 全部库存记录,实盘数量先填账面数量
        /// </summary>
        private void BindDgv()
        {
            // The sheet number is fetched on every bind, so it is refreshed after each successful
            // save.
            txtNum.Text = DbHelperOleDb.GetMaxNum("Note", "GoodsChange", "PD").ToString();
            DataTable dt = dalcancel.GetListByView("").Tables[0];
            dt.Columns.Add("CheckAmount", typeof(int));
            foreach (DataRow row in dt.Rows)
            {
                // An empty book amount is treated as 0, the same rule btnSave_Click uses when
                // comparing.
                row["CheckAmount"] = row["GoodsAmount"].ToString() == "" ? 0 : Convert.ToInt32(row["GoodsAmount"]);
            }
            // Marks the preset counts as original values so every row starts unchanged.
            dt.AcceptChanges();
            dgvStock.AutoGenerateColumns = false;
            dgvStock.DataSource = dt;
            dgvStock.ClearSelection();
            tsslCount.Text = dt.Rows.Count.ToString();
        }

        //保存:有差异的库存改为实盘数量,记库存变动
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited; without it the last typed count would not reach
            // the DataTable.
            dgvStock.EndEdit();
            DataTable dt = (DataTable)dgvStock.DataSource;
            int count = 0;
            foreach (DataRow row in dt.Rows)
            {
                int book = row["GoodsAmount"].ToString() == "" ? 0 : Convert.ToInt32(row["GoodsAmount"]);
                // A cleared cell counts as 0, so emptying it sets that stock to zero.
                int check = row["CheckAmount"].ToString() == "" ? 0 : Convert.ToInt32(row["CheckAmount"]);
                if (check == book)
                {
                    continue;
                }
                dalstock.UpdateAmount(Convert.ToInt32(row["ID"]), check);
                MRMFMDL.GoodsChange change = new MRMFMDL.GoodsChange();
                change.GoodsCode = row["GoodsCode"].ToString();
                change.BuyNum = row["SuppCode"].ToString();
                change.ChangeNote = "商品盘点";
                // Signed difference: a book amount of 10 with a count of 7 gives -3.
                change.ChangeAmount = check - book;
                change.CurrentAmount = check;
                change.Note = txtNum.Text;
                change.State = "未上传";
                change.CreateID = Frm_MainForm.LoginID;
                change.CreateName = Frm_MainForm.LoginName;
                change.CreateTime = DateTime.Now;
                dalgchange.Add(change);
                count++;
            }
            if (count == 0)
            {
                uf.ShowExclamation("实盘数量与账面数量相同，库存不用调整！");
                return;
            }
            uf.ShowExclamation("盘点单【" + txtNum.Text + "】保存成功，调整了" + count + "种商品的库存！");
            BindDgv();
        }

        //关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
