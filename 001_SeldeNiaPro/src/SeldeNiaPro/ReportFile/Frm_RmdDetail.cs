/*
 * Shows one or two DataSets of detail rows in a read-only grid. A constructor stores the data, or
 * loads it through MRMFDAL.EmpInfo for the "员工提成" type. The Load handler then copies the first
 * table and appends the first table of the second set. It builds grid columns only for the entries
 * of Columns that the merged table actually has, in the array's order, and a footer label shows
 * the merged row count.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro.ReportFile
{
    /// <summary>
    /// 主界面提醒计数(今日单据、今日办卡、今日充值、充值提醒、今日考勤)的明细列表
    /// </summary>
    public partial class Frm_RmdDetail : Form
    {
        /// <summary>
        /// 显示的列及其标题(其余列不显示)
        /// </summary>
        private static readonly string[,] Columns = new string[,] {
            { "SaleNum", "单号" },
            { "EmpCode", "员工工号" },
            { "EmpName", "员工姓名" },
            { "CheckDate", "考勤时间" },
            { "CardNum", "会员卡号" },
            { "VipName", "会员姓名" },
            { "ClientName", "顾客姓名" },
            { "VipMobile", "手机号码" },
            { "ClientTel", "顾客电话" },
            { "CardType", "卡类型" },
            { "CardName", "卡名称" },
            { "CardMoney", "卡内余额" },
            { "CardTimes", "剩余次数" },
            { "RechargeMoney", "充值金额" },
            { "GrantMoney", "赠送金额" },
            { "VRCardMoney", "充值后余额" },
            { "VRFactMoney", "实收金额" },
            { "TotalMoney", "消费金额" },
            { "TotalFact", "实收金额" },
            { "CardPay", "卡内支付" },
            { "CashPay", "现金支付" },
            { "LastTime", "上次消费" },
            { "VRCreateName", "操作员" },
            { "VRCreateTime", "充值时间" },
            { "CreateName", "操作员" },
            { "CreateTime", "时间" },
            { "XfDeductMoney", "消费提成" },
            { "BCDeductMoney", "办卡提成" },
            { "ChongZhiMoney", "充值提成" },
            { "ElseDeduct", "其他提成" },
            { "TotalDeduct", "提成合计" },
            { "DeductNote", "备注说明" },
            { "Remark", "备注" } };

        /// <summary>
        /// Set only by the constructors, before InitializeComponent, and read once in the Load
        /// handler.
        /// </summary>
        private DataSet GetDs = null;
        private DataSet GetDs2 = null;
        private string GetTitle = "";

        /// <param name="ds">明细数据</param>
        /// <param name="ds2">另一组明细数据(可为 null),接在后面显示</param>
        /// <param name="title">标题</param>
        public Frm_RmdDetail(DataSet ds, DataSet ds2, string title)
        {
            GetDs = ds;
            GetDs2 = ds2;
            GetTitle = title ?? "";
            InitializeComponent();
        }

        /// <summary>
        /// 按类别查询明细。"员工提成":code 为员工编号,start、end 为时间范围("yyyy-MM-dd HH:mm:ss"),
        /// 列出该员工在范围内的每日提成记录
        /// </summary>
        public Frm_RmdDetail(string code, string type, string start, string end)
        {
            // Any type other than "员工提成" leaves GetDs null, so the form opens with an empty grid
            // and "共 0 条".
            GetTitle = type ?? "";
            if (GetTitle == "员工提成")
            {
                // Convert.ToDateTime throws FormatException if start or end can't be parsed,
                // before the form is built.
                GetDs = new MRMFDAL.EmpInfo().GetEmpDeductByCode(code, Convert.ToDateTime(start), Convert.ToDateTime(end));
            }
            InitializeComponent();
        }

        private void Frm_RmdDetail_Load(object sender, EventArgs e)
        {
            this.Text = GetTitle;
            DataTable dt = new DataTable();
            if (GetDs != null && GetDs.Tables.Count > 0)
            {
                // Copied so that merging the second set into dt leaves the caller's table
                // unchanged.
                dt = GetDs.Tables[0].Copy();
            }
            if (GetDs2 != null && GetDs2.Tables.Count > 0)
            {
                // MissingSchemaAction.Add adds columns that exist only in the second table, so its
                // extra fields can still be shown. If GetDs was null or had no tables, dt takes
                // the second table's schema and rows.
                dt.Merge(GetDs2.Tables[0], false, MissingSchemaAction.Add);
            }
            // 充值记录视图里 CreateName/CreateTime 是办卡的,不显示
            bool recharge = dt.Columns.Contains("VRCreateTime");
            // Without this, binding would add a column for every data field, while only the listed
            // names are wanted. Clear also drops any columns the designer added.
            dgvDetail.AutoGenerateColumns = false;
            dgvDetail.Columns.Clear();
            for (int i = 0; i < Columns.GetLength(0); i++)
            {
                string name = Columns[i, 0];
                if (!dt.Columns.Contains(name))
                {
                    continue;
                }
                if (recharge && (name == "CreateName" || name == "CreateTime"))
                {
                    continue;
                }
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = name;
                col.DataPropertyName = name;
                col.HeaderText = Columns[i, 1];
                col.ReadOnly = true;
                // Only DateTime-typed columns get this format, so dates stored as text show as
                // stored.
                if (dt.Columns[name].DataType == typeof(DateTime))
                {
                    col.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
                }
                dgvDetail.Columns.Add(col);
            }
            dgvDetail.DataSource = dt;
            // Counts the rows of both sets after the merge.
            lblCount.Text = string.Format("共 {0} 条", dt.Rows.Count);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
