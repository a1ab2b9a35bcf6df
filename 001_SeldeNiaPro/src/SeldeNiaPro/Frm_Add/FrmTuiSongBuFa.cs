/*
 * Shows WeChat push records still pending in H_WeChatPush, each labelled by push type, and resends
 * them when the user clicks the button. btnBuFa_Click checks config.ini first, then passes each
 * loaded row to Send. Only rows that Send reports as successful are marked with UpdateIsDelete.
 * LoadList then runs again, so only the failed records remain in the list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SeldeNiaPro.Push;

namespace SeldeNiaPro.Frm_Add
{
    /// <summary>
    /// 推送补发:列出因网络原因未推送成功、记在 H_WeChatPush 的微信推送(消费、充值、退卡),
    /// 补发成功的记为已补发(IsDelete='是')
    /// </summary>
    public partial class FrmTuiSongBuFa : Form
    {
        private MRMFDAL.H_WeChatPush dal = new MRMFDAL.H_WeChatPush();
        private MRMFDB.ComLib uf = new MRMFDB.ComLib();

        public FrmTuiSongBuFa()
        {
            InitializeComponent();
        }

        private void FrmTuiSongBuFa_Load(object sender, EventArgs e)
        {
            LoadList();
        }

        private void LoadList()
        {
            // The IsDelete is null test is needed because in SQL the comparison <>'是' is not true
            // for NULL. Without it, records whose IsDelete was never set would not be listed.
            DataTable dt = dal.GetList("IsDelete is null or IsDelete<>'是' order by ID").Tables[0];
            dt.Columns.Add("TypeName");
            foreach (DataRow row in dt.Rows)
            {
                int state;
                // A number defined in XiaoFEnum is shown by its enum name. Anything else is shown
                // as its raw Statesss text, for example "99" or non-numeric text.
                if (int.TryParse(row["Statesss"].ToString(), out state) && Enum.IsDefined(typeof(XiaoFEnum), state))
                {
                    row["TypeName"] = ((XiaoFEnum)state).ToString();
                }
                else
                {
                    row["TypeName"] = row["Statesss"].ToString();
                }
            }
            dgvPush.AutoGenerateColumns = false;
            dgvPush.DataSource = dt;
            lblCount.Text = "待补发：" + dt.Rows.Count + " 条";
        }

        private void btnBuFa_Click(object sender, EventArgs e)
        {
            // Resends the rows loaded by the last LoadList. It does not query the database again.
            DataTable dt = dgvPush.DataSource as DataTable;
            if (dt == null || dt.Rows.Count == 0)
            {
                uf.ShowExclamation("没有需要补发的推送！");
                return;
            }
            // Reads WebChatOpenAndClose from config.ini in the startup folder, with a default of
            // "0". Any value other than "1" stops here, before any record is sent.
            string isopen = Comment.GetINI("config", "WebChatOpenAndClose", "0", System.IO.Path.Combine(Application.StartupPath, "config.ini"));
            if (isopen != "1")
            {
                uf.ShowExclamation("微信推送未开启！");
                return;
            }
            int ok = 0;
            int fail = 0;
            // The finally block restores the cursor even if a database update inside the loop
            // throws.
            Cursor = Cursors.WaitCursor;
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (Send(row))
                    {
                        // A record is marked only after a successful send. Failed records stay
                        // pending and show up again after LoadList.
                        dal.UpdateIsDelete(Convert.ToInt32(row["ID"]));
                        ok++;
                    }
                    else
                    {
                        fail++;
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            LoadList();
            MessageBox.Show("补发成功 " + ok + " 条，失败 " + fail + " 条。");
        }

        /// <summary>
        /// 按记录时的字段含义补发一条:消费(NCardNum 为余额)、充值(OCardNum 为充值额,NCardNum 为赠送额,CardNum 为余额)、
        /// 退卡(Names 为姓名);DianH 记的是店名
        /// </summary>
        private bool Send(DataRow row)
        {
            int state;
            // A Statesss value that is not numeric counts as a failure, and nothing is sent.
            if (!int.TryParse(row["Statesss"].ToString(), out state))
            {
                return false;
            }
            try
            {
                // A new client is created and disposed for each record.
                using (WeChatPushClient client = new WeChatPushClient())
                {
                    // Only the three XiaoFEnum cases below are sent. Any other state goes to
                    // default and counts as a failure.
                    switch (state)
                    {
                        case (int)XiaoFEnum.消费:
                            XiaoFMes xiaof = new XiaoFMes();
                            xiaof.Mobile = row["Mobile"].ToString();
                            xiaof.KaNJinE = row["NCardNum"].ToString();
                            xiaof.CardNum = row["CardNum"].ToString();
                            xiaof.JinE = ToMoney(row["JinE"]);
                            xiaof.MenD = row["DianH"].ToString();
                            // MenD takes the stored DianH column, while DianH is filled with the
                            // phone number currently configured in Comment.Phone.
                            xiaof.DianH = Comment.Phone;
                            xiaof.CardType = row["CardType"].ToString();
                            xiaof.Code = row["Code"].ToString();
                            xiaof.Pwd = row["Pwd"].ToString();
                            // Success means the push call returned without throwing.
                            client.XiaoFPush(xiaof);
                            return true;
                        case (int)XiaoFEnum.充值:
                            ChongZMes chongz = new ChongZMes();
                            chongz.Mobile = row["Mobile"].ToString();
                            chongz.KaNJinE = row["CardNum"].ToString();
                            chongz.ZengSJinE = ToMoney(row["NCardNum"]);
                            chongz.ChongZJinE = ToMoney(row["OCardNum"]);
                            chongz.MenD = row["DianH"].ToString();
                            chongz.DianH = Comment.Phone;
                            chongz.CardType = row["CardType"].ToString();
                            chongz.Code = row["Code"].ToString();
                            chongz.Pwd = row["Pwd"].ToString();
                            client.ChongZPush(chongz);
                            return true;
                        case (int)XiaoFEnum.退卡:
                            TuiKMes tuik = new TuiKMes();
                            tuik.Mobile = row["Mobile"].ToString();
                            tuik.CardNum = row["CardNum"].ToString();
                            tuik.CardType = row["CardType"].ToString();
                            tuik.Name = row["Names"].ToString();
                            tuik.JinE = ToMoney(row["JinE"]);
                            tuik.DianH = Comment.Phone;
                            tuik.Code = row["Code"].ToString();
                            tuik.Pwd = row["Pwd"].ToString();
                            client.TuiKPush(tuik);
                            return true;
                        default:
                            return false;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, including one from creating the client, becomes a failure. This
                // lets the loop continue with the next record.
                return false;
            }
        }

        private static decimal ToMoney(object value)
        {
            decimal d;
            // Null or DBNull converts to an empty string and gives 0. Non-numeric text also gives
            // 0. For example, "12.5" gives 12.5 and "abc" gives 0.
            return decimal.TryParse(Convert.ToString(value), out d) ? d : 0;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
