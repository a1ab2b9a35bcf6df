/*
 * Filters sales records into a customer list, lets the user tick customers, and sends them a
 * reminder by WeChat push or SMS. The Query button builds a WHERE string from the combo boxes,
 * gender boxes and date pickers, passes it to BLL.SaleMain().GetListSecond, binds the first table
 * to the grid, and shows its row count. The grid's hidden column 0 holds the record ID and column
 * 1 holds the tick, and both reminder handlers read those two cells. For each ticked row they load
 * the VIP, check its phone and today's send records, and then send and log by State: 2 for WeChat,
 * 1 for SMS.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SeldeNiaPro.CustomerManagement
{
    public partial class frm_CustomerAnalysis : Form
    {
        /// <summary>
        /// Cleared while the select-all handler rewrites every row's tick cell, and set again once
        /// it is done.
        /// </summary>
        private bool IsChengTip = true;
        public frm_CustomerAnalysis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets every filter to its first item ("全部") and the start date to 360 days back, then
        /// runs the query so the grid is filled when the form opens.
        /// </summary>
        private void frm_CustomerAnalysis_Load(object sender, EventArgs e)
        {
            cmb_MemberClass.SelectedIndex = 0;
            cmb_MembershipCardClass.SelectedIndex = 0;
            cmb_ClientClass.SelectedIndex = 0;
            cmb_NonArrivalTime.SelectedIndex = 0;
            dtp_Start.Value = DateTime.Now.AddDays(-360);
            btn_Query_Click(null, null);
        }

        /// <summary>
        /// Sum of the auto-sized widths of the data columns from the last query, compared with the
        /// grid's own width to choose the sizing mode.
        /// </summary>
        private int width = 0;
        private void btn_Query_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // Starts with an always-true clause so that each filter below can append " and ..."
            // without checking whether it is first.
            string strWhere = " (1=1) ";
            if (!string.IsNullOrEmpty(cmb_MemberClass.Text) && cmb_MemberClass.Text != "全部")//是否会员
            {
                // "散客" keeps only rows whose CardNum is that literal, and any other choice keeps
                // every other CardNum. The combo boxes accept typed text, so an entry outside the
                // list also takes the member branch.
                if (cmb_MemberClass.Text == "散客")
                {
                    strWhere += string.Format(" and T0.CardNum = '{0}'", cmb_MemberClass.Text);
                }
                else
                {
                    strWhere += string.Format(" and T0.CardNum <> '{0}'", "散客");
                }
            }

            if (!string.IsNullOrEmpty(cmb_MembershipCardClass.Text) && cmb_MembershipCardClass.Text != "全部")//会员卡分类
            {
                // Quotes are doubled because typed combo text goes straight into the SQL string.
                strWhere += string.Format(" and T1.CardType = '{0}'", cmb_MembershipCardClass.Text.Replace("'", "''"));
            }

            if (!string.IsNullOrEmpty(cmb_ClientClass.Text) && cmb_ClientClass.Text != "全部")//是否新客
            {
                strWhere += string.Format(" and T0.ClientClass = '{0}'", cmb_ClientClass.Text.Replace("'", "''"));
            }
            // Both boxes ticked or both cleared adds no gender condition, so clearing both still
            // returns men and women.
            if (chk_Man.Checked && chk_Woman.Checked)
            {
                strWhere += string.Format(" ");
            }
            else if (chk_Man.Checked)
            {
                strWhere += string.Format(" and T0.Sex = '{0}'", "男");
            }
            else if (chk_Woman.Checked)
            {
                strWhere += string.Format(" and T0.Sex = '{0}'", "女");
            }

            // Date literals use # delimiters, and the picker text is padded to cover the whole
            // start and end days.
            strWhere += string.Format(" and T0.CreateTime>=#{0}#", dtp_Start.Text + " 00:00:00");//消费时间大于这个值
            strWhere += string.Format(" and T0.CreateTime<=#{0}#", dtp_End.Text + " 23:59:59");//消费时间小于这个值

            // Adds an upper bound on top of the range above. Picking "2个月" keeps only rows whose
            // CreateTime is more than 60 days before now, counted from the moment the query runs.
            if (!string.IsNullOrEmpty(cmb_NonArrivalTime.Text) && cmb_NonArrivalTime.Text != "全部")//未到店时间
            {
                if (cmb_NonArrivalTime.Text == "1个月")
                {
                    strWhere += string.Format(" and T0.CreateTime < #{0}#", DateTime.Now.AddDays(-30));
                }
                if (cmb_NonArrivalTime.Text == "2个月")
                {
                    strWhere += string.Format(" and T0.CreateTime < #{0}#", DateTime.Now.AddDays(-60));
                }
                if (cmb_NonArrivalTime.Text == "3个月")
                {
                    strWhere += string.Format(" and T0.CreateTime < #{0}#", DateTime.Now.AddDays(-90));
                }
            }

            ds = new BLL.SaleMain().GetListSecond(strWhere);
            dgv_SaleMain.AutoGenerateColumns = false;
            dgv_SaleMain.DataSource = ds.Tables[0];
            lbl_ClientSum.Text = ds.Tables[0].Rows.Count.ToString();

            width = 0;
            // Starts at 2 to skip the hidden ID column and the tick column. Each pass auto-sizes
            // column i and adds that width to the total, then sets three columns back to fixed
            // widths. The total therefore uses the auto-sized width of CardNum (index 4), while
            // the grid shows 100.
            for (int i = 2; i < dgv_SaleMain.Columns.Count; i++)
            {
                dgv_SaleMain.AutoResizeColumn(i,
                   DataGridViewAutoSizeColumnMode.AllCells);
                width += dgv_SaleMain.Columns[i].Width;

                dgv_SaleMain.Columns["CardNum"].Width = 100;
                dgv_SaleMain.Columns["ClientTel"].Width = 90;
                dgv_SaleMain.Columns["CreateTime"].Width = 120;
            }
            // If the auto-sized columns are wider than the grid, it sizes them to the displayed
            // cells; otherwise Fill stretches them to the grid width.
            if (width > dgv_SaleMain.Size.Width)
            {
                dgv_SaleMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            // Mono's setter refuses Fill while column 1 is frozen even when Fill is already set
            else if (dgv_SaleMain.AutoSizeColumnsMode != System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill)
            {
                dgv_SaleMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            }

            // Freezes the tick column so it stays visible when the grid scrolls sideways.
            dgv_SaleMain.Columns[1].Frozen = true;
        }

        public bool IsHandset(string str_handset)
        {
            // The match is not anchored at the end, and it needs one or more 1s, then one or more
            // digits 1-9, then nine digits. For "13812345678", "1" then "3" then "812345678" gives
            // a match.
            return Regex.IsMatch(str_handset, @"^[1]+[1-9]+\d{9}");
        }
        private void btn_WechatReminder_Click(object sender, EventArgs e)
        {
            MRMFDAL.VipInfo ss = new MRMFDAL.VipInfo();
            BLL.H_LaiDianSendRecordBll bll = new BLL.H_LaiDianSendRecordBll();
            List<MRMFMDL.VipInfo> listvip = new List<MRMFMDL.VipInfo>();
            // Today at midnight, so the lookup below only finds records created since the day
            // began.
            DateTime dt = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
            for (int i = 0; i < dgv_SaleMain.RowCount; i++)
            {
                // Column 1 is the tick and column 0 the bound ID. Rows never ticked hold null and
                // are skipped.
                if (dgv_SaleMain.Rows[i].Cells[1].Value != null && (bool)dgv_SaleMain.Rows[i].Cells[1].Value)
                {
                    MRMFMDL.VipInfo v = ss.GetModel((int)dgv_SaleMain.Rows[i].Cells[0].Value);
                    if (v != null)
                    {
                        DataSet ds = bll.GetList(string.Format(" EmpInfoID = {0} and CreateTime > #{1}# and State = 2", v.ID, dt));
                        // The first bad phone or the first VIP already logged today stops the
                        // whole action before anything is sent.
                        if (!IsHandset(v.VipMobile))
                        {
                            MessageBox.Show("【" + v.VipName + "】会员电话格式不正确");
                            return;
                        }
                        if (ds.Tables[0].Rows.Count > 0)//已经发送过
                        {
                            MessageBox.Show("【" + v.VipName + "】会员今日已发送短信");
                            return;
                        }
                        listvip.Add(v);
                    }
                }
            }

            if (!(listvip.Count > 0))
            {
                MessageBox.Show("请选择要提醒的会员");
            }
            else
            {

                string cont = txtPromptPhrase.Text;
                // 发送微信
                SeldeNiaPro.Push.WeChatPushClient wcpc = new SeldeNiaPro.Push.WeChatPushClient();
                for (int i = 0; i < listvip.Count; i++)
                {
                    SeldeNiaPro.Push.VipBirthday vipb = new SeldeNiaPro.Push.VipBirthday()
                    {
                        Codestr = Properties.Settings.Default.Code,
                        Pwdstr = Properties.Settings.Default.BFPwd,
                        ShouJi = listvip[i].VipMobile,
                        firstdate = listvip[i].VipName,
                        keyword2 = listvip[i].VipBirth,
                        remarkstr = cont
                    };

                    string str = Application.StartupPath;
                    // Reads WebChatOpenAndClose from config.ini in the startup folder, with "0" as
                    // the default. Only "1" sends the push, but the State 2 record below is
                    // written either way.
                    string IsOpen = Comment.GetINI("config", "WebChatOpenAndClose", "0", str + "\\config.ini");
                    if (IsOpen == "1")
                    {
                        wcpc.SendDuanXinTiXingWay(vipb);
                    }

                    MRMFMDL.H_LaiDianSendRecord H_LaiDian = new MRMFMDL.H_LaiDianSendRecord();
                    H_LaiDian.NeiRong = cont;
                    H_LaiDian.CreateTime = DateTime.Now;
                    H_LaiDian.EmpInfoID = listvip[i].ID;
                    H_LaiDian.State = 2;
                    // This record is what the State 2 check above finds, and it blocks a second
                    // WeChat reminder to the same VIP on the same day.
                    bll.Add(H_LaiDian);
                }

                MessageBox.Show("发送成功");
            }
        }
        private void btn_SmsReminder_Click(object sender, EventArgs e)
        {
            MRMFDAL.VipInfo ss = new MRMFDAL.VipInfo();
            BLL.H_LaiDianSendRecordBll bll = new BLL.H_LaiDianSendRecordBll();
            List<MRMFMDL.VipInfo> listvip = new List<MRMFMDL.VipInfo>();
            DateTime dt = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
            for (int i = 0; i < dgv_SaleMain.RowCount; i++)
            {
                if (dgv_SaleMain.Rows[i].Cells[1].Value != null && (bool)dgv_SaleMain.Rows[i].Cells[1].Value)
                {
                    MRMFMDL.VipInfo v = ss.GetModel((int)dgv_SaleMain.Rows[i].Cells[0].Value);
                    if (v != null)
                    {
                        if (!IsHandset(v.VipMobile))
                        {
                            MessageBox.Show("【" + v.VipName + "】会员电话格式不正确");
                            return;
                        }
                        // State 1 marks SMS records, so an SMS and a WeChat reminder to the same
                        // VIP on one day do not block each other.
                        DataSet ds = bll.GetList(string.Format(" EmpInfoID = {0} and CreateTime > #{1}# and State = 1",v.ID,dt));
                        if (ds.Tables[0].Rows.Count>0)//已经发送过
                        {
                            MessageBox.Show("【" + v.VipName + "】会员今日已发送短信");
                            return;
                        }
                        listvip.Add(v);
                    }
                }
            }

            if (!(listvip.Count > 0))
            {
                MessageBox.Show("请选择要提醒的会员");
            }
            else
            {

                string cont = txtPromptPhrase.Text;

                bool re = false;

                for (int i = 0; i < listvip.Count; i++)
                {
                    GongGongData ggd = new GongGongData();
                    MRMFMDL.SendList sl = new MRMFMDL.SendList();
                    sl.NoteContent = cont;
                    sl.AccepterPhone = listvip[i].VipMobile;
                    sl.Accepter = listvip[i].VipName;
                    sl.FaSongWay = "网关发送";
                    sl.DuanXinLeiXing = "充值";
                    sl.Creater = Frm_MainForm.LoginName;
                    sl.CreateTime = DateTime.Now;

                    // GongGongData.Remark chooses the gateway or the local modem.
                    if (GongGongData.Remark == "联网方式(SX)")//联网方式(SX)"|||"单机方式(MX)
                    {

                        DuanXinHelp ds = new DuanXinHelp();

                        // In the gateway branch, a State 1 record is written only when this
                        // returns true.
                        re = ds.DuanXinFaSong(listvip[i].VipMobile, cont, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd);

                        if (re)
                        {
                            MRMFMDL.H_LaiDianSendRecord sc = new MRMFMDL.H_LaiDianSendRecord();
                            sc.NeiRong = cont;
                            sc.CreateTime = DateTime.Now;
                            sc.EmpInfoID = listvip[i].ID;
                            sc.State = 1;
                            bll.Add(sc);
                        }

                    }
                    else
                    {
                        sl.FaSongWay = "短信猫发送";
                        // In the modem branch, the record is written after LianJie whatever it
                        // does.
                        ggd.LianJie(listvip[i].VipMobile, cont, sl);

                        MRMFMDL.H_LaiDianSendRecord H_LaiDian = new MRMFMDL.H_LaiDianSendRecord();
                        H_LaiDian.NeiRong = cont;
                        H_LaiDian.CreateTime = DateTime.Now;
                        H_LaiDian.EmpInfoID = listvip[i].ID;
                        H_LaiDian.State = 1;
                        bll.Add(H_LaiDian);
                    }

                }
              
                // Each gateway send overwrites re, so the message reports the last gateway result.
                // It shows the failure text when no recipient went through the gateway.
                if (re)
                {
                    MessageBox.Show("发送成功");
                }
                else
                {
                    MessageBox.Show("发送失败");
                }

            }
        }

        private void dgv_SaleMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the tick column's header flips the select-all box, and its CheckedChanged
            // handler then sets every row.
            if (e.RowIndex == -1 && e.ColumnIndex == 1) //Index -1 为标题行
            {
                checkBox1.Checked = !checkBox1.Checked;
            }

            if (e.RowIndex < 0)
            {
                return;
            }

            // The column is read-only, so the tick is flipped in code. A null cell becomes "",
            // TryParse gives false, and the cell is set to true.
            if (e.RowIndex >= 0 && e.ColumnIndex == 1)
            {
                bool b = false;
                string a = (this.dgv_SaleMain.Rows[e.RowIndex].Cells[1].Value ?? "").ToString();
                bool.TryParse(a, out b);
                this.dgv_SaleMain.Rows[e.RowIndex].Cells[1].Value = !b;

                if (e.ColumnIndex == 1)
                {
                    dgv_SaleMain.EndEdit();//提交修改
                }
            }
        }
        //全选是否选中
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            IsChengTip = false;
            // Commits any pending cell edit first so it cannot overwrite the values set on the
            // next line.
            dgv_SaleMain.EndEdit();//提交修改
            dgv_SaleMain.Rows.OfType<DataGridViewRow>().ToList().ForEach(t => t.Cells[1].Value = checkBox1.Checked);
            IsChengTip = true;
        }
    }
}
