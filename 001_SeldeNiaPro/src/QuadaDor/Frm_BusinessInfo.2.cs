/*
 * Turns the business figures already shown in the TVbusiness tree into text, and wires several
 * buttons to modal dialogs. GetZhangMuNeiRong copies node captions in a fixed order for a full
 * report. It also recomputes totalCashIN and TotalCashOut from string fields as a side effect.
 * GetZhangMuNeiRong4DuanXin pulls the bracketed amounts from five top-level nodes into a one-line
 * message that button3_Click passes to Frm_DuanxinZM. Both builders need the tree filled first,
 * with the node layout they index.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BLL;

namespace SeldeNiaPro
{
    public partial class Frm_BusinessInfo : Form
    {
        /// <summary>
        /// Depends on a fixed tree shape: top-level nodes 0 to 14, with five, three, two, four,
        /// four, seven and three children under nodes 0, 3, 4, 5, 6, 11 and 12. A shorter
        /// collection throws ArgumentOutOfRangeException. Top-level captions are written as they
        /// are, and child captions are indented four spaces.
        /// </summary>
        private string GetZhangMuNeiRong()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("时间从" + dtp_Start.Value.ToShortDateString() + "至" + dtp_End.Value.ToShortDateString());

            sb.AppendLine(TVbusiness.Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[0].Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[0].Nodes[1].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[0].Nodes[2].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[0].Nodes[3].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[0].Nodes[4].Text);

            sb.AppendLine(TVbusiness.Nodes[1].Text);

            sb.AppendLine(TVbusiness.Nodes[2].Text);

            sb.AppendLine(TVbusiness.Nodes[3].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[3].Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[3].Nodes[1].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[3].Nodes[2].Text);

            sb.AppendLine(TVbusiness.Nodes[4].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[4].Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[4].Nodes[1].Text);

            sb.AppendLine(TVbusiness.Nodes[5].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[5].Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[5].Nodes[1].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[5].Nodes[2].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[5].Nodes[3].Text);

            sb.AppendLine(TVbusiness.Nodes[6].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[6].Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[6].Nodes[1].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[6].Nodes[2].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[6].Nodes[3].Text);

            sb.AppendLine(TVbusiness.Nodes[7].Text);
            sb.AppendLine(TVbusiness.Nodes[8].Text);
            sb.AppendLine(TVbusiness.Nodes[9].Text);
            sb.AppendLine(TVbusiness.Nodes[10].Text);

            // Sums seven string fields with decimal.Parse, so a null field throws
            // ArgumentNullException and non-numeric text throws FormatException. Parsing follows
            // the current culture. The result is stored in the field only; the text appended below
            // still comes from node 11's caption.
            totalCashIN = decimal.Parse(skmoney) + decimal.Parse(vipmoney) + decimal.Parse(GetChange) + decimal.Parse(createcard) + decimal.Parse(cancelgoods) + decimal.Parse(rechargeMoney) + decimal.Parse(kuaijiexiaofeiSK);
            sb.AppendLine(TVbusiness.Nodes[11].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[1].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[2].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[3].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[4].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[5].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[11].Nodes[6].Text);

            //支出合计
            TotalCashOut = decimal.Parse(returncard) + decimal.Parse(buygoods) + decimal.Parse(kuaijieTuiKuaiSK);
            sb.AppendLine(TVbusiness.Nodes[12].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[12].Nodes[0].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[12].Nodes[1].Text);
            sb.AppendLine("    " + TVbusiness.Nodes[12].Nodes[2].Text);

            sb.AppendLine(TVbusiness.Nodes[13].Text);
            sb.AppendLine(TVbusiness.Nodes[14].Text);

            return sb.ToString();
        }

        /// <summary>
        /// 获取给短信的帐目内容
        /// </summary>
        /// <returns></returns>
        private string GetZhangMuNeiRong4DuanXin()
        {
            StringBuilder sb = new StringBuilder();
            // Uses Append rather than AppendLine, so the whole message is one line. The date range
            // runs straight into the first label with no separator.
            sb.Append("时间从" + dtp_Start.Value.ToShortDateString() + "至" + dtp_End.Value.ToShortDateString());
            // Splitting on both brackets turns a caption such as "X【12.50】Y" into "X", "12.50" and
            // "Y", so index 1 is the amount. A caption with no opening or closing bracket yields
            // fewer parts, and index 1 then throws.
            sb.Append("顾客结账" + TVbusiness.Nodes[0].Text.Split('【', '】')[1] + "元 ");
            sb.Append("办卡营业" + TVbusiness.Nodes[5].Text.Split('【', '】')[1] + "元 ");
            sb.Append("充值营业" + TVbusiness.Nodes[6].Text.Split('【', '】')[1] + "元 ");
            sb.Append("XianJin收入" + TVbusiness.Nodes[11].Text.Split('【', '】')[1] + "元 ");
            sb.Append("XianJin支出" + TVbusiness.Nodes[12].Text.Split('【', '】')[1] + "元");
            return sb.ToString();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The content is set on the dialog before ShowDialog, so the form has it when it
            // opens; this handler waits until the dialog closes.
            string content = GetZhangMuNeiRong4DuanXin();
            Frm_DuanxinZM dxzm = new Frm_DuanxinZM();
            dxzm.DuanXinContent = content;
            dxzm.ShowDialog();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            FrmWaiDianCard frm = new FrmWaiDianCard();
            frm.ShowDialog();
        }

        private void button4_Click(object sender, EventArgs e)
        {

        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            ChuliDianBill(sender);
        }

        private void ChuliDianBill(object d)
        {
            // Two guards run before any upload. The networked mode must be on, and the store code
            // must be non-empty; otherwise a message is shown and nothing else happens.
            if (!Comment.IsWangluoban)
            {
                MessageBox.Show("此为网络版功能！");
                return;
            }

            if (string.IsNullOrEmpty(Comment.DianDiama))
            {
                MessageBox.Show("必须设置店码后才能上传！");
                return;
            }

            Frmwaitmi frm = new Frmwaitmi();
            // Frmwaitmi carries out the wait-and-upload step. Only DialogResult.OK counts as
            // success. Any other result, including closing the dialog, reports failure.
            DialogResult res = frm.ShowDialog();
            if (res == DialogResult.OK)
            {
                MessageBox.Show("上传成功！");
            }
            else
            {
                MessageBox.Show("上传失败！");
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void button4_Click_2(object sender, EventArgs e)
        {
            // Opens this dialog modally, with no data passed in and nothing read back.
            JsPay.店内管理.FrmWeizhangdan frm = new JsPay.店内管理.FrmWeizhangdan();
            frm.ShowDialog();
        }

        /// <summary>
        /// This is the designer-style dispose. The components container is released only on
        /// explicit disposal, not during finalization, and the base Form is always disposed last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
