using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 上传今日账目(网络版):打开后在后台算出今天的店账单(ZongbuBillHelper,与营业账目同样的统计),
    /// 记为"未上传"的店账单(说明"手动"),再把所有未上传的店账单传到总部(Wangluohelper.ShaungchuanDianbill),
    /// 传成功的改为已上传。全部成功时 DialogResult 为 OK,否则为 Abort;等待时显示提示
    /// </summary>
    public partial class Frmwaitmi : Form
    {
        public Frmwaitmi()
        {
            InitializeComponent();
        }

        private void Frmwaitmi_Shown(object sender, EventArgs e)
        {
            Thread thread = new Thread(Shangchuan);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Shangchuan()
        {
            bool isOK = false;
            try
            {
                isOK = ShangchuanJinRiZhangMu();
            }
            catch
            {
                isOK = false;
            }
            BeginInvoke(new MethodInvoker(delegate
            {
                DialogResult = isOK ? DialogResult.OK : DialogResult.Abort;
            }));
        }

        /// <summary>
        /// 记今天的店账单并上传所有未上传的店账单,全部传成功时为 true
        /// </summary>
        private bool ShangchuanJinRiZhangMu()
        {
            MRMFDAL.DianBillDal db = new MRMFDAL.DianBillDal();
            DateTime today = DateTime.Today;
            MRMFMDL.DianBill bill = new ZongbuBillHelper().InitialTreeview(today);
            bill.Dianma = Comment.DianDiama;
            bill.Dianming = Comment.DianMing;
            bill.Luming = Comment.LuMing;
            bill.Shuoming = "手动";
            bill.BillTime = today;
            bill.Createtime = DateTime.Now;
            bill.State = "未上传";
            bill.Remark = today.ToString("yyyy-MM-dd");
            if (!db.Add(bill))
            {
                return false;
            }

            List<MRMFMDL.DianBill> listbill = new List<MRMFMDL.DianBill>();
            StringBuilder sb = new StringBuilder();
            DataTable dt = db.GetList("State ='未上传'").Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                MRMFMDL.DianBill billinfo = db.DataRowToModel(row);
                listbill.Add(billinfo);
                sb.Append(billinfo.ID + ",");
            }
            if (listbill.Count == 0)
            {
                return true;
            }
            if (!new Wangluohelper().ShaungchuanDianbill(listbill))
            {
                return false;
            }
            return db.UpdateIdState(sb.ToString().TrimEnd(','));
        }
    }
}
