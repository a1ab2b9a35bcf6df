/*
 * Imports members in bulk from an .xls sheet into the member store. The user first saves a copy of
 * a bundled template (button1), then picks a filled-in file (button2), which enables the import
 * button (button3). button3 runs GetInfos to parse and check every row and writes the resulting
 * list in one call. GetInfos first loads the allowed card names for each card type and the
 * existing card numbers. It then checks the header row and builds one VipInfo per data row. On any
 * problem it keeps reading so that every error is collected, then returns null along with the
 * joined messages. When Comment.IsWangluoban is set, the list must first pass
 * Wangluohelper.Piliangdaoru, and a failure there stops the import before anything is written
 * locally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MRMFDAL;
using MRMFMDL;

using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace SeldeNiaPro
{
    public partial class Frmpiliang : FrmBase
    {
        public Frmpiliang()
        {
            InitializeComponent();
        }

        private MRMFDB.ComLib uf = new MRMFDB.ComLib();
        private void Frmpiliang_Load(object sender, EventArgs e)
        {
            // Import stays disabled until button2_Click has recorded a file, so button3_Click is
            // not reached with no file chosen.
            button3.Enabled = false;
        }

        /// <summary>
        /// Holds the path picked in button2_Click; an empty value means no file is chosen, which
        /// button3_Click rejects.
        /// </summary>
        private string filepath = "";
        private void button2_Click(object sender, EventArgs e)
        {
            // Disabling import and clearing filepath before the dialog opens means a cancelled
            // dialog leaves no stale path and import stays off.
            button3.Enabled = false;
            OpenFileDialog ddlg = new OpenFileDialog();
            ddlg.Multiselect = false;//该值确定是否可以选择多个文件
            ddlg.Title = "请选择文件";
            // Only .xls is offered because GetInfos reads the file with HSSFWorkbook, which
            // handles the older binary Excel format.
            ddlg.Filter = "xls文件(*.xls)|*.xls;";
            filepath = "";
            if (ddlg.ShowDialog() == DialogResult.OK)
            {
                filepath = ddlg.FileName;
                button3.Enabled = true;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(filepath))
            {
                ShowBoxErrorInfo("选择要导入的文件！");
                return;
            }
            string message = "";
            List<MRMFMDL.VipInfo> list = GetInfos(filepath, out message);
            // A null list means validation failed, and message holds every collected error; if no
            // message was recorded, a generic no-data text is shown instead.
            if (list == null)
            {
                if (message == "") message = "没有数据！";
                ShowBoxErrorInfo(message);
                return;
            }
            // When this flag is set the batch must be accepted by Wangluohelper first; on failure
            // the local insert is skipped and its message is shown.
            if (Comment.IsWangluoban)
            {
                Wangluohelper wlhelp = new Wangluohelper();
                bool islu = wlhelp.Piliangdaoru(list, out message);
                if (!islu)
                {
                    ShowBoxErrorInfo(message);
                    return;
                }
            }
            MRMFDAL.VipInfo vinfo = new MRMFDAL.VipInfo();
            // The whole batch goes in one call; on success the form closes with DialogResult.OK so
            // the opener can react, and on failure it stays open for another attempt.
            bool isS = vinfo.AddCustomer4puliang(list.ToArray());
            if (isS)
            {
                ShowBoxTitle("操作成功！");
                button3.Enabled = false;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                ShowBoxErrorInfo("导入失败！");
            }
        }

        /// <summary>
        /// Returns a cell's text, or "" for a missing cell or any type other than string or numeric
        /// (such as formula or boolean). A numeric cell holding 1001 is returned as "1001".
        /// </summary>
        private string Getvalue(HSSFRow row, int index)
        {
            if (row.GetCell(index) == null)
                return "";
            else if (row.GetCell(index).CellType == CellType.String)
            {
                return row.GetCell(index).StringCellValue;
            }
            else if (row.GetCell(index).CellType == CellType.Numeric)
            {
                return row.GetCell(index).NumericCellValue.ToString();
            }
            return "";
        }

        /// <summary>
        /// Returns the parsed members, or null if any check failed, with every error message joined
        /// by newlines in message. The file is opened read-only and only the first sheet is read.
        /// </summary>
        private List<MRMFMDL.VipInfo> GetInfos(string filename, out string message)
        {
            message = "";
            List<MRMFMDL.VipInfo> result = new List<MRMFMDL.VipInfo>();
            StringBuilder messages = new StringBuilder();
            //组装计次卡
            MRMFDAL.TimesCard tdal = new MRMFDAL.TimesCard();
            MRMFDAL.DiscountCard ddal = new MRMFDAL.DiscountCard();
            MRMFDAL.GrantCard gdal = new MRMFDAL.GrantCard();
            MRMFDAL.IntegralCard idal = new MRMFDAL.IntegralCard();
            // Each card-type table is read with an empty filter, and its CardName values become
            // the allowed names for that type, matched per row further down.
            DataTable dt1 = tdal.GetList("").Tables[0];
            List<string> jici = new List<string>();
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                jici.Add(dt1.Rows[i]["CardName"].ToString());
            }
            DataTable dt2 = ddal.GetList("").Tables[0];
            List<string> chuzhe = new List<string>();
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                chuzhe.Add(dt2.Rows[i]["CardName"].ToString());
            }
            DataTable dt3 = gdal.GetList("").Tables[0];
            List<string> zengkuan = new List<string>();
            for (int i = 0; i < dt3.Rows.Count; i++)
            {
                zengkuan.Add(dt3.Rows[i]["CardName"].ToString());
            }
            DataTable dt4 = idal.GetList("").Tables[0];
            List<string> jifen = new List<string>();
            for (int i = 0; i < dt4.Rows.Count; i++)
            {
                jifen.Add(dt4.Rows[i]["CardName"].ToString());
            }
            //所有会员卡号集合
            List<string> allcard = new List<string>();
            MRMFDAL.VipInfo vdal = new MRMFDAL.VipInfo();
            // Seeds the known card numbers from existing members whose isLoss differs from the
            // excluded value, so a sheet row cannot reuse one of them.
            DataTable dtcar = vdal.GetList("isLoss<>'退卡'").Tables[0];
            for (int i = 0; i < dtcar.Rows.Count; i++)
            {
                allcard.Add(dtcar.Rows[i]["CardNum"].ToString());
            }

            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                HSSFWorkbook hssfworkbook = new HSSFWorkbook(fs);
                HSSFSheet sheet = (HSSFSheet)hssfworkbook.GetSheetAt(0);
                // Row 0 must be the header; every later row is a member.
                int startrow = 0;
                for (int i = startrow; i <= sheet.LastRowNum; i++)
                {
                    HSSFRow rows = (HSSFRow)sheet.GetRow(i);
                    if (i == startrow)
                    {
                        #region
                        // All ten header cells are checked after trimming, and each mismatch adds
                        // its own message rather than stopping at the first.
                        if (rows.GetCell(0).StringCellValue.Trim() != "会员姓名")
                        {
                            messages.Append("第一列应为会员姓名，格式不对！");
                            messages.Append("\n");
                            result = null;
                        }
                        if (rows.GetCell(1).StringCellValue.Trim() != "会员电话")
                        {
                            messages.Append("第二列应为会员电话，格式不对！");
                            messages.Append("\n");
                            result = null;
                        }
                        if (rows.GetCell(2).StringCellValue.Trim() != "会员卡号")
                        {
                            messages.Append("第三列应为会员卡号，格式不对！");
                            messages.Append("\n");
                            result = null;
                        }
                        if (rows.GetCell(3).StringCellValue.Trim() != "会员性别")
                        {
                            messages.Append("第四列应为会员性别，格式不对！");
                            messages.Append("\n");
                            result = null;
                        }
                        if (rows.GetCell(4).StringCellValue.Trim() != "卡内金额")
                        {
                            messages.Append("第五列应为卡内金额，格式不对！");
                            messages.Append("\n");
                            result = null;
                        }
                        if (rows.GetCell(5).StringCellValue.Trim() != "赠款金额")
                        {
                            messages.Append("第六列应为赠款金额，格式不对！");
                            messages.Append("\n");
                            result = null;
                        }
                        if (rows.GetCell(6).StringCellValue.Trim() != "卡内余次")
                        {
                            messages.Append("第七列应为卡内余次，格式不对！");
                            messages.Append("\n");
                            result = null;
                        }
                        if (rows.GetCell(7).StringCellValue.Trim() != "会员卡类")
                        {
                            messages.Append("第八列应为会员卡类，格式不对！");
                            messages.Append("\n");
                            result = null;
                        }
                        if (rows.GetCell(8).StringCellValue.Trim() != "会员卡名")
                        {
                            messages.Append("第九列应为会员卡名，格式不对！");
                            messages.Append("\n");
                            result = null;
                        }
                        if (rows.GetCell(9).StringCellValue.Trim() != "欠款金额")
                        {
                            messages.Append("第十列应为欠款金额，格式不对！");
                            messages.Append("\n");
                            result = null;
                        }
                        #endregion
                    }
                    else
                    {
                        // Rows NPOI has no record for, such as blank lines, are skipped without a
                        // message.
                        if (rows == null)
                            continue;
                        MRMFMDL.VipInfo info = new MRMFMDL.VipInfo();
                        info.VipName = Getvalue(rows, 0);
                        info.VipMobile = Getvalue(rows, 1);
                        info.CardNum = Getvalue(rows, 2);
                        if (info.CardNum == "") {
                            // i is zero-based, so i + 1 matches the row number Excel shows; for
                            // example, i = 4 is reported as row 5.
                            messages.Append("第" + (i + 1).ToString() + "行卡号为空");
                            messages.Append("\n");
                            result = null;
                        }
                        //卡号如果重复提示
                        if (allcard.Contains(info.CardNum))
                        {
                            messages.Append("第"+(i+1).ToString()+"行卡号"+info.CardNum+"重复!");
                            messages.Append("\n");
                            result = null;
                        }
                        // Adding the number after the check means a number that appears twice in
                        // the same sheet is reported at its second occurrence.
                        allcard.Add(info.CardNum);
                        info.Sex = Getvalue(rows, 3);
                        string ce = Getvalue(rows, 4);
                        decimal cem = 0;
                        // Amount columns use TryParse, so blank or non-numeric text becomes 0
                        // without an error. Columns 4, 9, 5 and 6 fill CardMoney, QianK, CardGrant
                        // and CardTimes.
                        decimal.TryParse(ce, out cem);
                        info.CardMoney = cem;
                        string de = Getvalue(rows, 9);
                        decimal dem = 0;
                        decimal.TryParse(de, out dem);
                        info.QianK = dem;
                        string er = Getvalue(rows, 5);
                        decimal erm = 0;
                        decimal.TryParse(er, out erm);
                        info.CardGrant = erm;
                        string fe = Getvalue(rows, 6);
                        decimal fem = 0;
                        decimal.TryParse(fe, out fem);
                        info.CardTimes = fem;
                        string cardtype = Getvalue(rows, 7);
                        //卡类没写
                        if (string.IsNullOrEmpty(cardtype))
                        {
                            messages.Append("第" + (i + 1).ToString() + "行卡类不能为空");
                            messages.Append("\n");
                            result = null;
                        }
                        // Only these four type strings are accepted. An empty type fails both this
                        // check and the previous one, so that row gets two messages.
                        if (cardtype != "储折卡" && cardtype != "赠款卡" && cardtype != "计次卡" && cardtype != "积分卡")
                        {
                            messages.Append("第" + (i + 1).ToString() + "行会员卡类错误");
                            messages.Append("\n");
                            result = null;
                        }
                        info.CardType = cardtype;
                        string cardname = Getvalue(rows, 8);
                        info.CardName = cardname;
                        //卡名没写
                        if (string.IsNullOrEmpty(cardname))
                        {
                            messages.Append("第" + (i + 1).ToString() + "行卡名不能为空");
                            messages.Append("\n");
                            result = null;
                        }
                        // Only the name list matching the row's type is consulted; for an
                        // unrecognised type none of these four name checks applies.
                        if (cardtype == "储折卡" && !chuzhe.Contains(cardname))
                        {
                            messages.Append("第" + (i + 1).ToString() + "行只能导入已设置好的卡名");
                            messages.Append("\n");
                            result = null;
                        }
                        if (cardtype == "赠款卡" && !zengkuan.Contains(cardname))
                        {
                            messages.Append("第" + (i + 1).ToString() + "行只能导入已设置好的卡名");
                            messages.Append("\n");
                            result = null;
                        }
                        if (cardtype == "计次卡" && !jici.Contains(cardname))
                        {
                            messages.Append("第" + (i + 1).ToString() + "行只能导入已设置好的卡名");
                            messages.Append("\n");
                            result = null;
                        }
                        if (cardtype == "积分卡" && !jifen.Contains(cardname))
                        {
                            messages.Append("第" + (i + 1).ToString() + "行只能导入已设置好的卡名");
                            messages.Append("\n");
                            result = null;
                        }

                        // Fields not taken from the sheet get fixed defaults, the store values
                        // from Comment, the logged-in user from FrmRellMain and the current time.
                        info.IsLoss = "否";
                        info.KaType = "磁条卡";
                        info.Dianma = Comment.DianDiama;
                        info.Dianming = Comment.DianMing;
                        info.Luming = Comment.LuMing;
                        info.Koubeibi = 0;
                        info.CreateID = FrmRellMain.LoginID;
                        info.CreateName = FrmRellMain.LoginName;
                        info.CreateTime = DateTime.Now;
                        info.VipSpell = uf.ChineseCap(info.VipName);
                        // Once result has been set to null it stays null, so later rows are still
                        // checked for messages but are no longer collected.
                        if (result!=null)
                        result.Add(info);
                    }
                }
                // The text is returned even on success, where it is empty, because button3_Click
                // relies on it only when the list is null.
                message = messages.ToString();
                return result;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "xls文件|*.xls";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string savepath = sfd.FileName;
                // The template is the kh.bin file in the application's startup folder; it is
                // copied unchanged to the chosen path, and the true argument overwrites an
                // existing file there.
                string fname = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "kh.bin");
                if (!File.Exists(fname))
                {
                    ShowBoxWainInfo("样本文件不存在！"); ;
                    return;
                }
                File.Copy(fname, savepath, true);
                ShowBoxTitle("下载成功！");
            }
        }

    }
}
