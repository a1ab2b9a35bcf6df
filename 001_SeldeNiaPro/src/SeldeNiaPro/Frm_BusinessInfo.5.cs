/*
 * Runs the business-summary form's per-period queries and actions: payment-method and quick-sale
 * queries fill the expense grid, the record count and string total fields, and the query buttons
 * reset those totals and rebuild the summary tree for the chosen period. Every query reads the
 * shared GetStart and GetEnd strings, so a button must set them before any query runs. Print and
 * push actions then read the top-level tree node texts and the string totals, so they depend on a
 * query having filled both. Other handlers custom-paint grouped grid cells, open setting and push
 * dialogs, and send the account text by mail.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SeldeNiaPro.Frm_Add;
using SeldeNiaPro.Push;
using SeldeNiaPro.ReportFile;

namespace SeldeNiaPro
{
    /// <summary>
    /// 营业信息查询事件
    /// </summary>
    public partial class Frm_BusinessInfo : Form
    {
        /// <summary>
        /// 几种支付方式查询
        /// </summary>
        private void GetCustExpenseQiTa()
        {
            // Same pattern as the other two payment-method queries: the grid rows follow the staff
            // filter, but the total uses a separate, unfiltered query.
            System.Data.DataSet ds = null;
            // Doubling single quotes keeps a staff name that contains an apostrophe inside one SQL
            // string literal. The "全部" entry drops the staff condition entirely.
            string cmbText = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (cmbText != "全部")
            {
                // Dates are wrapped in # as Access-style SQL expects. Members whose card type is
                // '计次卡' are excluded through the subquery, and only rows with a non-zero, non-null
                // QiTaMoney are kept.
                ds = dalVip.GetCustSpendListByView(" CreateName='" + cmbText + "' and CreateTime between #" + GetStart + "# and #" +
                                               GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QiTaMoney<>0 and QiTaMoney is not null  order by CreateTime desc ");

            }
            else
            {
                ds = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" +
                                               GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QiTaMoney<>0 and QiTaMoney is not null  order by CreateTime desc ");

            }
            // This total query has no CreateName condition, so shouyinqita sums every staff
            // member's QiTaMoney in the period even when the grid shows only one.
            System.Data.DataSet dss = dalsm.GetList("CreateTime between #" + GetStart + "# and #" +
                                             GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QiTaMoney<>0 and QiTaMoney is not null  order by CreateTime desc ");

            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];
                // Compute returns DBNull when no value can be summed, and DBNull.ToString() is "",
                // so the empty check is how a null sum becomes "0".
                if (dss.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString() != "")
                {
                    shouyinqita = dss.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString();

                }
                else
                {
                    shouyinqita = "0";
                }
                // The status-bar count is the number of grid rows, which follows the staff filter,
                // not the number of rows behind the total.
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                // With no grid rows the total is forced to "0", even if the unfiltered total query
                // found rows for other staff.
                dgvExpense.DataSource = null;
                shouyinqita = "0";
                tsslcount.Text = "0";

            }


        }

        /// <summary>
        /// 几种支付方式查询
        /// </summary>
        private void GetCustExpenseQuan()
        {
            System.Data.DataSet ds = null;
            string cmbText = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (cmbText != "全部")
            {
                // Identical to the QiTaMoney query except that it filters and sums QuanMoney into
                // shouyinquan.
                ds = dalVip.GetCustSpendListByView("CreateName = '" + cmbText + "' and CreateTime between #" + GetStart + "# and #" +
                                               GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QuanMoney<>0 and QuanMoney is not null  order by CreateTime desc ");

            }
            else
            {
                ds = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" +
                                               GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QuanMoney<>0 and QuanMoney is not null  order by CreateTime desc ");

            }
            // Unfiltered by staff, like the other payment totals, so shouyinquan covers all staff
            // in the period.
            System.Data.DataSet dss = dalsm.GetList("CreateTime between #" + GetStart + "# and #" +
                                             GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QuanMoney<>0 and QuanMoney is not null  order by CreateTime desc ");

            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];
                if (dss.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString() != "")
                {
                    shouyinquan = dss.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString();

                }
                else
                {
                    shouyinquan = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                shouyinquan = "0";
                tsslcount.Text = "0";

            }


        }

        /// <summary>
        /// 几种支付方式查询
        /// </summary>
        private void GetCustExpenseYinLian()
        {
            System.Data.DataSet ds = null;
            string cmbText = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (cmbText != "全部")
            {
                // Same query again for YinLianMoney, whose total goes to shouyinyinlian.
                ds = dalVip.GetCustSpendListByView("CreateName = '" + cmbText + "' and CreateTime between #" + GetStart + "# and #" +
                                               GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and YinLianMoney<>0 and YinLianMoney is not null  order by CreateTime desc ");

            }
            else
            {
                ds = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" +
                                               GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and YinLianMoney<>0 and YinLianMoney is not null  order by CreateTime desc ");

            }
            // No staff condition here either; the grid count and this sum can describe different
            // row sets.
            System.Data.DataSet dss = dalsm.GetList("CreateTime between #" + GetStart + "# and #" +
                                             GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and YinLianMoney<>0 and YinLianMoney is not null  order by CreateTime desc ");

            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];
                if (dss.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString() != "")
                {
                    shouyinyinlian = dss.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString();

                }
                else
                {
                    shouyinyinlian = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                shouyinyinlian = "0";
                tsslcount.Text = "0";

            }


        }
        /// <summary>
        /// 获取快捷消费
        /// </summary>
        private void GetKuaiJieTuiKuai()
        {
            // Refund rows are those with XiaoFeiType '-1'. This method sets only the count and the
            // refund totals and never binds the expense grid.
            System.Data.DataSet ds = null;
            string cmbText = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (cmbText != "全部")
            {
                // The main refund set excludes the two bracketed outside-store items, so
                // kuaijieTuiKuai leaves out those refunds.
                ds = shortcutDal.GetListXiaoFei("YuanGongName='" + cmbText + "' and  XiaoFeiTime between #" + GetStart + "# and #" + GetEnd +
                                            "# and XiaoFeiType='-1'  and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]' order by XiaoFeiTime desc ", "");

            }
            else
            {
                ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd +
                                     "# and XiaoFeiType='-1'  and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]' order by XiaoFeiTime desc ", "");         

            }


            // The three refund totals are reset before the query so that an empty result, or an
            // empty sub-query, leaves "0" rather than an earlier period's value.
            kuaijieTuiKuaiSK = "0";
            kuaijieTuiKuaiVip = "0";
            kuaijieTuiKuai = "0";
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                {
                    // Example: refund rows of 30 and 20 give "50"; the string form is what the
                    // print and summary code later parse with decimal.Parse.
                    kuaijieTuiKuai = ds.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                }
                else
                {
                    kuaijieTuiKuai = "0";
                }
                // The cash-customer refund total takes rows with an empty or null card number, for
                // the chosen staff member. It is not stripped of the two outside-store items, so it
                // can differ from the grid's total.
                System.Data.DataSet dss = shortcutDal.GetListXiaoFei((cmbText != "全部" ? "YuanGongName='" + cmbText + "' and " : "") + "XiaoFeiTime between #" + GetStart + "# and #" + GetEnd +
                                                     "# and XiaoFeiType='-1' and ( KaHao=''or KaHao is null )   order by XiaoFeiTime desc ", "");

                // The cash-customer total is only updated when its own query returns rows;
                // otherwise the "0" set above stands.
                if (dss.Tables[0].Rows.Count > 0)
                {
                    if (dss.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                    {
                        kuaijieTuiKuaiSK = dss.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                    }
                    else
                    {
                        kuaijieTuiKuaiSK = "0";
                    }
                }
                // The member refund total takes rows with a card number and excludes the
                // outside-store items. It is filtered by staff like the grid.
                System.Data.DataSet dssv = shortcutDal.GetListXiaoFei((cmbText != "全部" ? "YuanGongName='" + cmbText + "' and " : "") + "XiaoFeiTime between #" + GetStart + "# and #" + GetEnd +
                                                    "# and XiaoFeiType='-1' and KaHao<>''and KaHao is not null  and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]'  order by XiaoFeiTime desc ", "");
                // As with the cash total, this member total keeps its reset "0" unless rows come
                // back.
                if (dssv.Tables[0].Rows.Count > 0)
                {
                    if (dssv.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                    {
                        kuaijieTuiKuaiVip = dssv.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                    }
                    else
                    {
                        kuaijieTuiKuaiVip = "0";
                    }
                }
                // The count shown is that of the main refund set, not of either sub-total.
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
              
                // On an empty result this branch zeroes khSpendmoney, a field the rest of this
                // method never sets; the refund totals were already reset above.
                khSpendmoney = "0";
                tsslcount.Text = "0";

            }



        }

        private void DGVtimes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button7_Click(object sender, EventArgs e)
        {
            // The settings dialog opens 5 pixels left of this form and is modal, so the reload
            // below waits until it closes.
            Frm_xy_YingYeESheZhi frmJC = new Frm_xy_YingYeESheZhi();
            frmJC.Location = new Point(this.Location.X - 5, this.Location.Y);
            frmJC.ShowDialog();
            // Re-running the form's load handler rebuilds the form's view using any settings the
            // dialog changed.
            Frm_BusinessInfo_Load(sender, e);
        }
        private void button5_Click(object sender, EventArgs e)
        {
            string appPath = Application.StartupPath;
            // The push only runs when WebChatOpenAndClose in config.ini reads "1"; a missing key
            // defaults to "0" and the click does nothing.
            string IsOpen = Comment.GetINI("config", "WebChatOpenAndClose", "0", appPath + @"\" + "config.ini");
            if (IsOpen=="1")
            {
                try
                {
                    var LastTime = SeldeNiaPro.Properties.Settings.Default.YingYeQingKuangTime;
                    // Math.Abs makes the one-hour gap apply both ways, so a saved time later than
                    // the current clock also blocks sending until an hour separates the two.
                    if (Math.Abs((SeldeNiaPro.Properties.Settings.Default.YingYeQingKuangTime - DateTime.Now).TotalHours) < 1)
                    {
                        MessageBox.Show("请间隔一小时发送");
                        return;
                    }
                    if (Math.Abs((SeldeNiaPro.Properties.Settings.Default.YingYeQingKuangTime - DateTime.Now).TotalHours) < 1)
                    {
                        MessageBox.Show("请间隔一小时发送");
                        return;
                    }
                    using (WeChatPushClient client = new WeChatPushClient())//主动推送客户端
                    {
                        // The period text is both boundary strings reduced to their date part and
                        // joined with "--".
                        var time =DateTime.Parse(GetStart).ToString("yyyy-MM-dd")+"--"+ DateTime.Parse(GetEnd).ToString("yyyy-MM-dd");
                        decimal count = new decimal();
                        string jiancha = "";
                        for (int i = 0; i < this.TVbusiness.Nodes.Count; i++)
                        {
                            // Removing every character except digits and dots turns a node label
                            // such as "收款：120.50元" into "120.50". A label with no parsable number
                            // gives a count of 0 and is skipped.
                            string strWithoutLetters = System.Text.RegularExpressions.Regex.Replace(this.TVbusiness.Nodes[i].Text, @"[^0-9.]+", "");
                            count = new decimal();
                            bool b = decimal.TryParse(strWithoutLetters, out count);//获取该数字
                           
                            // Only top-level nodes whose extracted amount is positive go into the
                            // pushed summary, separated by commas.
                            if (count>0)
                            {
                                jiancha += TVbusiness.Nodes[i].Text + ",";
                            }
                        }

                        if (!string.IsNullOrEmpty(jiancha))
                        {
                            jiancha = jiancha.TrimEnd(',');
                        }

                      
                        // The send time is saved before the push is attempted, so a failed push
                        // still starts the one-hour wait. The phone number typed in textBox1 is
                        // kept for next time.
                        SeldeNiaPro.Properties.Settings.Default.YingYeQingKuangTime = DateTime.Now;
                        SeldeNiaPro.Properties.Settings.Default.YingYeQingKuang = textBox1.Text;
                        SeldeNiaPro.Properties.Settings.Default.Save();

                        // The payload carries the stored code and password from settings, the
                        // phone number, the shop name in two fields, the period, and the summary
                        // text.
                        WeChatPushData wcData = new WeChatPushData()
                        {
                            Codestr = Properties.Settings.Default.Code,
                            Pwdstr = Properties.Settings.Default.BFPwd,
                            ShouJi = textBox1.Text,
                            firstdate = Comment.DianMing,
                            keyword1 = time,
                            keyword2 = jiancha,
                            remarkstr = Comment.DianMing
                        };
                        client.SendWeChatPush(wcData);
                    }
                    // Any exception from building or sending the push, including date parsing of
                    // GetStart or GetEnd, ends in the failure message instead.
                    MessageBox.Show("推送成功");

                }
                catch (Exception)
                {
                    MessageBox.Show("推送失败");
                }
            }

          
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Builds the same period text and positive-amount node summary as the direct push, but
            // passes them to a push dialog instead of sending.
            Frm_YingYeZhangTuiSong frm = new Frm_YingYeZhangTuiSong();
            var time = DateTime.Parse(GetStart).ToString("yyyy-MM-dd") + "--" + DateTime.Parse(GetEnd).ToString("yyyy-MM-dd");
            decimal count = new decimal();
            string jiancha = "";
            for (int i = 0; i < this.TVbusiness.Nodes.Count; i++)
            {
                string strWithoutLetters = System.Text.RegularExpressions.Regex.Replace(this.TVbusiness.Nodes[i].Text, @"[^0-9.]+", "");
                count = new decimal();
                bool b = decimal.TryParse(strWithoutLetters, out count);//获取该数字

                if (count > 0)
                {
                    jiancha += TVbusiness.Nodes[i].Text + ",";
                }
            }

            if (!string.IsNullOrEmpty(jiancha))
            {
                // Unlike the direct push, the summary here ends with "。" after the trailing comma
                // is trimmed. An empty summary stays empty.
                jiancha = jiancha.TrimEnd(',')+ "。";
            }
            frm.key1 = time;
            frm.key2 = jiancha;
            // Passing this form as owner keeps the push dialog modal above it.
            frm.ShowDialog(this);

        }

        private void dgvExpense_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button8_Click(object sender, EventArgs e)
        {
            // Opens the outside-store dialog modally; nothing on this form is refreshed
            // afterwards.
            Frm_Wlb_WaiDian fw = new Frm_Wlb_WaiDian();
            fw.ShowDialog();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 获取快捷消费
        /// </summary>
        private void GetKuaiJieXiaoFei()
        {
            // Quick-sale rows are those with XiaoFeiType '0'. Like the refund method, this only
            // sets totals and the count and leaves the grid alone.
            System.Data.DataSet ds = null;
            string cmbText = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (cmbText != "全部")
            {
                ds = shortcutDal.GetListXiaoFei("YuanGongName='" + cmbText + "' and XiaoFeiTime between #" + GetStart + "# and #" + GetEnd +
                                            "# and XiaoFeiType='0' and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]' order by XiaoFeiTime desc ", "");

            }
            else
            {
                ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd +
                                     "# and XiaoFeiType='0' and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]' order by XiaoFeiTime desc ", "");

            }


            // All four quick-sale totals are reset first so that any branch that finds no rows
            // leaves "0".
            kuaijiexiaofeiSK = "0";
            kuaijiexiaofeiVip = "0";
            jcKuaijiexiaofei = "0";
            kuaijieXiaoFei = "0";
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Rows whose item is '计次卡快捷消费' are left out of kuaijieXiaoFei. For example, rows
                // of 40 and 25 plus a 15 row with that item give "65".
                if (ds.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu<>'计次卡快捷消费'").ToString() != "")
                {
                    kuaijieXiaoFei = ds.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu<>'计次卡快捷消费'").ToString();
                }
                else
                {
                    kuaijieXiaoFei = "0";
                }
                // The cash-customer quick-sale total covers card-less rows over the whole period,
                // for the chosen staff member.
                System.Data.DataSet dss = shortcutDal.GetListXiaoFei((cmbText != "全部" ? "YuanGongName='" + cmbText + "' and " : "") + "XiaoFeiTime between #" + GetStart + "# and #" + GetEnd +
                                                     "# and XiaoFeiType='0' and ( KaHao=''or KaHao is null )   order by XiaoFeiTime desc ", "");

                // kuaijiexiaofeiSK keeps its reset "0" unless card-less rows are found.
                if (dss.Tables[0].Rows.Count > 0)
                {
                    if (dss.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                    {
                        kuaijiexiaofeiSK = dss.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                    }
                    else
                    {
                        kuaijiexiaofeiSK = "0";
                    }
                }
                // Member rows must carry a card number and exclude the two outside-store items;
                // their sum is then split by item below.
                System.Data.DataSet dssv = shortcutDal.GetListXiaoFei((cmbText != "全部" ? "YuanGongName='" + cmbText + "' and " : "") + "XiaoFeiTime between #" + GetStart + "# and #" + GetEnd +
                                                    "# and XiaoFeiType='0' and KaHao<>''and KaHao is not null  and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]'  order by XiaoFeiTime desc ", "");
                if (dssv.Tables[0].Rows.Count > 0)
                {
                    // The member total splits the same rows two ways: items other than '计次卡快捷消费'
                    // go to kuaijiexiaofeiVip and that item alone goes to jcKuaijiexiaofei, so the
                    // two add up to the member rows' total.
                    if (dssv.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu<>'计次卡快捷消费'").ToString() != "")
                    {
                        kuaijiexiaofeiVip = dssv.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu<>'计次卡快捷消费'").ToString();
                    }
                    else
                    {
                        kuaijiexiaofeiVip = "0";
                    }
                    if (dssv.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu='计次卡快捷消费'").ToString() != "")
                    {
                        jcKuaijiexiaofei = dssv.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu='计次卡快捷消费'").ToString();
                    }
                    else
                    {
                        jcKuaijiexiaofei = "0";
                    }
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {

                // As in the refund method, the empty branch only zeroes khSpendmoney and the
                // count; the quick-sale totals were already reset above.
                khSpendmoney = "0";
                tsslcount.Text = "0";

            }



        }

        

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Clears the running totals so that the new period does not add to the previous one.
            GetSaleNum = "";
            totalCashIN = 0;
            TotalCashOut = 0;
            TotalMoney = 0;
               // The picker text gets whole-day bounds, from 00:00:00 on the start day to 23:59:59
               // on the end day. This relies on the picker text being a date string that the query
               // can read.
               GetStart = this.dtp_Start.Text.ToString() + " 00:00:00";
               GetEnd = this.dtp_End.Text.ToString() + " 23:59:59";
             // The tree is rebuilt first, then the explanatory text is set and the customer
             // expense grid is loaded for the same bounds.
             GetBussiness();
               ShowShuoMing("所有散客和会员消费的总金额（顾客结账界面的操作统计）。");
               GetCustExpense();

            // Filling and raising the expense grid puts it above the other grids that share its
            // area.
            dgvExpense.Dock = DockStyle.Fill;
            dgvExpense.BringToFront();  

           

        }

        private void GetBussiness()
        {
            // The tree build comes before positioning the grids; both read the GetStart and GetEnd
            // values set by the caller.
            this.InitialTreeview();           
            ShowDgvPosition();
        }

        private void dgvExpense_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
          
        }

        private void DGVvip_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Two columns of the member grid are custom-painted so that repeated values in column
            // 1 read as one merged block.
            if (DGVvip.Columns["Column10"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                SetCell(DGVvip, e);
            }
            if (DGVvip.Columns["vipTotalFact"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                SetCell(DGVvip, e);
            }
        }

        private void dgvbuygoods_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only Column13 of the purchase grid is merged, grouped by the calendar day in column
            // 0.
            if (dgvbuygoods.Columns["Column13"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                SetCellForSail(dgvbuygoods, e);
            }
        }
        /// <summary>
        /// Paints a cell as part of a block of rows that share a calendar day in column 0. Its text
        /// and bottom border are drawn only on the last row of each day.
        /// </summary>
        private void SetCellForSail(DataGridView dgv, DataGridViewCellPaintingEventArgs e)
        {
            // The border colour is taken from dgvExpense's grid colour whichever grid is being
            // painted.
            using (Brush gridBrush = new SolidBrush(this.dgvExpense.GridColor))
            using (Brush backColorBrush = new SolidBrush(e.CellStyle.BackColor))
            using (Pen gridLinePen = new Pen(gridBrush))
            {
                // Erase the cell.
                e.Graphics.FillRectangle(backColorBrush, e.CellBounds);

                //Draw the bottom border of current row,if this row isn't the last row.
                if (e.RowIndex != dgv.RowCount - 1)
                {
                    // Both adjacent rows are converted to a date-only string, so two times on the
                    // same day compare equal. Column 0 must hold a value that converts to a date
                    // in every row.
                    string PrepareDate = Convert.ToDateTime(dgv.Rows[e.RowIndex + 1].Cells[0].Value.ToString()).ToString("yyyy-MM-dd");
                    string CurrenDate = Convert.ToDateTime(dgv.Rows[e.RowIndex].Cells[0].Value.ToString()).ToString("yyyy-MM-dd");
                    // Example: rows timed 09:00 and 17:00 on one day followed by a row on the next
                    // day. The first row shows only background, and the second gets the border and
                    // its value.
                    if (PrepareDate != CurrenDate)
                    {
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        if (e.Value != null)
                        {
                            double heightTemp = dgv.Columns.GetColumnsWidth(DataGridViewElementStates.Displayed);
                            e.Graphics.DrawString((String)Convert.ToString(e.Value), e.CellStyle.Font, new SolidBrush(e.CellStyle.ForeColor), e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                        }
                    }
                }
                else
                {
                    // Draw the bottom border of current cell,if this cell is the last row of the DataGridView.               
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    // The last row always closes its block with a border and its value, since
                    // there is no next row to compare with.
                    if (e.Value != null)
                        e.Graphics.DrawString((String)Convert.ToString(e.Value), e.CellStyle.Font,
                        new SolidBrush(e.CellStyle.ForeColor), e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                }
                //Draw the right border of the cell.
                e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                //Indicate the paint event is handled.
                e.Handled = true;
            }

        }
        /// <summary>
        /// Paints a cell so that consecutive rows with equal column-1 text form one block. The
        /// value and bottom border appear only on the block's last row.
        /// </summary>
        private void SetCell(DataGridView dgv, DataGridViewCellPaintingEventArgs e)
        {
            using (Brush gridBrush = new SolidBrush(this.dgvExpense.GridColor))
            using (Brush backColorBrush = new SolidBrush(e.CellStyle.BackColor))
            using (Pen gridLinePen = new Pen(gridBrush))
            {
                // Erase the cell.
                e.Graphics.FillRectangle(backColorBrush, e.CellBounds);

                //Draw the bottom border of current row,if this row isn't the last row.
                if (e.RowIndex != dgv.RowCount - 1)
                {
                    // Example: column-1 values A, A, B give a blank first row, a bordered row with
                    // text, then the last row handled below. Column 1 is expected to hold a value
                    // in every row, since ToString is called on it directly.
                    if (!dgv.Rows[e.RowIndex + 1].Cells[1].Value.ToString().Equals(dgv.Rows[e.RowIndex].Cells[1].Value.ToString()))
                    {
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                        if (e.Value != null)
                        {
                            e.Graphics.DrawString((String)Convert.ToString(e.Value), e.CellStyle.Font, new SolidBrush(e.CellStyle.ForeColor), e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                        }
                    }
                }
                else
                {
                    // Draw the bottom border of current cell,if this cell is the last row of the DataGridView.               
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    // The final row always gets its border and text so that the last block is
                    // closed.
                    if (e.Value != null)
                    {
                        e.Graphics.DrawString((String)Convert.ToString(e.Value), e.CellStyle.Font,
                        new SolidBrush(e.CellStyle.ForeColor), e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                    }
                }
                //Draw the right border of the cell.
                e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                //Indicate the paint event is handled.
                e.Handled = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCurMonth_Click(object sender, EventArgs e)
        {
            GetSaleNum = "";
            totalCashIN = 0;
            TotalCashOut = 0;
            TotalMoney = 0;
            GetStart = DateTime.Now.ToString("yyyy-MM") + "-1 00:00:00";
            GetEnd = DateTime.Now.ToString("yyyy-MM") + "-" + DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month).ToString() + " 23:59:59";
            this.dtp_End.Text = DateTime.Now.ToString("yyyy-MM") + "-" + System.DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month); ;
            // "-01": Mono's DateTimePicker reads Text with its custom format yyyy-MM-dd exactly
            this.dtp_Start.Text = DateTime.Now.ToString("yyyy-MM") + "-01";
            GetBussiness();

        }

        private void btnCurDay_Click(object sender, EventArgs e)
        {
            GetSaleNum = "";
            totalCashIN = 0;
            TotalCashOut = 0;
            TotalMoney = 0;
            GetStart = DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00";
            GetEnd = DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59";
            this.dtp_End.Text = DateTime.Now.ToString("yyyy-MM-dd");
            this.dtp_Start.Text = DateTime.Now.ToString("yyyy-MM-dd");
            GetBussiness();
        }

        private void TVbusiness_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// 营业账目打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDaYin_Click(object sender, EventArgs e)
        {
            // Builds one row for the printed report by copying tree node labels into fixed
            // columns. The tree must have at least 13 top-level nodes with the child counts used
            // below, or an index error is thrown.
            DsYingYeZM.DTyyzmDataTable dt = new DsYingYeZM.DTyyzmDataTable();
            System.Data.DataRow dr = dt.NewRow();
            //实际收收款
            dr[0] = this.TVbusiness.Nodes[0].Text;
            dr[1] = this.TVbusiness.Nodes[0].Nodes[0].Text;
            dr[2] = this.TVbusiness.Nodes[0].Nodes[1].Text;
            dr[3] = this.TVbusiness.Nodes[0].Nodes[2].Text;
            dr[4] = this.TVbusiness.Nodes[0].Nodes[3].Text;
            dr[5] = this.TVbusiness.Nodes[0].Nodes[4].Text;
            //划卡明细
            dr[6] = this.TVbusiness.Nodes[1].Text;
            //营业时间
            dr[7] = this.TVbusiness.Nodes[2].Text;
            //散客业绩
            dr[8] = this.TVbusiness.Nodes[3].Text;
            dr[9] = this.TVbusiness.Nodes[3].Nodes[0].Text;
            dr[10] = this.TVbusiness.Nodes[3].Nodes[1].Text;
            // The third child of the cash-customer node goes to column 43, after the date columns,
            // not next to its sibling columns.
            dr[43] = this.TVbusiness.Nodes[3].Nodes[2].Text;

            //会员划卡
            dr[11] = this.TVbusiness.Nodes[4].Text;
            dr[12] = this.TVbusiness.Nodes[4].Nodes[0].Text;
            dr[13] = this.TVbusiness.Nodes[4].Nodes[1].Text;

            //返款统计
            dr[14] = this.TVbusiness.Nodes[5].Text;
            dr[15] = this.TVbusiness.Nodes[5].Nodes[0].Text;
            dr[16] = this.TVbusiness.Nodes[5].Nodes[1].Text;
            dr[17] = this.TVbusiness.Nodes[5].Nodes[2].Text;
            dr[18] = this.TVbusiness.Nodes[5].Nodes[3].Text;

            //储值统计
            dr[19] = this.TVbusiness.Nodes[6].Text;
            dr[20] = this.TVbusiness.Nodes[6].Nodes[0].Text;
            dr[21] = this.TVbusiness.Nodes[6].Nodes[1].Text;
            dr[22] = this.TVbusiness.Nodes[6].Nodes[2].Text;
            dr[23] = this.TVbusiness.Nodes[6].Nodes[3].Text;

            dr[24] = this.TVbusiness.Nodes[7].Text;

            dr[25] = this.TVbusiness.Nodes[8].Text;

            dr[26] = this.TVbusiness.Nodes[9].Text;
            //提取提成金额
            dr[27] = this.TVbusiness.Nodes[10].Text;
            // Cash in is the sum of seven string totals parsed as decimals. Each must hold a
            // number; the query methods set "0" defaults for this reason, and an empty string
            // would throw a FormatException.
            totalCashIN = decimal.Parse(skmoney) + decimal.Parse(vipmoney) + decimal.Parse(GetChange) + decimal.Parse(createcardXianJin) + decimal.Parse(cancelgoods) + decimal.Parse(rechargeXianJin) +
                decimal.Parse(kuaijiexiaofeiSK);
            dr[28] = this.TVbusiness.Nodes[11].Text;
            dr[29] = this.TVbusiness.Nodes[11].Nodes[0].Text;
            dr[30] = this.TVbusiness.Nodes[11].Nodes[1].Text;
            dr[31] = this.TVbusiness.Nodes[11].Nodes[2].Text;
            dr[32] = this.TVbusiness.Nodes[11].Nodes[3].Text;
            dr[33] = this.TVbusiness.Nodes[11].Nodes[4].Text;
            dr[34] = this.TVbusiness.Nodes[11].Nodes[5].Text;
            dr[35] = this.TVbusiness.Nodes[11].Nodes[6].Text;
            // Cash out adds the card-return, goods-purchase and cash-customer refund totals, with
            // the same parsing requirement.
            TotalCashOut = decimal.Parse(returncard) + decimal.Parse(buygoods) +
                decimal.Parse(kuaijieTuiKuaiSK); ;
            dr[36] = this.TVbusiness.Nodes[12].Text;
            dr[37] = this.TVbusiness.Nodes[12].Nodes[0].Text;
            dr[38] = this.TVbusiness.Nodes[12].Nodes[1].Text;
            dr[39] = this.TVbusiness.Nodes[12].Nodes[2].Text;

            //打印营业信息
            dr[40] = this.dtp_Start.Value.ToShortDateString();
            dr[41] = this.dtp_End.Value.ToShortDateString();

            dt.Rows.Add(dr);
            // The report file is given as a path relative to the working folder, under
            // ZhiJiePrint.
            string reportPath = "ZhiJiePrint" + "\\" + "Report14.rdlc";
            string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, reportPath);

            SeldeNiaPro.ZhiJiePrint.MiPrint miPrint = new SeldeNiaPro.ZhiJiePrint.MiPrint();
            // The print height and data set name are handed to the printer together with the
            // one-row table.
            miPrint.Height = 830;//打印高度
            miPrint.MiDataSetName = "DataSet1";

            miPrint.Run(dt, reportPath);

        }
        private void lblShowDgv_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The account text is built before the sender is looked up, so it is produced even
            // when the click ends without a sender.
            string neirong = GetZhangMuNeiRong();
            MRMFMDL.OldYouXiang model = null;
            string pathString = Path.Combine(Application.StartupPath, "you.bin");
            //如果以前有未发送出去的数据
            if (File.Exists(pathString))
            {
                // you.bin is read with the system default encoding. Its first two space-separated
                // tokens are taken as the sender's name and password, and a file with fewer than
                // two tokens is ignored.
                string datapram2 = File.ReadAllText(pathString, Encoding.Default);
                if (!string.IsNullOrEmpty(datapram2))
                {
                    string[] strs = datapram2.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                    if (strs.Length > 1)
                    {
                        model = new MRMFMDL.OldYouXiang()
                        {
                            YouXName = strs[0],
                            YouXAPwd = strs[1]
                        };
                    }
                }
            }

            //从数据库获取
            if (model == null)
            {
                // Only when the file gives no sender is one loaded from the database; with neither
                // source the user is told to add a sender mailbox first.
                model = youxiangServer.GetModel(" False ");
                if (model == null)
                {
                    MessageBox.Show("请先添加发送邮箱！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The button stays disabled while the modal email form is open, so a second click
            // cannot open another one.
            button2.Enabled = false;
            FrmEmail4ZM frm = new FrmEmail4ZM();
            frm.StrYingYeZhangMu = neirong;
            frm.ShowDialog();
            button2.Enabled = true;
        }

        public void YunBeifen(string neirong, MRMFMDL.OldYouXiang from, MRMFMDL.OldYouXiang to)
        {
            // Sends the account text as a UTF-8 mail from one mailbox to another, logging in with
            // the sender's stored name and password.
            System.Net.Mail.MailMessage myMessage =
                new System.Net.Mail.MailMessage();
            myMessage.Subject = "营业账目";
            myMessage.SubjectEncoding =
              System.Text.Encoding.UTF8;
            myMessage.Body = neirong;
            myMessage.BodyEncoding =
              System.Text.Encoding.UTF8;
            myMessage.From =
                new System.Net.Mail.MailAddress(from.YouXName, " ");//发送者
            myMessage.To.Add(
                new System.Net.Mail.MailAddress(to.YouXName));//收件人
            // The SMTP host is fixed, so the sender account has to belong to that mail service.
            System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient("smtp.163.com");
            smtp.Credentials =
              new System.Net.NetworkCredential(from.YouXName, from.YouXAPwd);//账户,密码
            // Send is synchronous and nothing here catches its errors; a failed login or network
            // error reaches the caller as an exception.
            smtp.Send(myMessage);

        }

    }
}
