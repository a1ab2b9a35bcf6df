/*
 * Parks the detail lines of one sale under a chosen name. The caller sets the public properties
 * before showing the dialog. The load handler fills the labels and proposes a name. The OK handler
 * checks the name, reads every detail line of CurrentSaleNum, turns each into a GuadanDetail
 * carrying that name, the manual number and the document note, and saves them in one call.
 * DialogResult is set to OK only after that save succeeds, so every failure leaves the dialog open
 * for another try.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 挂单:给当前单据(CurrentSaleNum 的消费明细)起个挂单名,把明细连同手工单号 SgNum、单据备注
    /// Danjureamrk 存入挂单明细(GuadanDetail),返回 OK。消费明细由调用处删掉;取单(FrmXiaoDan)按挂单名找回。
    /// 取出后再挂的单据(Olddanhao)默认用原来的挂单名
    /// </summary>
    public partial class FrmGuaDanRemark : Form
    {
        MRMFDAL.SaleDetail dalsdetail = new MRMFDAL.SaleDetail();
        MRMFDAL.GuadanDetail dalguadan = new MRMFDAL.GuadanDetail();

        /// <summary>要挂起的消费单号</summary>
        public string CurrentSaleNum { get; set; }
        /// <summary>取单前的挂单名(再挂时沿用)</summary>
        public string Olddanhao { get; set; }
        /// <summary>顾客姓名</summary>
        public string GuKeMingZhi { get; set; }
        /// <summary>顾客电话</summary>
        public string GuKeDuanHua { get; set; }
        /// <summary>手工单号</summary>
        public string SgNum { get; set; }
        /// <summary>单据备注</summary>
        public string Danjureamrk { get; set; }

        public FrmGuaDanRemark()
        {
            InitializeComponent();
        }

        private void FrmGuaDanRemark_Load(object sender, EventArgs e)
        {
            // A null property shows as empty text because of the ?? "" fallback.
            lblGuKe.Text = "顾客：" + (GuKeMingZhi ?? "").Trim() + "  " + (GuKeDuanHua ?? "").Trim();
            lblSgNum.Text = "手工单号：" + (SgNum ?? "").Trim();
            // A non-empty Olddanhao is reused as the name. Otherwise the proposal is the customer
            // name plus the current HH:mm. With no name, the final Trim turns " 14:05" into
            // "14:05".
            if (!string.IsNullOrEmpty(Olddanhao))
            {
                txtRemark.Text = Olddanhao;
            }
            else
            {
                txtRemark.Text = ((GuKeMingZhi ?? "").Trim() + " " + DateTime.Now.ToString("HH:mm")).Trim();
            }
            // Selecting all the text lets typing replace the proposed name outright.
            txtRemark.SelectAll();
            txtRemark.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string remark = txtRemark.Text.Trim();
            if (remark == "")
            {
                MessageBox.Show("请输入挂单名！");
                txtRemark.Focus();
                return;
            }
            // Each name must be unique among the parked entries, because the name alone is the key
            // that Exists checks.
            if (dalguadan.Exists(remark))
            {
                MessageBox.Show("已有同名的挂单，请换一个挂单名！");
                txtRemark.SelectAll();
                txtRemark.Focus();
                return;
            }
            // A null CurrentSaleNum is queried as an empty sale number, which normally finds no
            // rows and lands in the check below.
            DataTable dt = dalsdetail.GetListBySaleNum((CurrentSaleNum ?? "").Trim()).Tables[0];
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("请先添加消费项目！");
                return;
            }
            List<MRMFMDL.GuadanDetail> list = new List<MRMFMDL.GuadanDetail>();
            foreach (DataRow row in dt.Rows)
            {
                // Each row is reloaded as a full model by its ID, so every field can be copied,
                // not only the ones the list query returned.
                MRMFMDL.SaleDetail sd = dalsdetail.GetModel(int.Parse(row["ID"].ToString()));
                // Every copied line carries the same Remark, Danjuremark and SgNum. The shared
                // Remark is what ties the lines back together as one parked sale.
                list.Add(new MRMFMDL.GuadanDetail
                {
                    Remark = remark,
                    Danjuremark = (Danjureamrk ?? "").Trim(),
                    SaleNum = sd.SaleNum,
                    DetailNum = sd.DetailNum,
                    SgNum = (SgNum ?? "").Trim(),
                    VipCode = sd.VipCode,
                    CardNum = sd.CardNum,
                    ClientName = sd.ClientName,
                    ClientTel = sd.ClientTel,
                    ItemsCode = sd.ItemsCode,
                    ItemsName = sd.ItemsName,
                    ItemsNote = sd.ItemsNote,
                    SuppName = sd.SuppName,
                    SalePrice = sd.SalePrice,
                    SaleAmount = sd.SaleAmount,
                    SaleMoney = sd.SaleMoney,
                    ShouldMoney = sd.ShouldMoney,
                    ItemsRebate = sd.ItemsRebate,
                    AppointPerson = sd.AppointPerson,
                    AppointName = sd.AppointName,
                    ZlSer = sd.ZlSer,
                    zlSerName = sd.ZlSerName,
                    XzCode = sd.XzCode,
                    XzName = sd.XzName,
                    SfDeduct = sd.SfDeduct,
                    ZlDeduct = sd.ZlDeduct,
                    XzDeduct = sd.XzDeduct,
                    TotalDeduct = sd.TotalDeduct,
                    SfDeduct2 = sd.SfDeduct2,
                    ZlDeduct2 = sd.ZlDeduct2,
                    XzDeduct2 = sd.XzDeduct2,
                    IsZhiDingSf = sd.IsZhiDingSf,
                    IsZhiDingZl = sd.IsZhiDingZl,
                    IsZhiDingXz = sd.IsZhiDingXz,
                    zdsf = sd.zdsf,
                    zdzl = sd.zdzl,
                    zdxz = sd.zdxz,
                    SfSelected = sd.SfSelected,
                    ZlSelected = sd.ZlSelected,
                    XzSelected = sd.XzSelected,
                    SfZDeduct = sd.SfZDeduct,
                    ZlZDeduct = sd.ZlZDeduct,
                    XzZDeduct = sd.XzZDeduct,
                    SfZSelected = sd.SfZSelected,
                    ZlZSelected = sd.ZlZSelected,
                    XzZSelected = sd.XzZSelected,
                    Costing = sd.Costing
                });
            }
            // The whole list is saved in a single Add call. If it returns false, DialogResult
            // stays unset and the dialog remains open.
            if (!dalguadan.Add(list))
            {
                MessageBox.Show("挂单失败！");
                return;
            }
            // Setting DialogResult closes a modal dialog and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Returns Cancel to the caller without saving anything.
            DialogResult = DialogResult.Cancel;
        }
    }
}
