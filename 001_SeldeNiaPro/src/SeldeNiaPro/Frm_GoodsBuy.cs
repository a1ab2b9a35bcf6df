/*
 * Runs the purchase-order screen. Each line item is written to BuyDetail at once under the order
 * number in txtNum, and BindDgv rereads that number's rows to refill the grid and the status
 * totals. Add and Edit pass CheckInput and then FillModel, which goes through GetSuppCode and may
 * insert a supplier first. Saving walks the stored rows, raises or creates a stock record per
 * goods and supplier, logs each change, writes the BuyMain header and moves to a fresh number.
 * Closing while rows are still listed deletes them after confirmation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 商品采购:一张采购单的明细逐条写入BuyDetail(添加/修改/删除),保存时写采购单(BuyMain),
    /// 把各条数量加到对应的库存记录(StockInfo,商品+供应商)并记库存变动(GoodsChange"商品采购");
    /// 未保存就关闭时删去这张单的明细。新供应商在添加明细时记入SuppInfo
    /// </summary>
    public partial class Frm_GoodsBuy : Form
    {
        public Frm_GoodsBuy()
        {
            InitializeComponent();
        }
        MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();//员工表数据层对象
        MRMFDAL.GoodsInfo dalgoods = new MRMFDAL.GoodsInfo();//商品表数据层对象
        MRMFDAL.SuppInfo dalsupp = new MRMFDAL.SuppInfo();//供应商表数据层对象
        MRMFDAL.BuyDetail daldetail = new MRMFDAL.BuyDetail();//采购明细表数据层对象
        MRMFDAL.BuyMain dalbuy = new MRMFDAL.BuyMain();//采购主表数据层对象
        MRMFDAL.StockInfo dalstock = new MRMFDAL.StockInfo();//库存表数据层对象
        MRMFDAL.GoodsChange dalgchange = new MRMFDAL.GoodsChange();//库存变动表数据层对象
        ComLib uf = new ComLib();//方法类
        DataTable dtGoods;

        private void Frm_GoodsBuy_Load(object sender, EventArgs e)
        {
            DataTable dtEmp = dalemp.GetList("").Tables[0];
            cmbBuyer.DataSource = dtEmp;
            cmbBuyer.ValueMember = "EmpCode";
            cmbBuyer.DisplayMember = "EmpName";
            if (cmbBuyer.Items.Count > 0)
            {
                cmbBuyer.SelectedValue = Frm_MainForm.LoginID;
            }
            BindSupp();
            // Clears the text so the supplier box starts empty rather than showing the first bound
            // supplier, and CheckInput then forces an entry.
            cmbSupp.Text = "";
            dtGoods = dalgoods.GetListByView("").Tables[0];
            cmbGoods.DataSource = dtGoods;
            cmbGoods.ValueMember = "GoodsCode";
            cmbGoods.DisplayMember = "GoodsName";
            dtpDate.Value = DateTime.Now;
            // The order number is derived from the BuyMainNum column of BuyDetail, the same column
            // BindDgv, btnSave_Click and DeleteByNum filter on.
            txtNum.Text = DbHelperOleDb.GetMaxNum("BuyMainNum", "BuyDetail", "CG").ToString();
            BindDgv();
        }

        /// <summary>
        /// 供应商下拉列表
        /// </summary>
        private void BindSupp()
        {
            cmbSupp.DataSource = dalsupp.GetList("").Tables[0];
            cmbSupp.ValueMember = "SuppCode";
            cmbSupp.DisplayMember = "SuppName";
        }

        /// <summary>
        /// 当前采购单的明细
        /// </summary>
        private void BindDgv()
        {
            // The grid always shows what is stored for the current number, not an in-memory list,
            // so every add, edit or delete is followed by this reread.
            DataTable dt = daldetail.GetListByMainNum(txtNum.Text).Tables[0];
            dgvBuy.AutoGenerateColumns = false;
            dgvBuy.DataSource = dt;
            dgvBuy.ClearSelection();
            decimal amount = 0;
            decimal money = 0;
            foreach (DataRow row in dt.Rows)
            {
                // An empty ToString covers DBNull cells, which count as zero instead of making
                // Convert throw.
                amount += row["BuyAmount"].ToString() == "" ? 0 : Convert.ToDecimal(row["BuyAmount"]);
                money += row["BuyDetailMoney"].ToString() == "" ? 0 : Convert.ToDecimal(row["BuyDetailMoney"]);
            }
            // "0.##" drops trailing zeros, so 12.50 shows as 12.5, while money always keeps two
            // places.
            tsslAmount.Text = amount.ToString("0.##");
            tsslMoney.Text = money.ToString("0.00");
        }

        //选商品时带出进价和售价
        private void cmbGoods_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView row = cmbGoods.SelectedItem as DataRowView;
            if (row == null)
            {
                return;
            }
            // Values are capped at the control's Maximum because NumericUpDown throws when Value
            // goes above it; a blank cost becomes 0.
            numPrice.Value = row["Costing"].ToString() == "" ? 0 : Math.Min(numPrice.Maximum, Convert.ToDecimal(row["Costing"]));
            numSalePrice.Value = row["SalePrice"].ToString() == "" ? 0 : Math.Min(numSalePrice.Maximum, Convert.ToDecimal(row["SalePrice"]));
        }

        /// <summary>
        /// 供应商编码:列表中没有的供应商名称记为新供应商
        /// </summary>
        private string GetSuppCode()
        {
            // Matching is exact on the trimmed text against the loaded table, so a name differing
            // only in spacing inside or in case counts as new.
            string name = cmbSupp.Text.Trim();
            DataTable dt = (DataTable)cmbSupp.DataSource;
            foreach (DataRow row in dt.Rows)
            {
                if (row["SuppName"].ToString() == name)
                {
                    return row["SuppCode"].ToString();
                }
            }
            MRMFMDL.SuppInfo supp = new MRMFMDL.SuppInfo();
            supp.SuppCode = DbHelperOleDb.GetMaxNum("SuppCode", "SuppInfo", "GYS").ToString();
            supp.SuppName = name;
            supp.SuppSpell = uf.ChineseCap(name);
            supp.CreateID = Frm_MainForm.LoginID;
            supp.CreateName = Frm_MainForm.LoginName;
            supp.CreateTime = DateTime.Now;
            // The supplier row is written before the detail row, so it stays even if the detail
            // add or update that follows fails.
            dalsupp.Add(supp);
            // The list is rebound so later lookups find the new supplier, then reselected so the
            // box shows it.
            BindSupp();
            cmbSupp.SelectedValue = supp.SuppCode;
            return supp.SuppCode;
        }

        /// <summary>
        /// 输入是否完整
        /// </summary>
        private bool CheckInput()
        {
            // Only non-empty text is needed for the supplier, since unknown names are added by
            // GetSuppCode; price may be zero.
            if (cmbSupp.Text.Trim() == "")
            {
                uf.ShowExclamation("请输入供应商！");
                cmbSupp.Focus();
                return false;
            }
            if (cmbGoods.SelectedValue == null)
            {
                uf.ShowExclamation("请选择商品！");
                return false;
            }
            // This also blocks a repeat Add right after a successful one, because btnAdd_Click
            // resets the amount to 0.
            if (numAmount.Value <= 0)
            {
                uf.ShowExclamation("请输入采购数量！");
                numAmount.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 输入框的内容写到明细实体
        /// </summary>
        private void FillModel(MRMFMDL.BuyDetail model)
        {
            model.BuyMainNum = txtNum.Text;
            // Both number fields carry the order number.
            model.GoodsBuyNum = txtNum.Text;
            model.BuyGoodsCode = cmbGoods.SelectedValue.ToString();
            // The entity's SuppName field receives the supplier code, not the name; btnSave_Click
            // later reads it back from the SuppCode column.
            model.SuppName = GetSuppCode();
            model.BuyAmount = numAmount.Value;
            model.BuyPrice = numPrice.Value;
            // Line money is quantity times cost, e.g. 3 × 12.50 = 37.50.
            model.BuyDetailMoney = numAmount.Value * numPrice.Value;
            model.SalePrice = numSalePrice.Value;
            model.GoodsIndate = dtpDate.Value.ToString("yyyy-MM-dd");
            model.BuyNote = txtNote.Text.Trim();
        }

        //选中一条明细
        private void dgvBuy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgvBuy.Rows[e.RowIndex];
            // Loads the row back into the inputs so Edit writes them onto the same record; the
            // supplier text is resolved again by GetSuppCode at that point.
            cmbSupp.Text = row.Cells["SuppName"].Value.ToString();
            cmbGoods.SelectedValue = row.Cells["BuyGoodsCode"].Value.ToString();
            numAmount.Value = Convert.ToDecimal(row.Cells["BuyAmount"].Value);
            numPrice.Value = Convert.ToDecimal(row.Cells["BuyPrice"].Value);
            numSalePrice.Value = row.Cells["SalePrice"].Value.ToString() == "" ? 0 : Convert.ToDecimal(row.Cells["SalePrice"].Value);
            txtNote.Text = row.Cells["BuyNote"].Value.ToString();
        }

        //添加
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
            {
                return;
            }
            MRMFMDL.BuyDetail model = new MRMFMDL.BuyDetail();
            FillModel(model);
            // A new detail number is taken per line with its own prefix; goods, prices and
            // supplier stay filled for the next line.
            model.BuyDetailNum = DbHelperOleDb.GetMaxNum("BuyDetailNum", "BuyDetail", "MX").ToString();
            if (daldetail.Add(model) > 0)
            {
                BindDgv();
                numAmount.Value = 0;
                txtNote.Text = "";
            }
            else
            {
                uf.ShowExclamation("添加失败！");
            }
        }

        //修改
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvBuy.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的采购商品！");
                return;
            }
            if (!CheckInput())
            {
                return;
            }
            // The stored record is loaded by the hidden ID and then overwritten by FillModel, so
            // fields FillModel does not set keep their values.
            MRMFMDL.BuyDetail model = daldetail.GetModel(Convert.ToInt32(dgvBuy.SelectedRows[0].Cells["ID"].Value));
            FillModel(model);
            if (daldetail.Update(model))
            {
                BindDgv();
            }
            else
            {
                uf.ShowExclamation("修改失败！");
            }
        }

        //删除
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvBuy.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的采购商品！");
                return;
            }
            // Deletes by ID at once, with no confirmation, and the totals are recomputed by
            // BindDgv.
            if (daldetail.Delete(Convert.ToInt32(dgvBuy.SelectedRows[0].Cells["ID"].Value)))
            {
                BindDgv();
            }
            else
            {
                uf.ShowExclamation("删除失败！");
            }
        }

        //保存:写采购单,加库存,记库存变动
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Reads the stored rows, not the grid, as the source for stock and totals.
            DataTable dt = daldetail.GetListByMainNum(txtNum.Text).Tables[0];
            if (dt.Rows.Count == 0)
            {
                uf.ShowExclamation("请先添加采购商品！");
                return;
            }
            decimal total = 0;
            foreach (DataRow row in dt.Rows)
            {
                string goodsCode = row["BuyGoodsCode"].ToString();
                string suppCode = row["SuppCode"].ToString();
                decimal amount = Convert.ToDecimal(row["BuyAmount"]);
                total += row["BuyDetailMoney"].ToString() == "" ? 0 : Convert.ToDecimal(row["BuyDetailMoney"]);
                decimal current = amount;
                // Stock is kept per goods and supplier pair. For a first purchase the amount
                // becomes the stock; otherwise it is added, e.g. 10 in stock + 5 bought gives 15.
                MRMFMDL.StockInfo stock = dalstock.GetModel(goodsCode, suppCode);
                if (stock == null)
                {
                    stock = new MRMFMDL.StockInfo();
                    stock.GoodsCode = goodsCode;
                    stock.SuppName = suppCode;
                    stock.GoodsAmount = amount;
                    stock.State = "未上传";
                    dalstock.Add(stock);
                }
                else
                {
                    current = (stock.GoodsAmount ?? 0) + amount;
                    dalstock.UpdateAmount(stock.ID, current);
                }
                MRMFMDL.GoodsChange change = new MRMFMDL.GoodsChange();
                change.GoodsCode = goodsCode;
                // The change log stores the supplier code in BuyNum and the order number in Note.
                change.BuyNum = suppCode;
                change.ChangeNote = "商品采购";
                // Convert.ToInt32 rounds a decimal to the nearest whole number with ties to even,
                // so 2.5 is logged as 2.
                change.ChangeAmount = Convert.ToInt32(amount);
                change.CurrentAmount = Convert.ToInt32(current);
                change.Note = txtNum.Text;
                change.State = "未上传";
                change.CreateID = Frm_MainForm.LoginID;
                change.CreateName = Frm_MainForm.LoginName;
                change.CreateTime = DateTime.Now;
                dalgchange.Add(change);
            }
            MRMFMDL.BuyMain main = new MRMFMDL.BuyMain();
            main.BuyMainNum = txtNum.Text;
            main.BuyDate = dtpDate.Value;
            // The buyer is stored as the displayed employee name, not the EmpCode value.
            main.Buyer = cmbBuyer.Text;
            main.TotalMoney = total;
            main.CreateID = Frm_MainForm.LoginID;
            main.CreateName = Frm_MainForm.LoginName;
            main.CreateTime = DateTime.Now;
            dalbuy.Add(main);
            uf.ShowExclamation("采购单【" + txtNum.Text + "】保存成功！");
            // After the header is written, a new number is drawn and the grid is rebound to it,
            // which empties the grid so FormClosing no longer prompts.
            txtNum.Text = DbHelperOleDb.GetMaxNum("BuyMainNum", "BuyDetail", "CG").ToString();
            BindDgv();
        }

        //关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //未保存的明细在关闭时删去
        private void Frm_GoodsBuy_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An empty grid means nothing is pending for this number, so the form closes without
            // asking.
            if (dgvBuy.Rows.Count == 0)
            {
                return;
            }
            if (MessageBox.Show("采购单未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                // Cancelling keeps the form open with its details intact.
                e.Cancel = true;
                return;
            }
            // Removes every detail row under the unsaved number, so no BuyDetail rows are left
            // without a BuyMain header.
            daldetail.DeleteByNum(txtNum.Text);
        }
    }
}
