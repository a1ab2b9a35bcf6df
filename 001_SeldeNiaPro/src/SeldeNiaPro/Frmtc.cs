using System;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 本单提成:为所选消费行输入一次性的服务(师傅)提成和助理提成比例,确定后由调用者取 Fuwuticheng / Zhuliticheng
    /// </summary>
    public partial class Frmtc : Form
    {
        public Frmtc()
        {
            InitializeComponent();
        }

        /// <summary>服务(师傅)提成</summary>
        public double Fuwuticheng { get; set; }
        /// <summary>助理提成</summary>
        public double Zhuliticheng { get; set; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Fuwuticheng = (double)nudFuwu.Value;
            Zhuliticheng = (double)nudZhuli.Value;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
