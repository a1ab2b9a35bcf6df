/*
 * Prints quick-consumption receipts, composes and sends SMS messages, keeps the main window's
 * reminder dashboard current, lets the borderless window be dragged, and starts the email backup.
 * A receipt takes the shop settings row and a shortcut record, builds a one-item model list and
 * hands it to an RDLC template whose page height is rewritten on disk first. Checked rows in the
 * birthday and appointment grids become a "|"-separated number list, which is sent through a
 * gateway in batches or one number at a time through a modem. timer2_Tick caches DataSets in form
 * fields, and the reminder click handlers later reopen them. The email backup runs on the thread
 * pool, and a polling thread turns the BiaoShi and messagError fields into progress-bar steps and
 * a result message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Drawing = System.Drawing;    
using SeldeNiaPro.Frm_Add;
using SeldeNiaPro.Frm_Mar;
using SeldeNiaPro.ReportFile;
using SeldeNiaPro.Sms;
using MRMFDAL;
using MRMFDB;
using MRMFMDL;
using System.Data.OleDb;

namespace SeldeNiaPro
{
    public partial class FrmRellMain : Form
    {
        #region 全屏

        #region  移动窗体


    /// <summary>
    /// 根据模板打印信息
    /// </summary>
    /// <param name="shortcut"></param>
        private void SKPrint(MRMFMDL.Shortcut shortcut)
        {
            // Shop settings come only from the first row of the ShopInfo list. Without that row,
            // every local below keeps its default.
            MRMFDAL.ShopInfo dalshop = new MRMFDAL.ShopInfo();
            DataSet dsshop = dalshop.GetList("");
            string Address = "";//地址
            string Name = "";//门店名称
            string Phone = "";//门店电话
            string xuzhi = "";
            // Defaults to one copy when no shop row exists. A PrintCount that is not an integer
            // makes int.Parse throw before anything is shown.
            int printcount = 1;
            string isprint = "";
            if (dsshop.Tables[0].Rows.Count > 0)
            {
                Address = dsshop.Tables[0].Rows[0]["ShopAddress"].ToString();
                Name = dsshop.Tables[0].Rows[0]["ShopName"].ToString();
                Phone = dsshop.Tables[0].Rows[0]["ShopTel"].ToString();
                xuzhi = dsshop.Tables[0].Rows[0]["CustomerInfo"].ToString();
                isprint = dsshop.Tables[0].Rows[0]["IsPrint"].ToString();
                printcount = int.Parse(dsshop.Tables[0].Rows[0]["PrintCount"].ToString());
            }
            // Printing goes ahead only when IsPrint is exactly "是" (yes). With no shop row isprint
            // stays empty, so the method returns without asking.
            if (isprint != "是")
            {
                return;
            }
            // The user must confirm, and Cancel ends the method before any report is built.
            DialogResult dg = MessageBox.Show("是否打印当前顾客的消费信息？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

            if (dg == DialogResult.Cancel)
            {
                return;
            }
            // Quick consumption has no card, so card money is "0" and the card number is empty.
            // The one consumption amount fills the bill total, the amount paid and the amount
            // consumed.
            ReportFile.KuaiJieModal4Print m1 = new ReportFile.KuaiJieModal4Print()
            {
                Address = Address,
                CaoZuoMan = shortcut.YuanGongName,
                CaoZuoTime = DateTime.Now.ToShortDateString(),
                CardMoney = "0",
                CardNum = "",
                DanJuZongMoney = shortcut.XiaoFeiJine,
                DianHua = Phone,
                DianName = Name,
                GKName = shortcut.HuiYuanName,
                GKPhnoe = shortcut.HuiYuanPhone,
                GuKeXuZhi = xuzhi,
                ShiShouMoney = shortcut.XiaoFeiJine,
                XiangMu = shortcut.XiaoFeiXiangMu,
                XiaoFeiMoney = shortcut.XiaoFeiJine,
                Title = "快捷消费"
            };

            // Print sizes the report from the list length. A single receipt is therefore a list of
            // one.
            List<ReportFile.KuaiJieModal4Print> modals = new List<ReportFile.KuaiJieModal4Print>();
            modals.Add(m1);

            Print(modals, printcount);
        }

        private void Print(List<ReportFile.KuaiJieModal4Print> modal, int pagecount)
        {
            // The page height in centimetres grows by 0.625 per item and is truncated by the int
            // cast. One item gives 9.625, which becomes 9. Eight items give 14.
            int height = 0;
            //根据小票打印长度，修改报表高度
            height = (int)(9 + modal.Count * (0.625));


            // The path is relative here and made absolute only for the file edit. MiPrint.Run
            // receives the relative form.
            string path = "ZhiJiePrint\\Report13.rdlc";
            string RDLCFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            // Writes a value such as "9cm" into the template file under the application base
            // directory. This must happen before Run so the report loads with the new height.
            ZhiJiePrint.Comment.SetPageHeight(RDLCFilePath, height + "cm");

            ZhiJiePrint.MiPrint miPrint = new ZhiJiePrint.MiPrint();
            // The viewer height in pixels follows the same item count: 327 plus 20 per item, so
            // one item gives 347.
            miPrint.Height = 327 + modal.Count * 20;
            // This name has to match the data set declared inside Report13.rdlc, or the report
            // gets no rows.
            miPrint.MiDataSetName = "DataSet1";
            miPrint.Run(modal, path);
        }












        /// <summary>
        /// Opens the SMS template dialog and copies the chosen text into the editor only on OK. The
        /// template list is reloaded after either result, so edits made in the dialog show up.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            FrmMarDuanXin frm = new FrmMarDuanXin();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtDuanXinNeiRong.Text = frm.strDuanXinNeiRong;
            }
            LoadDuanxinNeiRong();
        }

        //双击短信模板到编辑框中
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            // The template id is expected in the Label's Tag. A Tag that is not numeric makes
            // int.Parse throw, and a null sender or null Tag does nothing.
            Label obj = sender as Label;
            if (obj != null)
            {
                object o = obj.Tag;
                if (o != null)
                {
                    int m_Id = int.Parse(o.ToString());
                    MRMFMDL.KuaiJieDuanXin m = duanxinServer.GetModel(m_Id);
                    txtDuanXinNeiRong.Text = m.DuanXinContent;
                }
            }
            
        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        private void dgvShengRi_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the whole recipient list from scratch, from both grids, on every change. Column
        /// 0 is the check box and column 2 the phone. Two checked rows holding A and B give "A|B|",
        /// and the trailing separator is dropped later by RemoveEmptyEntries.
        /// </summary>
        private void dgvShengRi_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < dgvShengRi.Rows.Count; i++)
            {
                // Rows whose check cell has no value are skipped before the bool cast, which would
                // otherwise throw.
                if (dgvShengRi.Rows[i].Cells[0].Value == null)
                {
                    continue;
                }

                // EditedFormattedValue reads the check box as currently shown, including an edit
                // still in progress.
                if ((bool)dgvShengRi.Rows[i].Cells[0].EditedFormattedValue)
                {
                    string mobilePhone = dgvShengRi.Rows[i].Cells[2].Value.ToString();
                    // Blank or whitespace-only phone cells add nothing, so they are not counted as
                    // recipients.
                    if (!string.IsNullOrEmpty(mobilePhone.Trim()))
                    {
                        sb.Append(mobilePhone + "|");
                    }
                }
            }

            for (int i = 0; i < dgvYuYue.Rows.Count; i++)
            {
                if (dgvYuYue.Rows[i].Cells[0].Value == null)
                {
                    continue;
                }


                if ((bool)dgvYuYue.Rows[i].Cells[0].EditedFormattedValue)
                {
                    string mobilePhone = dgvYuYue.Rows[i].Cells[2].Value.ToString();
                    if (!string.IsNullOrEmpty(mobilePhone.Trim()))
                    {
                        sb.Append(mobilePhone + "|");
                    }
                }
            }

            // Setting the text raises txtPhone4DuanXin_TextChanged, which refreshes the number
            // count label.
            txtPhone4DuanXin.Text = sb.ToString();
        }

        /// <summary>
        /// A check-box click only marks the cell dirty. Committing here makes the value change at
        /// once, so the recipient list updates without the user leaving the cell.
        /// </summary>
        private void dgvShengRi_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvShengRi.IsCurrentCellDirty)
            {
                dgvShengRi.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Records a negative offset from the click point, border and caption height in formPoint,
        /// and sets formMove. It then releases mouse capture and sends WM_NCLBUTTONDOWN with 2, the
        /// Windows HTCAPTION hit code, so Windows runs its own move loop as if the title bar were
        /// pressed.
        /// </summary>
        private void MainFrm_MouseDown(object sender, MouseEventArgs e)
        {
            formPoint = new Point();
            if (e.Button == MouseButtons.Left)
            {
                // The offset is the negated click position, shifted further by the frame border
                // and the caption height.
                int xCoordinate2 = -e.X - SystemInformation.FrameBorderSize.Width;
                int yCoordinate2 = -e.Y - SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height;
                this.formPoint = new Point(xCoordinate2, yCoordinate2);

                formMove = true;

              
            }
           
            ReleaseCapture();
            SendMessage(this.Handle.ToInt32(), WM_NCLBUTTONDOWN, 2, 0);
        }

        /// <summary>
        /// Non-client double clicks are dropped, so the default handling of a caption double click
        /// does not run.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_NCLBUTTONDBLCLK)
            {
                return;
            }

            // The base handler computes the hit test first. Any point reported as client area is
            // then answered with HTCAPTIONTwo, so a press anywhere on the form's surface starts a
            // window drag.
            if (m.Msg == WM_NCHITTEST)
            {
                base.WndProc(ref m);

                if (m.Result == HTCLIENT)
                {
                    m.HWnd = Handle;
                    m.Result = HTCAPTIONTwo;
                }

                return;
            }

            // While maximized, the system move command is swallowed, so the window cannot be
            // dragged out of its maximized position. Every other message falls through to the base
            // handler.
            if (WindowState == FormWindowState.Maximized)
                if (m.Msg == WM_SYSCOMMAND)//判断拖动标题栏,WM_SYSCOMMAND消息为windows发往WM_SIZING资料
                    if (m.WParam == (IntPtr)SC_MOVE)
                        return;
            base.WndProc(ref m);	//执行其他操作 
        }
        #endregion  移动窗体

        #endregion

        /// <summary>
        /// Child controls get their own mouse events, so the panel repeats the caption trick to
        /// keep the window draggable from its area.
        /// </summary>
        private void tableLayoutPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle.ToInt32(), WM_NCLBUTTONDOWN, 2, 0);
        }


        /// <summary>
        /// Counts the non-empty pieces between "|" separators. "A|B|" gives 2, and an empty or
        /// blank box gives 0.
        /// </summary>
        private void txtPhone4DuanXin_TextChanged(object sender, EventArgs e)
        {
            int phonenums = 0;
            if (txtPhone4DuanXin.Text.Trim() == "")
            {
            }
            else
            {
                string[] phones = txtPhone4DuanXin.Text.Trim().Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                phonenums = phones.Length;
            }

            lblDianHuaNums.Text = string.Format("号码：{0} 个", phonenums);
        }

        /// <summary>
        /// Counts characters after trimming, so leading and trailing spaces are not included in the
        /// shown count.
        /// </summary>
        private void txtDuanXinNeiRong_TextChanged(object sender, EventArgs e)
        {
            int number = 0;
            number = txtDuanXinNeiRong.Text.Trim().Length;
            lblNeiRongZiShu.Text = string.Format("字数：{0} 字", number);
        }

        /// <summary>
        /// Both grids feed the one recipient list, so a change in either runs the same full
        /// rebuild.
        /// </summary>
        private void dgvYuYue_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            dgvShengRi_CellValueChanged(sender, e);
        }

        private void dgvYuYue_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvYuYue.IsCurrentCellDirty)
            {
                dgvYuYue.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// The permission test is a substring check against the logged-in user's QuanXian string.
        /// Empty content or an empty number list stops the send with a message.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            if (!Comment.QuanXian.Contains("短信发送"))
            {
                MessageBox.Show("没有权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrEmpty(txtDuanXinNeiRong.Text.Trim()))
            {
                MessageBox.Show("待发送内容不能为空！");
                return;
            }
            if (string.IsNullOrEmpty(txtPhone4DuanXin.Text.Trim()))
            {
                MessageBox.Show("发送号码不能为空！");
                return;
            }

            string content = txtDuanXinNeiRong.Text.Trim();

            // This record is used only by the modem branch. The gateway branch builds its own
            // records inside Qunfaduanxin.
            MRMFDAL.SendList sendListserver = new MRMFDAL.SendList();
            MRMFMDL.SendList sendListmodel = new MRMFMDL.SendList();
            sendListmodel.NoteContent = content;
            sendListmodel.AccepterPhone = "";//接收人的电话
            sendListmodel.Accepter = "";//接收人
            sendListmodel.FaSongWay = "网关发送";//发送方式
            sendListmodel.DuanXinLeiXing = "生日祝福";
            sendListmodel.Creater = Frm_MainForm.LoginName;//发送人
            sendListmodel.CreateTime = DateTime.Now;


            //判断，如果是网络版，就调用接口群发。如果是单机版，就滴哟个转自己的短信猫
            if (GongGongData.Remark == "联网方式(SX)")
            {
                string[] phones = txtPhone4DuanXin.Text.Trim().Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

                Qunfaduanxin(new List<string>(phones), content);
            }
            else
            {
                sendListmodel.FaSongWay = "短信猫发送";//发送方式

                string[] phones = txtPhone4DuanXin.Text.Trim().Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < phones.Length; i++)
                {
                    sendListmodel.NoteContent = content;
                    sendListmodel.DuanXinLeiXing = "其它";
                    // Each number gets its own LianJie call, and the same record object is passed
                    // every time. The message type is overwritten to "其它" (other) in this branch.
                    dataDuanXin.LianJie(phones[i].ToString(), content, sendListmodel);
                }
            }

            // Clearing both boxes resets the counter labels through their TextChanged handlers.
            // Only the birthday grid's check boxes are cleared here.
            txtPhone4DuanXin.Text = "";
            txtDuanXinNeiRong.Text = "";

            for (int i = 0; i < dgvShengRi.Rows.Count; i++)
            {
                dgvShengRi.Rows[i].Cells[0].Value = false;
            }
            dgvShengRi.ClearSelection();
        }



        /// <summary>
        /// 计时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer2_Tick(object sender, EventArgs e)
        {
            #region 统计数据


            // Today's start and end, as text, are spliced into the date literals of the queries
            // below.
            GetStart = DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00";
            GetEnd = DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59";

            if (Comment.IsWangluoban)
            {
                // Store members are every member row not marked as a returned card.
                dsvip = dalvip.GetList(" IsLoss<>'退卡'");
            }
            else
            {
                dsvip = dalvip.GetList(" IsLoss<>'退卡'");
            }

            if (dsvip.Tables[0].Rows.Count > 0)
            {
                btnTiXingDianNeiVip.Text = "    店内会员:" + dsvip.Tables[0].Rows.Count.ToString() + "个";
            }
            else
            {
                btnTiXingDianNeiVip.Text = "    店内会员:0个";
            }

            // A member counts as expired when the validity flag QiYyxq is 1 and the expiry time
            // Daoqsj is at or before now.
            dqvip = dalvip.GetList(" IsLoss<>'退卡' and QiYyxq=1 and Daoqsj<=#" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "#");
            if (dqvip.Tables[0].Rows.Count > 0)
            {
                btnhydq.Text = "    会员到期:" + dqvip.Tables[0].Rows.Count.ToString() + "个";
            }
            else
            {
                btnhydq.Text = "    会员到期:0个";
            }



            // The visit window runs from 3 days ago to 5 days ahead. On the 10th it covers the 7th
            // at 00:00:01 through the 15th at 23:59:59.
            DataTable dt = dalvip.GetTiXList(" where YuJLaiD between #" + DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd") + " 00:00:01# and #" + DateTime.Now.AddDays(5).ToString("yyyy-MM-dd") + " 23:59:59# and IsLoss<>'退卡'");
            btnldtx.Text = "    来店提醒:" + dt.Rows.Count.ToString() + "个";

            if (Comment.IsWangluoban)
            {
                // The networked edition limits today's new cards to this shop's code. The other
                // edition counts all enabled cards created today.
                dsbcard = dalvip.GetList(" Dianma ='" + Comment.DianDiama + "'" + " and CreateTime between #" + GetStart + "# and #" + GetEnd + "#  and IsEnable='是'  order by CreateTime desc");
            }
            else
                dsbcard = dalvip.GetList(" CreateTime between #" + GetStart + "# and #" + GetEnd + "#  and IsEnable='是'  order by CreateTime desc");

            if (dsbcard.Tables[0].Rows.Count > 0)
            {
                btnTiXingBanKa.Text = "    今日办卡:" + dsbcard.Tables[0].Rows.Count.ToString() + "个";
            }
            else
            {
                btnTiXingBanKa.Text = "    今日办卡:0个";
            }


            dsrechar = dalvip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# ", " Order by VRCreateTime desc");
            if (dsrechar.Tables[0].Rows.Count > 0)
            {
                btnTiXingDayChongZhi.Text = "    今日充值:" + dsrechar.Tables[0].Rows.Count.ToString() + "个";
            }
            else
            {
                btnTiXingDayChongZhi.Text = "    今日充值:0个";
            }

            // Counts distinct employees, not clock rows. Each new EmpCode is appended to one
            // string, and any row whose code is already contained in that string is skipped.
            dsCLock = dalclock.GetEmpClockList("CheckDate between #" + GetStart + "# and #" + GetEnd + "# ");
            if (dsCLock.Tables[0].Rows.Count > 0)
            {

                int clockint = 0;
                string clock = "";
                foreach (DataRow oldclock in dsCLock.Tables[0].Rows)
                {
                    if (clock.Contains(oldclock["EmpCode"].ToString()))
                    {
                        continue;
                    }
                    else
                    {
                        clock = clock + oldclock["EmpCode"].ToString();
                        clockint += 1;
                    }
                }
                btnTiXingKaoQin.Text = "    今日考勤:" + clockint.ToString() + "个";
            }
            else
            {
                btnTiXingKaoQin.Text = "    今日考勤:0个";
            }


            dsAccount = dalsmain.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# order by CreateTime desc");
            if (dsAccount.Tables[0].Rows.Count > 0)
            {
                btnTiXingDanJu.Text = "    今日单据:" + dsAccount.Tables[0].Rows.Count.ToString() + "张";
            }
            else
            {
                btnTiXingDanJu.Text = "    今日单据:0张";
            }

            //当月生日人数
            int shengrinums = 0;
            string monthday = "";//当月月和日
            // "MM-dd" is compared with the last five characters of the stored birth date. On 7
            // March this matches any value ending in "03-07".
            monthday = Convert.ToDateTime(GetStart).ToString("MM-dd");
            string whereDay1 = "right(VipBirth,5) = '" + monthday + "'";
            //当月农历生日
            string whereNongLiDay1 = "";//农历的月日
            // The month and day are cut from fixed positions 5 and 8 of the lunar date string.
            // Both branches take the same substrings, so the string layout must keep them there.
            string rili = uf.GetLunarCalendar(DateTime.Now).Trim();
            if (rili.IndexOf("闰") != -1)
            {
                string x = rili.Replace('闰', ' ');

                whereNongLiDay1 = rili.Substring(5, 2) + "-" + rili.Substring(8, 2);
            }
            else
                whereNongLiDay1 = rili.Substring(5, 2) + "-" + rili.Substring(8, 2);


            //当月农历生日记录

            string whereNongLi1 = "right(VipBirth,5) = '" + whereNongLiDay1 + "'";


            // AND binds tighter than OR, so the solar date is matched only for "阳历" (solar) rows
            // and the lunar date only for "农历" (lunar) rows. Members with a blank birth date or a
            // returned card are excluded.
            DsGetVip = dalvip.GetList(" vipBirth<>'' and IsLoss<>'退卡' and (" + whereDay1 + " and BirthNote='阳历' or " + whereNongLi1 + " and BirthNote='农历') ");
            if (DsGetVip.Tables[0].Rows.Count > 0)
            {
                shengrinums = shengrinums + DsGetVip.Tables[0].Rows.Count;
            }


            //员工

            string whereDay2 = "right(EmpBirth,5) = '" + monthday + "'";
            //农历生日
            string whereNongLi2 = "right(EmpBirth,5) = '" + whereNongLiDay1 + "'";


            // Employees use the same solar and lunar test on EmpBirth. Their count is added to the
            // member count shown on the birthday button.
            DsGetEmp = dalemp.GetList("EmpBirth<>''  and (" + whereDay2 + " and BirthNote='阳历' or " + whereNongLi2 + " and BirthNote='农历') ");
            if (DsGetEmp.Tables[0].Rows.Count > 0)
            {
                shengrinums = shengrinums + DsGetEmp.Tables[0].Rows.Count;
            }



            btnTiXingShengRi.Text = "    生日提醒:" + shengrinums.ToString() + "个";


            // The balance threshold comes from settings, and a value that does not parse throws
            // here. The times threshold falls back to 3 when its setting fails to parse.
            decimal k = new decimal(10);//卡余额
            k = decimal.Parse(SeldeNiaPro.Properties.Settings.Default.CardMoney.ToString());
            int jici = 3;
            try
            {
                jici = int.Parse(SeldeNiaPro.Properties.Settings.Default.CardJiCi.ToString());
            }
            catch
            {
            }
            // Counts stored-value cards with a balance from 0 to the threshold, plus count cards
            // with remaining uses at or below the uses threshold. With 10 and 3, a balance of 8 or
            // a count card with 2 uses left is included. Package cards, points cards and returned
            // cards are left out.
            Dsrechar = dalvip.GetList("((CardMoney between 0 and " + k + " and CardType<>'计次卡') or ( CardType = '计次卡' and CardTimes <= " + jici + ")) and CardType<>'套餐卡' and CardType<>'积分卡' and IsLoss<>'退卡'");
            if (Dsrechar.Tables[0].Rows.Count > 0)
            {
                btnTiXingChongZhi.Text = "    充值提醒:" + Dsrechar.Tables[0].Rows.Count.ToString() + "个";
            }
            else
            {
                btnTiXingChongZhi.Text = "    充值提醒:0个";
            }

            // Each stock entry is matched to its goods settings by GoodsCode. It counts as an
            // alarm only when reminders are on for that item and the amount is at or below the
            // minimum stock.
            List<GoodsHaveNum> buycancels = dalcancel.Return_BuyCancels();//库存

            List<MRMFMDL.GoodsInfo> goodslist = dalgoods.Return_GoodsInfos();//商品自定义信息
            int tixint = 0;
            for (int i = 0; i < buycancels.Count; i++)
            {
                MRMFMDL.GoodsInfo goodinfo = goodslist.Find(d => d.GoodsCode == buycancels[i].GoodsCode);
                if (goodinfo != null)
                {
                    if (goodinfo.IsTiXing == true)
                    {
                        try
                        {
                            if (buycancels[i].GoodsAmount <= goodinfo.MinimumStock)
                            {
                                tixint++;
                            }
                        }

                        catch
                        {

                        }

                    }
                }
            }

            btnTiXingGoods.Text = "    库存报警:" + tixint.ToString() + "种";
            #endregion
        }



        /// <summary>
        /// 多号码群发短信
        /// </summary>
        /// <param name="phones"></param>
        /// <param name="content"></param>
        private void Qunfaduanxin(List<string> phones, string content)
        {
            // Numbers are sent in comma-joined batches of at most 100, with one saved record per
            // batch. Up to 100 numbers are sent at once on the calling thread. Larger lists go to
            // a thread-pool loop, so the click returns before the batches finish.
            MRMFDAL.SendList dalsendlist = new MRMFDAL.SendList();
            int nums = 100;
            string rtn = string.Empty;
            int CurrIndex = 0;
            if (phones.Count <= nums)
            {
                StringBuilder stb = new StringBuilder();
                for (int i = 0; i < phones.Count; i++)
                {
                    stb.Append(phones[i].ToString() + ",");
                }
                // Drops the trailing comma, so "A,B," becomes "A,B".
                rtn = stb.ToString().Remove(stb.Length - 1, 1);
                MRMFMDL.SendList modelsendlist = new MRMFMDL.SendList();

                modelsendlist.NoteContent = content;
                modelsendlist.AccepterPhone = rtn;
                modelsendlist.Accepter = "网关群发";//接收人
                modelsendlist.FaSongWay = "网关发送";//发送方式
                modelsendlist.DuanXinLeiXing = "群发";
                modelsendlist.Creater = Frm_MainForm.LoginName;//发送人
                modelsendlist.CreateTime = DateTime.Now;
                DuanXinHelp duanxinHelp = new DuanXinHelp();
                // The record is saved whether the gateway call succeeds or fails. Only SendState
                // differs.
                bool isOK = duanxinHelp.DuanXinFaSong(rtn, content, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd);

                if (isOK)
                {
                    modelsendlist.SendState = "成功";
                }
                else
                    modelsendlist.SendState = "失败";


                dalsendlist.Add(modelsendlist);
            }
            else
            {
                DuanXinHelp duanxinHelp = new DuanXinHelp();
                // CurrIndex is captured by the delegate and advanced only inside it, so each pass
                // starts where the previous batch ended.
                ThreadPool.QueueUserWorkItem(delegate
                {
                    while (true)
                    {
                        if (CurrIndex > (phones.Count - 1))
                        {
                            break;
                        }
                        StringBuilder stb = new StringBuilder();
                        int n = nums;
                        // The last batch is shortened to the numbers left. For 250 numbers the
                        // batches are 100, 100 and 50.
                        if (nums >= phones.Count - CurrIndex)
                        {
                            n = phones.Count - CurrIndex;
                        }
                        // temp fixes the batch's start, because CurrIndex moves forward inside the
                        // loop that uses it as the bound.
                        int temp = CurrIndex;
                        for (int i = CurrIndex; i < (n + temp); i++)
                        {
                            stb.Append(phones[CurrIndex].ToString() + ",");
                            CurrIndex++;
                        }
                        rtn = stb.ToString().Remove(stb.Length - 1, 1);
                        MRMFMDL.SendList modelsendlist = new MRMFMDL.SendList();

                        modelsendlist.NoteContent = content;
                        modelsendlist.AccepterPhone = rtn;
                        modelsendlist.Accepter = "网关群发";//接收人
                        modelsendlist.FaSongWay = "网关发送";//发送方式
                        modelsendlist.DuanXinLeiXing = "群发";
                        modelsendlist.Creater = Frm_MainForm.LoginName;//发送人
                        modelsendlist.CreateTime = DateTime.Now;
                        bool isOK = duanxinHelp.DuanXinFaSong(rtn, content, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd);

                        if (isOK)
                        {
                            modelsendlist.SendState = "成功";
                        }
                        else
                            modelsendlist.SendState = "失败";


                        dalsendlist.Add(modelsendlist);
                        // Waits 60 seconds after every batch, including the last. 250 numbers take
                        // three batches and three waits before the loop ends.
                        Thread.Sleep(60000);
                    }
                });
            }

        }


        /// <summary>
        /// 今天单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTiXingDanJu_Click(object sender, EventArgs e)
        {
            // These reminder handlers reopen the DataSets cached by the last timer2_Tick. The tick
            // must have run at least once before any of them is clicked.
            if (dsAccount.Tables[0].Rows.Count > 0)
            {
                ReportFile.Frm_RmdDetail frm_rd = new ReportFile.Frm_RmdDetail(dsAccount, null, "消费单据");
                frm_rd.ShowDialog();
            }
        }

        /// <summary>
        /// 店内会员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTiXingDianNeiVip_Click(object sender, EventArgs e)
        {
            // Besides the null and row checks, opening the store member list needs the "店内会员"
            // permission.
            if (dsvip != null)
            {
                if (dsvip.Tables[0].Rows.Count > 0)
                {
                    if (!Comment.QuanXian.Contains("店内会员"))
                    {
                        MessageBox.Show("没有权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Frm_StoreVip frm = new Frm_StoreVip();
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 今日办卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTiXingBanKa_Click(object sender, EventArgs e)
        {
            if (dsbcard.Tables[0].Rows.Count > 0)
            {
                ReportFile.Frm_RmdDetail frm_rd = new ReportFile.Frm_RmdDetail(dsbcard, null, "今日办卡");
                frm_rd.ShowDialog();
            }
        }

        /// <summary>
        /// 今日充值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTiXingDayChongZhi_Click(object sender, EventArgs e)
        {
            if (dsrechar.Tables[0].Rows.Count > 0)
            {
                ReportFile.Frm_RmdDetail frm_rd = new ReportFile.Frm_RmdDetail(dsrechar, null, "今日充值");
                frm_rd.ShowDialog();
            }
        }

        /// <summary>
        /// 生日提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTiXingShengRi_Click(object sender, EventArgs e)
        {
            // Opens when either the member or the employee birthday set has rows. Employees go to
            // GetDs and members to GetDgv.
            if (DsGetVip.Tables[0].Rows.Count > 0 || DsGetEmp.Tables[0].Rows.Count > 0)
            {
                Frm_ShengRiTiXing frm_rd = new Frm_ShengRiTiXing();
                frm_rd.GetDs = DsGetEmp;
                frm_rd.GetDgv = DsGetVip;
                frm_rd.ShowDialog(this);
            }
        }

        /// <summary>
        /// 充值提醒
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTiXingChongZhi_Click(object sender, EventArgs e)
        {
            // Unlike the other reminders, this one opens without checking the row count.
            Frm_RmdDetail frm_rd = new ReportFile.Frm_RmdDetail(Dsrechar, null, "充值提醒");
            frm_rd.ShowDialog(this);
        }


        /// <summary>
        /// 今天考勤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTiXingKaoQin_Click(object sender, EventArgs e)
        {
            if (dsCLock.Tables[0].Rows.Count > 0)
            {
                ReportFile.Frm_RmdDetail frm_rd = new ReportFile.Frm_RmdDetail(dsCLock, null, "今日考勤");
                frm_rd.ShowDialog();
            }
        }

        /// <summary>
        /// 数据备份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button7_Click(object sender, EventArgs e)
        {
            FrmYunBeiFen frm = new FrmYunBeiFen();
            frm.ShowDialog();
        }

        private void label8_Click(object sender, EventArgs e)
        {
            // Stops both timers and disables the label before backing up, so the dashboard refresh
            // stops meanwhile and the label cannot start a second backup.
            timer1.Enabled = false;
            timer2.Enabled = false;
            label8.Enabled = false;

            YunBeiFen();
        }

        private void YunBeiFen()
        {
            // Cleared before each run. When BiaoShi turns true, YunBeifen_Thread reports success
            // only if messagError is still empty.
            messagError = "";

            MRMFMDL.OldYouXiang email = null;

            // you.bin holds space-separated tokens: the first is the mailbox name and the second
            // its password. Fewer than two tokens leaves email null, so the stored mailbox is used
            // instead.
            string emailfilepath = Path.Combine(Application.StartupPath, "you.bin");
            if (File.Exists(emailfilepath))
            {
                string emailsStr = File.ReadAllText(emailfilepath, System.Text.Encoding.Default);
                if (!string.IsNullOrEmpty(emailsStr.Trim()))
                {
                    string[] emails = emailsStr.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                    //仅当配置正确时才会初始化邮箱实体
                    if (emails.Length > 1)
                    {
                        email = new MRMFMDL.OldYouXiang()
                        {
                            YouXName = emails[0],
                            YouXAPwd = emails[1],
                        };
                    }
                }
            }

            string message = "";
            message = "为了更好的保证数据安全，特开发此功能，可以将备份数据发送到指定邮箱。当电脑数据丢失时，可以从邮箱进行数据下载恢复。要使用此功能，请遵循以下几点：" + "\n";
            message += "1、邮箱备份成功与否，并不影响软件自身的硬盘备份。" + "\n";
            message += "2、该功能调用第三方邮箱服务，因邮箱服务规则及政策变化，均会影响到邮箱备份的使用。" + "\n";
            message += "3、邮箱备份是免费服务、我司尽可能多渠道为客户提供免费资源、但不承担因第三方规则调整造成的无法使用、及维护该功能正常使用的义务。" + "\n";
            message += "4、使用邮箱备份，使用者需遵循邮件发送规则。发送行为异常(使用该功能的用户过多、同一IP发送频繁)，均会触犯邮箱服务条款（被判定为垃圾邮件），被邮箱服务器禁止使用该服务。" + "\n";
            message += "5、如确实有云备份的需要。推荐开通我们的增值服务—云备份。" + "\n";

            // The usage notice is shown on every run, before the mailbox checks.
            MessageBox.Show(message, "使用须知");

            if (email == null)
            {
                // Falls back to the stored mailbox record. If none is found either, the backup
                // stops with a message.
                email = youxiangServer.GetModel(" False ");
            }

            if (email == null)
            {
                MessageBox.Show("请先添加发送邮箱！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // The first recipient setting must be non-blank. Other recipients are not checked
            // here.
            if (SeldeNiaPro.Properties.Settings.Default.Email1.Trim() == "")
            {
                MessageBox.Show("至少有一个待接收的邮箱！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // BiaoShi is reset before the worker is queued, so the polling thread does not see a
            // finished state left from an earlier run. The worker gets the mailbox as its state
            // object.
            BiaoShi = false;
            timer3.Enabled = true;
            progressBar1.Value = 0;
            ThreadPool.QueueUserWorkItem(YunBeifen, email);
        }

        /// <summary>
        /// Copies the database file into the "最新备份数据80" folder under the application base
        /// directory, creating the folder if needed. Any earlier copy is overwritten, and the
        /// folder path is returned.
        /// </summary>
        private string BiFerAnZhuangInfo(string dbpath)
        {
            string firefolder = AppDomain.CurrentDomain.BaseDirectory;
            //在创建的文件夹
            if (!Directory.Exists(Path.Combine(firefolder, "最新备份数据80")))
            {
                Directory.CreateDirectory(Path.Combine(firefolder, "最新备份数据80"));
            }
            firefolder = Path.Combine(firefolder, "最新备份数据80");
            File.Copy(dbpath, Path.Combine(firefolder, "最新备份数据80.mdb"), true);
            return firefolder;
        }


        /// <summary>
        /// 进度条
        /// </summary>
        /// <param name="text"></param>
        private void SetText(int text)
        {
            // InvokeRequired需要比较调用线程ID和创建线程ID
            // 如果它们不一样则返回true
            if (this.progressBar1.InvokeRequired)
            {
                // Called from a worker thread, it re-enters itself on the UI thread through
                // Invoke, which blocks until the bar has been updated.
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                progressBar1.Value = text;
                progressBar1.Refresh();
            }
        }

        //线程
        //邮箱备份
        public void YunBeifen_Thread(object state)
        {
            // Every 500 ms the bar moves up by 10 while the result stays below 98. It goes 0, 10 …
            // 90 and then holds at 90 until BiaoShi is true. It then jumps to 100, shows success
            // or failure, and returns to 0.
            while (true)
            {
                if (progressBar1.Value + 10 < 98)
                {
                    SetText(progressBar1.Value + 10);
                }
                if (BiaoShi == true)
                {
                    if (messagError == "")
                    {
                        SetText(100);
                        MessageBox.Show("备份成功！");
                        SetText(0);
                    }
                    else
                    {
                        SetText(100);
                        MessageBox.Show("备份失败！");
                        SetText(0);
                    }
                    
                    break;
                }
                Thread.Sleep(500);
            }
            
        }
    }
}
