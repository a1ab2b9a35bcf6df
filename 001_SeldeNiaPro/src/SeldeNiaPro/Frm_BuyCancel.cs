/*
 * Handles purchase returns, one return order at a time, numbered through DbHelperOleDb.GetMaxNum.
 * Each added line is written straight to BuyCancel under the number in txtNum, and BindDgv
 * re-reads the lines by that number after every change. Picking a stock row reloads the purchase
 * orders for that goods and supplier pair. Any change of goods, order or quantity recomputes the
 * refund through SetMoney. Saving marks the order, lowers stock per line, logs a change record per
 * line, then starts a new number. Closing with lines still listed asks first, then deletes every
 * line under the current number.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 采购退货:从库存记录(视图V_Goods_Stockinfo)选商品,一张退货单的明细逐条写入BuyCancel(IsSave='否');
    /// 保存时确认整单(IsSave='是'),从对应库存记录减去数量并记库存变动(GoodsChange"采购退货");
    /// 未保存就关闭时删去这张单未确认的明细
    /// </summary>
    public partial class Frm_BuyCancel : Form
    {
        public Frm_BuyCancel()
        {
            InitializeComponent();
        }
        MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();//员工表数据层对象
        MRMFDAL.BuyCancel dalcancel = new MRMFDAL.BuyCancel();//退货表数据层对象
        MRMFDAL.BuyDetail daldetail = new MRMFDAL.BuyDetail();//采购明细表数据层对象
        MRMFDAL.StockInfo dalstock = new MRMFDAL.StockInfo();//库存表数据层对象
        MRMFDAL.GoodsChange dalgchange = new MRMFDAL.GoodsChange();//库存变动表数据层对象
        ComLib uf = new ComLib();//方法类

        private void Frm_BuyCancel_Load(object sender, EventArgs e)
        {
            DataTable dtEmp = dalemp.GetList("").Tables[0];
            cmbPerson.DataSource = dtEmp;
            cmbPerson.ValueMember = "EmpCode";
            cmbPerson.DisplayMember = "EmpName";
            if (cmbPerson.Items.Count > 0)
            {
                // Only tries to select when there are employees; if the login ID matches no
                // EmpCode, no employee ends up selected.
                cmbPerson.SelectedValue = Frm_MainForm.LoginID;
            }
            BindStock();
            // txtNum must be set before BindDgv, because BindDgv loads the lines by this number.
            txtNum.Text = DbHelperOleDb.GetMaxNum("CancelNum", "BuyCancel", "TH").ToString();
            BindDgv();
        }

        /// <summary>
        /// 库存商品下拉列表:商品 / 供应商 库存数量
        /// </summary>
        private void BindStock()
        {
            DataTable dt = dalcancel.GetStockListByView("").Tables[0];
            // Adds a computed text column for the drop-down. ID stays the value member, which
            // dgvCancel_CellClick relies on to reselect a stock row.
            dt.Columns.Add("Display", typeof(string));
            foreach (DataRow row in dt.Rows)
            {
                row["Display"] = row["GoodsName"] + " / " + row["SuppName"] + "  库存:" + row["GoodsAmount"];
            }
            cmbStock.DataSource = dt;
            cmbStock.ValueMember = "ID";
            cmbStock.DisplayMember = "Display";
        }

        /// <summary>
        /// 当前退货单的明细
        /// </summary>
        private void BindDgv()
        {
            DataTable dt = dalcancel.GetListForCancelByNum(txtNum.Text).Tables[0];
            dgvCancel.AutoGenerateColumns = false;
            dgvCancel.DataSource = dt;
            dgvCancel.ClearSelection();
            decimal amount = 0;
            decimal money = 0;
            foreach (DataRow row in dt.Rows)
            {
                // Null fields come back as an empty string through ToString, so they count as 0
                // instead of making Convert throw.
                amount += row["CancelAmount"].ToString() == "" ? 0 : Convert.ToDecimal(row["CancelAmount"]);
                money += row["FactCancel"].ToString() == "" ? 0 : Convert.ToDecimal(row["FactCancel"]);
            }
            // "0.##" drops trailing zeros (3.50 shows as "3.5"), while the money total always
            // keeps two decimals.
            tsslAmount.Text = amount.ToString("0.##");
            tsslMoney.Text = money.ToString("0.00");
        }

        //选库存商品时列出它从该供应商的采购单
        private void cmbStock_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView row = cmbStock.SelectedItem as DataRowView;
            // Rebinding cmbStock can raise this event with no usable item, so the null check
            // avoids reading a missing row.
            if (row == null)
            {
                return;
            }
            DataTable dt = daldetail.GetListByGoods(row["GoodsCode"].ToString(), row["SuppCode"].ToString()).Tables[0];
            cmbBuyNum.DataSource = dt;
            cmbBuyNum.ValueMember = "GoodsBuyNum";
            cmbBuyNum.DisplayMember = "GoodsBuyNum";
            // Recomputes with the first purchase order of the new list, so the refund never keeps
            // the price of the previous goods.
            SetMoney();
        }

        private void cmbBuyNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetMoney();
        }

        private void numAmount_ValueChanged(object sender, EventArgs e)
        {
            SetMoney();
        }

        /// <summary>
        /// 退货金额 = 数量 × 所选采购单的进价
        /// </summary>
        private void SetMoney()
        {
            decimal price = 0;
            DataRowView buy = cmbBuyNum.SelectedItem as DataRowView;
            if (buy != null && buy["BuyPrice"].ToString() != "")
            {
                price = Convert.ToDecimal(buy["BuyPrice"]);
            }
            // Clamped because NumericUpDown throws if Value exceeds Maximum. Example: quantity 5
            // at price 12.50 gives 62.50. With no order or an empty price, the refund is 0.
            numMoney.Value = Math.Min(numMoney.Maximum, numAmount.Value * price);
            // Any hand-typed actual refund is replaced whenever goods, order or quantity change.
            numFact.Value = numMoney.Value;
        }

        /// <summary>
        /// 输入框的内容写到退货实体
        /// </summary>
        private void FillModel(MRMFMDL.BuyCancel model)
        {
            // Direct cast without a null check, so callers must pass CheckInput first.
            DataRowView stock = (DataRowView)cmbStock.SelectedItem;
            model.CancelNum = txtNum.Text;
            model.GoodsCode = stock["GoodsCode"].ToString();
            model.SuppCode = stock["SuppCode"].ToString();
            // No purchase order is required, so a line can be stored with an empty order number.
            model.GoodsBuyNum = cmbBuyNum.SelectedValue == null ? "" : cmbBuyNum.SelectedValue.ToString();
            model.CancelAmount = numAmount.Value;
            model.CancelMoney = numMoney.Value;
            model.FactCancel = numFact.Value;
            // Stores the displayed employee name, not the EmpCode value member.
            model.CancelPerson = cmbPerson.Text;
            model.CancelNote = txtNote.Text.Trim();
        }

        /// <summary>
        /// 输入是否完整
        /// </summary>
        private bool CheckInput()
        {
            if (cmbStock.SelectedItem == null)
            {
                uf.ShowExclamation("请选择退货商品！");
                return false;
            }
            if (numAmount.Value <= 0)
            {
                uf.ShowExclamation("请输入退货数量！");
                numAmount.Focus();
                return false;
            }
            return true;
        }

        //选中一条明细
        private void dgvCancel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgvCancel.Rows[e.RowIndex];
            DataTable dt = (DataTable)cmbStock.DataSource;
            foreach (DataRow stock in dt.Rows)
            {
                if (stock["GoodsCode"].ToString() == row.Cells["GoodsCode"].Value.ToString() && stock["SuppCode"].ToString() == row.Cells["SuppCode"].Value.ToString())
                {
                    // Every matching row is assigned in turn, so the last match wins. Setting it
                    // fires cmbStock_SelectedIndexChanged, which rebinds cmbBuyNum; that is why
                    // the order is set afterwards.
                    cmbStock.SelectedValue = stock["ID"];
                }
            }
            cmbBuyNum.SelectedValue = row.Cells["GoodsBuyNum"].Value.ToString();
            // Setting the quantity runs SetMoney and overwrites both money boxes. The stored
            // amounts are therefore assigned after it, to show the saved values.
            numAmount.Value = Convert.ToDecimal(row.Cells["CancelAmount"].Value);
            numMoney.Value = row.Cells["CancelMoney"].Value.ToString() == "" ? 0 : Convert.ToDecimal(row.Cells["CancelMoney"].Value);
            numFact.Value = row.Cells["FactCancel"].Value.ToString() == "" ? 0 : Convert.ToDecimal(row.Cells["FactCancel"].Value);
            txtNote.Text = row.Cells["CancelNote"].Value.ToString();
        }

        //添加
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
            {
                return;
            }
            MRMFMDL.BuyCancel model = new MRMFMDL.BuyCancel();
            FillModel(model);
            // New lines start unconfirmed; only btnSave changes their state, through
            // UpdateCancelStateByNum.
            model.IsSave = "否";
            model.CreateID = Frm_MainForm.LoginID;
            model.CreateName = Frm_MainForm.LoginName;
            model.CreateTime = DateTime.Now;
            if (dalcancel.Add(model) > 0)
            {
                BindDgv();
                // Resetting the quantity runs SetMoney, which brings both money boxes back to 0
                // for the next line.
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
            if (dgvCancel.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的退货商品！");
                return;
            }
            if (!CheckInput())
            {
                return;
            }
            // The stored record is loaded by the grid's ID so that fields FillModel does not
            // touch, such as IsSave and the creator fields, keep their values.
            MRMFMDL.BuyCancel model = dalcancel.GetModel(Convert.ToInt32(dgvCancel.SelectedRows[0].Cells["ID"].Value));
            FillModel(model);
            if (dalcancel.Update(model))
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
            if (dgvCancel.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的退货商品！");
                return;
            }
            // Deletes the first selected line with no confirmation. BindDgv then clears the
            // selection, so the next edit or delete needs a fresh click.
            if (dalcancel.Delete(Convert.ToInt32(dgvCancel.SelectedRows[0].Cells["ID"].Value)))
            {
                BindDgv();
            }
            else
            {
                uf.ShowExclamation("删除失败！");
            }
        }

        //保存:确认退货单,减库存,记库存变动
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The lines are read into dt before the order is marked, and the loop below works only
            // on these rows.
            DataTable dt = dalcancel.GetListForCancelByNum(txtNum.Text).Tables[0];
            if (dt.Rows.Count == 0)
            {
                uf.ShowExclamation("请先添加退货商品！");
                return;
            }
            dalcancel.UpdateCancelStateByNum(txtNum.Text);
            foreach (DataRow row in dt.Rows)
            {
                string goodsCode = row["GoodsCode"].ToString();
                string suppCode = row["SuppCode"].ToString();
                decimal amount = Convert.ToDecimal(row["CancelAmount"]);
                // Used only when no stock record exists. Then no stock is changed, and the change
                // record shows the negative quantity as the current amount.
                decimal current = -amount;
                MRMFMDL.StockInfo stock = dalstock.GetModel(goodsCode, suppCode);
                if (stock != null)
                {
                    // A null stock amount counts as 0. Example: stock 10, return 3 gives 7.
                    current = (stock.GoodsAmount ?? 0) - amount;
                    dalstock.UpdateAmount(stock.ID, current);
                }
                MRMFMDL.GoodsChange change = new MRMFMDL.GoodsChange();
                change.GoodsCode = goodsCode;
                // The supplier code is stored in the BuyNum field of the change record.
                change.BuyNum = suppCode;
                change.ChangeNote = "采购退货";
                // Convert.ToInt32 rounds to the nearest even integer, so a fractional quantity
                // such as 2.5 is logged as 2.
                change.ChangeAmount = Convert.ToInt32(amount);
                change.CurrentAmount = Convert.ToInt32(current);
                change.Note = txtNum.Text;
                change.State = "未上传";
                change.CreateID = Frm_MainForm.LoginID;
                change.CreateName = Frm_MainForm.LoginName;
                change.CreateTime = DateTime.Now;
                dalgchange.Add(change);
            }
            uf.ShowExclamation("退货单【" + txtNum.Text + "】保存成功！");
            txtNum.Text = DbHelperOleDb.GetMaxNum("CancelNum", "BuyCancel", "TH").ToString();
            // The stock list is rebound so the drop-down shows the lowered amounts.
            BindStock();
            BindDgv();
        }

        //关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //未保存的明细在关闭时删去
        private void Frm_BuyCancel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With an empty grid there is nothing to discard, so the form closes without a prompt.
            if (dgvCancel.Rows.Count == 0)
            {
                return;
            }
            if (MessageBox.Show("退货单未保存，确定关闭吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                // Cancelling the dialog keeps the form open and leaves the lines in the table.
                e.Cancel = true;
                return;
            }
            // Removes every line stored under the current number, whatever its state.
            dalcancel.DeleteByNum(txtNum.Text);
        }
    }
}
