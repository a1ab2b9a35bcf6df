/*
 * Shows held bills as a pick list. On load it reads the held-bill detail rows and folds rows that
 * share a Remark into one bill line, with an item count and a summed ShouldMoney, then binds that
 * table to the grid. Confirming, by the button or by double-clicking a data row, copies the
 * current row's Remark into the Remark property and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 取单:列出挂起的单据(挂单明细按挂单名合成一行),选中一张返回 OK,挂单名在 Remark
    /// </summary>
    public partial class FrmXiaoDan : Form
    {
        MRMFDAL.GuadanDetail dalguadan = new MRMFDAL.GuadanDetail();

        /// <summary>选中的挂单名</summary>
        public string Remark { get; private set; }

        public FrmXiaoDan()
        {
            InitializeComponent();
        }

        private void FrmXiaoDan_Load(object sender, EventArgs e)
        {
            DataTable detail = dalguadan.GetList("").Tables[0];
            DataTable dt = new DataTable();
            dt.Columns.Add("Remark", typeof(string));
            dt.Columns.Add("ClientName", typeof(string));
            dt.Columns.Add("ClientTel", typeof(string));
            dt.Columns.Add("CardNum", typeof(string));
            dt.Columns.Add("SgNum", typeof(string));
            dt.Columns.Add("ItemsCount", typeof(int));
            dt.Columns.Add("ShouldMoney", typeof(decimal));
            // Detail rows are walked in ID order, so each bill's client, card and manual-number
            // fields come from its first detail row. Later rows with the same Remark only add to
            // the count and the total.
            foreach (DataRow row in detail.Select("", "ID"))
            {
                string remark = row["Remark"].ToString();
                // Single quotes are doubled so that a Remark containing one (a'b becomes a''b)
                // stays a valid filter literal.
                DataRow[] found = dt.Select("Remark='" + remark.Replace("'", "''") + "'");
                DataRow bill;
                if (found.Length == 0)
                {
                    bill = dt.NewRow();
                    bill["Remark"] = remark;
                    bill["ClientName"] = row["ClientName"].ToString();
                    bill["ClientTel"] = row["ClientTel"].ToString();
                    bill["CardNum"] = row["CardNum"].ToString();
                    bill["SgNum"] = row["SgNum"].ToString();
                    bill["ItemsCount"] = 0;
                    bill["ShouldMoney"] = 0m;
                    dt.Rows.Add(bill);
                }
                else
                {
                    bill = found[0];
                }
                // Example: detail rows with ShouldMoney 30, 20 and "x" give ItemsCount 3 and
                // ShouldMoney 50, because an unparsable amount is counted but not summed.
                bill["ItemsCount"] = (int)bill["ItemsCount"] + 1;
                decimal should;
                if (decimal.TryParse(row["ShouldMoney"].ToString(), out should))
                {
                    bill["ShouldMoney"] = (decimal)bill["ShouldMoney"] + should;
                }
            }
            // Auto-generation is off, so the grid's own columns must include colRemark, which
            // btnOK_Click reads by name.
            dgvGuaDan.AutoGenerateColumns = false;
            dgvGuaDan.DataSource = dt;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the list is empty, so the message is shown and Remark stays
            // unset.
            if (dgvGuaDan.CurrentRow == null)
            {
                MessageBox.Show("没有挂起的单据！");
                return;
            }
            Remark = dgvGuaDan.CurrentRow.Cells["colRemark"].Value.ToString();
            DialogResult = DialogResult.OK;
        }

        private void dgvGuaDan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                btnOK_Click(sender, e);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
