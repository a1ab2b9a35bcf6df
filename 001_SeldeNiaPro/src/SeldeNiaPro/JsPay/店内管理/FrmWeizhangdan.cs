/*
 * Shows one day's bill as a two-column grid of item and formatted amount. A query asks
 * ZongbuBillHelper.InitialTreeview for the DianBill of the chosen date. It copies the fields in a
 * fixed order into a new DataTable and rebinds the grid to it. Load sets the date to today and
 * then runs the same query.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JsPay.店内管理
{
    /// <summary>
    /// 微账单:一天的简明账单,与上传总部的店账单同样统计(SeldeNiaPro.ZongbuBillHelper),按项目列出金额;
    /// 打开时为今天,可选日期查询
    /// </summary>
    public partial class FrmWeizhangdan : Form
    {
        public FrmWeizhangdan()
        {
            InitializeComponent();
        }

        private void FrmWeizhangdan_Load(object sender, EventArgs e)
        {
            dtpDay.Value = DateTime.Today;
            // Reuses the query handler so opening the form and pressing the button give the same
            // result.
            btnQuery_Click(sender, e);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Date drops the time of day, so the helper receives midnight of the chosen day.
            MRMFMDL.DianBill bill = new SeldeNiaPro.ZongbuBillHelper().InitialTreeview(dtpDay.Value.Date);
            DataTable dt = new DataTable();
            // Column names must match the DataPropertyName of the designer columns, XiangMu and
            // JinE, or the cells stay empty.
            dt.Columns.Add("XiangMu", typeof(string));
            dt.Columns.Add("JinE", typeof(string));
            AddRow(dt, "顾客结账", bill.Gukejiezhang, "元");
            // The leading spaces indent these payment rows under the row above them.
            AddRow(dt, "    结账现金", bill.jiezhangxianjin, "元");
            AddRow(dt, "    结账卡内", bill.jiezhangkanei, "元");
            AddRow(dt, "    结账银联", bill.jiezhangyinlian, "元");
            AddRow(dt, "    结账券", bill.jiezhangquan, "元");
            AddRow(dt, "    结账其它", bill.jiezhangqita, "元");
            // This count still uses two decimals, e.g. 3 shows as "3.00次".
            AddRow(dt, "计次消费", bill.Jicixiaofei, "次");
            AddRow(dt, "套餐消费", bill.Taocaixiaofei, "元");
            AddRow(dt, "快捷消费", bill.Kuaijiexiaofei, "元");
            AddRow(dt, "快捷退款", bill.Kuaijietuikuai, "元");
            AddRow(dt, "办卡营业", bill.Bankayingye, "元");
            AddRow(dt, "充值营业", bill.Chongzhiyingye, "元");
            AddRow(dt, "补卡营业", bill.Bukayingye, "元");
            AddRow(dt, "退卡营业", bill.Tuikayingye, "元");
            AddRow(dt, "商品采购", bill.Shangpincaigou, "元");
            AddRow(dt, "采购退货", bill.Caigoutuihuo, "元");
            AddRow(dt, "现金收入", bill.Xianjinsshouru, "元");
            AddRow(dt, "现金支出", bill.Xianjinzhichu, "元");
            AddRow(dt, "日常收入", bill.Dianneishouru, "元");
            AddRow(dt, "日常支出", bill.Dianneizhichu, "元");
            // Turned off before binding so the grid shows only the designer columns.
            dgvBill.AutoGenerateColumns = false;
            dgvBill.DataSource = dt;
            dgvBill.ClearSelection();
        }

        private static void AddRow(DataTable dt, string xiangMu, double jinE, string danWei)
        {
            // Rounds to two decimals and appends the unit, e.g. 12.5 with "元" gives "12.50元".
            dt.Rows.Add(xiangMu, jinE.ToString("0.00") + danWei);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
