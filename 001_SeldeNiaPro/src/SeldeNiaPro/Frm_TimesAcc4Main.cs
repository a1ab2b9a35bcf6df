/*
 * Runs a times-card quick consumption. The caller passes the card row and the remaining count, and
 * Load shows them with the card type's service info and bounds the count picker. OK re-reads the
 * member from the database and checks the count against the stored balance. It then writes one
 * Shortcut record through JiCiXiaoFei, optionally sends an SMS, and returns OK with the record in
 * CurrShortcutModal. In that record the amount column holds the times used, and the before and
 * after columns hold times, not money.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 主界面的计次卡快捷消费:扣减卡内次数,记一条快捷消费(Shortcut,项目"计次卡快捷消费",金额列记消费次数);
    /// 成功时返回 OK,CurrShortcutModal 为这条记录(用于打印)
    /// </summary>
    public partial class Frm_TimesAcc4Main : Form
    {
        private MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();
        private MRMFDAL.Shortcut dalshortcut = new MRMFDAL.Shortcut();
        private ComLib dqlib = new ComLib();
        private DataSet GetDs = null;
        private string GetCardTimes = "0";

        /// <summary>
        /// 消费后是否给会员发短信
        /// </summary>
        public bool IsFaduanxin = false;

        /// <summary>
        /// 本次计次消费的记录
        /// </summary>
        public MRMFMDL.Shortcut CurrShortcutModal = null;

        /// <param name="dsjici">会员卡(VipInfo)数据,取第一行</param>
        /// <param name="cardTimes">卡内剩余次数</param>
        public Frm_TimesAcc4Main(DataSet dsjici, string cardTimes)
        {
            GetDs = dsjici;
            // A null count shows as 0; this value only fills the label and the picker range, since
            // OK checks the stored balance.
            GetCardTimes = cardTimes ?? "0";
            InitializeComponent();
        }

        /// <summary>
        /// Throws if the passed data set has no table or no row; both Load and OK rely on the
        /// caller passing one card row.
        /// </summary>
        private DataRow VipRow
        {
            get { return GetDs.Tables[0].Rows[0]; }
        }

        private void Frm_TimesAcc4Main_Load(object sender, EventArgs e)
        {
            txtCardNum.Text = VipRow["CardNum"].ToString();
            txtVipName.Text = VipRow["VipName"].ToString();
            txtCardName.Text = VipRow["CardName"].ToString();
            txtCardTimes.Text = GetCardTimes;
            DataTable dt = new MRMFDAL.TimesCard().GetList("").Tables[0];
            // Quotes in the card name are doubled so the DataTable.Select expression stays valid;
            // with no matching card type the service box stays empty.
            DataRow[] rows = dt.Select("CardName='" + VipRow["CardName"].ToString().Trim().Replace("'", "''") + "'");
            if (rows.Length > 0)
            {
                txtServe.Text = rows[0]["ServeInfo"].ToString();
            }
            decimal times = 0;
            decimal.TryParse(GetCardTimes, out times);
            nudTimes.Minimum = 1;
            // A count of "5" gives a range of 1 to 5; "0" or text that does not parse gives 1 to
            // 1, and OK then rejects that unless the stored balance is at least 1.
            nudTimes.Maximum = times >= 1 ? times : 1;
            nudTimes.Value = 1;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int id = int.Parse(VipRow["ID"].ToString());
            MRMFMDL.VipInfo vip = dalvip.GetModel(id);
            if (vip == null)
            {
                dqlib.ShowExclamation("该会员卡不存在 请核实！");
                return;
            }
            // The balance comes from the freshly read record, so the check below uses the stored
            // value, not the count passed in; a null balance counts as 0.
            decimal yuci = vip.CardTimes ?? 0;
            decimal cishu = nudTimes.Value;
            if (cishu <= 0)
            {
                dqlib.ShowExclamation("消费次数不能为零  请重新输入！");
                return;
            }
            if (cishu > yuci)
            {
                dqlib.ShowExclamation("卡内次数不足  请重新输入！");
                return;
            }
            // Stored 5 and picked 2 give 3, written as XiaoFeiJine "2", QianYue "5" and HouYue
            // "3"; "0.##" drops trailing zeros.
            decimal shengyu = yuci - cishu;
            DateTime now = DateTime.Now;

            MRMFMDL.Shortcut model = new MRMFMDL.Shortcut();
            model.HuiYuanID = vip.VipCode;
            model.HuiYuanName = vip.VipName;
            model.HuiYuanPhone = vip.VipMobile;
            model.KaHao = vip.CardNum;
            model.XiaoFeiJine = cishu.ToString("0.##");
            model.XiaoFeiTime = now;
            model.XiaoFeiXiangMu = "计次卡快捷消费";
            model.XiaoFeiQianYue = yuci.ToString("0.##");
            model.XiaoFeiHouYue = shengyu.ToString("0.##");
            model.XiaoFeiType = "0";
            // The number is the time to the second, so two records made within the same second get
            // the same number.
            model.XiaoFeiDanHao = now.ToString("yyyyMMddHHmmss");
            model.YuanGongID = Frm_MainForm.LoginID;
            model.YuanGongName = Frm_MainForm.LoginName;
            // A result of zero or less counts as failure; the form stays open and
            // CurrShortcutModal is not set.
            if (dalshortcut.JiCiXiaoFei(model, vip.ID, cishu) <= 0)
            {
                dqlib.ShowExclamation("消费失败！");
                return;
            }
            CurrShortcutModal = model;

            if (IsFaduanxin)
            {
                // The SMS is sent only after the record is written, with the remaining times and
                // the times used.
                FaDuanXin(vip.CardName, model.XiaoFeiHouYue, vip.CardNum, model.XiaoFeiJine, vip.VipName, vip.VipMobile);
            }
            dqlib.ShowExclamation("消费成功！ 余额：" + model.XiaoFeiHouYue + "次");
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 计次卡消费之后给会员发送短信
        /// </summary>
        private void FaDuanXin(string cardName, string yuci, string cardNum, string cishu, string vipName, string vipTel)
        {
            // Without a mobile number no message is built and no SendList row is made.
            if (string.IsNullOrEmpty(vipTel))
            {
                return;
            }
            string note = new GongGongData().GetDuanXinYangben(DuanxinType.消费, FaCardType.计次卡, cardName, yuci, cardNum, "", Comment.Phone, cishu, "", vipName);
            MRMFDAL.SendList dal = new MRMFDAL.SendList();
            MRMFMDL.SendList sendModel = new MRMFMDL.SendList();
            sendModel.NoteContent = note;
            sendModel.AccepterPhone = vipTel;
            sendModel.Accepter = vipName;
            sendModel.FaSongWay = "网关发送";
            sendModel.DuanXinLeiXing = "消费";
            sendModel.Creater = Frm_MainForm.LoginName;
            sendModel.CreateTime = DateTime.Now;
            // With this setting the gateway result is stored as 成功 or 失败 and the row is added
            // here; otherwise the prepared model is passed to LianJie with its way changed to
            // 短信猫发送.
            if (GongGongData.Remark == "联网方式(SX)")
            {
                bool isok = new DuanXinHelp().DuanXinFaSong(vipTel.Trim(), note, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd);
                sendModel.SendState = isok ? "成功" : "失败";
                dal.Add(sendModel);
            }
            else
            {
                sendModel.FaSongWay = "短信猫发送";
                new GongGongData().LianJie(vipTel.Trim(), note, sendModel);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
