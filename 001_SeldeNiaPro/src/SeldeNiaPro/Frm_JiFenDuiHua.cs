/*
 * Staff look up a member card, check its point balance and redeem points for a named item, and the
 * form lists redemption records for a date range. QueryCard fills the member fields and sets
 * kaHao. btnOK_Click only proceeds while kaHao matches the card number in the text box, so a
 * lookup must come before each redemption. It reads the balance back from txtJiFen, which holds
 * JiFen for 储折卡 cards and CardIntegral for all other card types. After a successful Add it looks
 * the card up again and reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 积分兑换:会员用卡内积分兑换礼品(储折卡用消费积分 JiFen,其它卡用卡内积分 CardIntegral),
    /// 记一条兑换记录(VipDuiHuanJiFen),列出一段时间内的兑换记录
    /// </summary>
    public partial class Frm_JiFenDuiHua : Form
    {
        public Frm_JiFenDuiHua()
        {
            InitializeComponent();
        }
        MRMFDAL.VipDuiHuanJiFen dalduihuan = new MRMFDAL.VipDuiHuanJiFen();//积分兑换数据层对象
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();//会员数据层对象
        ComLib uf = new ComLib();//方法类
        /// <summary>
        /// 最后查询的会员卡号(积分属于这张卡)
        /// </summary>
        string kaHao = "";

        private void Frm_JiFenDuiHua_Load(object sender, EventArgs e)
        {
            // The start date defaults to the first day of the current month, and the end date
            // defaults to today.
            dtpStart.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpEnd.Value = DateTime.Today;
            BindDgv();
            txtCardNum.Select();
            uf.SetIme(this);
        }

        /// <summary>
        /// 查询兑换记录
        /// </summary>
        private void BindDgv()
        {
            // The end date is pushed to the last second of the chosen day (day D becomes D
            // 23:59:59), so records on the end day itself are included.
            DataSet ds = dalduihuan.GetList(dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1).AddSeconds(-1), txtKey.Text.Trim());
            dgvDuiHuan.AutoGenerateColumns = false;
            dgvDuiHuan.DataSource = ds.Tables[0];
            dgvDuiHuan.ClearSelection();
            this.tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindDgv();
        }

        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindDgv();
            }
        }

        private void txtCardNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                QueryCard();
            }
        }

        //查卡
        private void btnCard_Click(object sender, EventArgs e)
        {
            QueryCard();
        }

        /// <summary>
        /// 按卡号查会员,显示姓名、电话、卡类和现有积分
        /// </summary>
        private void QueryCard()
        {
            // Clearing kaHao and the fields first means a failed lookup leaves no card selected,
            // so btnOK_Click refuses to act on stale data.
            kaHao = "";
            txtName.Text = "";
            txtPhone.Text = "";
            txtCardType.Text = "";
            txtJiFen.Text = "";
            if (txtCardNum.Text.Trim() == "")
            {
                uf.ShowExclamation("请输入会员卡号！");
                txtCardNum.Focus();
                return;
            }
            MRMFMDL.VipInfo model = dalvip.GetModel(txtCardNum.Text.Trim());
            // A card marked 退卡 in IsLoss is reported the same way as a card number that does not
            // exist.
            if (model == null || model.IsLoss == "退卡")
            {
                uf.ShowExclamation("没有查询出该卡号的会员信息 请核实！");
                txtCardNum.Focus();
                return;
            }
            kaHao = model.CardNum;
            txtName.Text = model.VipName;
            txtPhone.Text = model.VipMobile;
            txtCardType.Text = model.CardType;
            if (model.CardType == "储折卡")
            {
                txtJiFen.Text = (model.JiFen ?? 0).ToString();
            }
            else
            {
                // CardIntegral is shown with up to two decimals, e.g. 12.50 is shown as "12.5". A
                // missing value on either branch is shown as 0.
                txtJiFen.Text = (model.CardIntegral ?? 0).ToString("0.##");
            }
            nudJiFen.Focus();
        }

        //兑换
        private void btnOK_Click(object sender, EventArgs e)
        {
            // If the card number was edited after the lookup, the user must look it up again, so
            // points cannot be taken from a card other than the one displayed.
            if (kaHao == "" || txtCardNum.Text.Trim() != kaHao)
            {
                uf.ShowExclamation("请先进行查询该卡信息");
                txtCardNum.Focus();
                return;
            }
            decimal jifen = nudJiFen.Value;
            // The current balance is parsed from the text QueryCard wrote, not read again from the
            // database.
            decimal current = decimal.Parse(txtJiFen.Text.Trim());
            if (jifen <= 0)
            {
                uf.ShowExclamation("兑换积分要大于0！");
                nudJiFen.Focus();
                return;
            }
            if (jifen > current)
            {
                uf.ShowExclamation("卡内积分不足！");
                nudJiFen.Focus();
                return;
            }
            if (txtXiangMu.Text.Trim() == "")
            {
                uf.ShowExclamation("请输入兑换项目！");
                txtXiangMu.Focus();
                return;
            }
            if (MessageBox.Show("确定要兑换吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // The new balance is stored as text, e.g. current 100 with 30.5 redeemed gives "69.5".
            string after = (current - jifen).ToString("0.##");
            MRMFMDL.VipDuiHuanJiFen model = new MRMFMDL.VipDuiHuanJiFen();
            model.KaHao = kaHao;
            model.VipName = txtName.Text.Trim();
            model.VipMobile = txtPhone.Text.Trim();
            model.DuiHuanQianJF = txtJiFen.Text.Trim();
            model.JiFen = jifen.ToString("0.##");
            model.DuiHuanHouJF = after;
            model.XiangMu = txtXiangMu.Text.Trim();
            // The order number is built from the current time down to the second.
            model.DanHao = DateTime.Now.ToString("yyyyMMddHHmmss");
            model.DuiHuanTime = DateTime.Now;
            model.CaoZuoRen = Frm_MainForm.LoginName;
            model.CaoZuoRenID = Frm_MainForm.LoginID;
            // Add receives the record together with the card number, the new balance text and the
            // card type. A positive return counts as success.
            if (dalduihuan.Add(model, kaHao, after, txtCardType.Text.Trim()) > 0)
            {
                uf.ShowExclamation("积分兑换成功！");
                nudJiFen.Value = 0;
                txtXiangMu.Text = "";
                // Querying the card again shows the balance as now stored, and BindDgv shows the
                // new record if it falls inside the selected dates.
                QueryCard();
                BindDgv();
            }
            else
            {
                uf.ShowExclamation("积分兑换失败！");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
