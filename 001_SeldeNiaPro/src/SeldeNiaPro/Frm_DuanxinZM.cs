/*
 * Sends one text message to a phone number the user can edit. The number is prefilled from the
 * saved setting, and the text comes from DuanXinContent, which the caller sets before showing the
 * form. Sending validates both fields, stores the number, builds a SendList record, and then picks
 * the route by comparing GongGongData.Remark.
 */
using System;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 营业账目短信:把营业账目窗体给的一行账目(DuanXinContent)发到店长手机(设置 DianzhangPhone,在此可改,
    /// 发送时保存)。发送方式与短信发送窗体相同:联网方式(SX)走短信网关(DuanXinHelp),其它方式交给短信猫
    /// (GongGongData.LianJie);每次发送记一条发送记录,短信类型"营业账目"
    /// </summary>
    public partial class Frm_DuanxinZM : Form
    {
        /// <summary>
        /// 短信内容
        /// </summary>
        public string DuanXinContent;

        /// <summary>
        /// Used only by the modem route in btnSend_Click.
        /// </summary>
        private GongGongData dataDuanXin = new GongGongData();

        public Frm_DuanxinZM()
        {
            InitializeComponent();
        }

        private void Frm_DuanxinZM_Load(object sender, EventArgs e)
        {
            txtPhone.Text = Properties.Settings.Default.DianzhangPhone;
            // Null content becomes empty. Assigning non-empty text raises TextChanged, so the
            // count label updates here; empty text leaves the designer's 0.
            txtNeiRong.Text = DuanXinContent ?? "";
        }

        private void txtNeiRong_TextChanged(object sender, EventArgs e)
        {
            // Counts the trimmed text, so "ab " shows 2.
            lblZiShu.Text = string.Format("字数：{0} 字", txtNeiRong.Text.Trim().Length);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string phone = txtPhone.Text.Trim();
            string content = txtNeiRong.Text.Trim();
            if (phone == "")
            {
                MessageBox.Show("请输入接收手机号！");
                return;
            }
            if (content == "")
            {
                MessageBox.Show("待发送内容不能为空！");
                return;
            }
            // The number is saved before sending, so it is kept even if the send then fails.
            Properties.Settings.Default.DianzhangPhone = phone;
            Properties.Settings.Default.Save();

            MRMFMDL.SendList model = new MRMFMDL.SendList();
            model.NoteContent = content;
            model.AccepterPhone = phone;
            model.Accepter = "店长";
            model.DuanXinLeiXing = "营业账目";
            model.Creater = Frm_MainForm.LoginName;
            model.CreateTime = DateTime.Now;
            // This is an exact string match; any other Remark value, null included, takes the
            // modem route.
            if (GongGongData.Remark == "联网方式(SX)")
            {
                model.FaSongWay = "网关发送";
                // DuanXinFaSong 自己提示发送成功或失败
                bool isOK = new DuanXinHelp().DuanXinFaSong(phone, content, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd);
                // Only this branch writes the record here, after turning the gateway's bool into
                // the state text.
                model.SendState = isOK ? "成功" : "失败";
                new MRMFDAL.SendList().Add(model);
            }
            else
            {
                model.FaSongWay = "短信猫发送";
                dataDuanXin.LianJie(phone, content, model);
                // Any SendState other than 成功 after LianJie returns, including an unset one, is
                // reported as failure.
                MessageBox.Show(model.SendState == "成功" ? "发送成功！" : "发送失败！");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
