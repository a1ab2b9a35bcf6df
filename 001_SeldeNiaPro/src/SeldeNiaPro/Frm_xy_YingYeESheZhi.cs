using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 营业额设置:营业账目的"营业收入总额"加哪些账目(加项,存 ShopInfo.JiaXiang)、"营业支出总额"减哪些账目
    /// (减项,存 ShopInfo.JianXiang);两项都是勾选的账目名用","连起来。营业账目窗体按账目名是否在其中计算
    /// </summary>
    public partial class Frm_xy_YingYeESheZhi : Form
    {
        private MRMFDAL.ShopInfo dalshop = new MRMFDAL.ShopInfo();

        public Frm_xy_YingYeESheZhi()
        {
            InitializeComponent();
        }

        private void Frm_xy_YingYeESheZhi_Load(object sender, EventArgs e)
        {
            MRMFMDL.ShopInfo shop = GetShop();
            SetChecked(clbJiaXiang, shop == null ? "" : shop.JiaXiang);
            SetChecked(clbJianXiang, shop == null ? "" : shop.JianXiang);
        }

        /// <summary>
        /// 店铺信息(第一条),没有时为 null
        /// </summary>
        private MRMFMDL.ShopInfo GetShop()
        {
            DataSet ds = dalshop.GetList("");
            if (ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            return dalshop.GetModel(Convert.ToInt32(ds.Tables[0].Rows[0]["ID"]));
        }

        private static void SetChecked(CheckedListBox clb, string xiang)
        {
            List<string> names = new List<string>((xiang ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.SetItemChecked(i, names.Contains(clb.Items[i].ToString()));
            }
        }

        private static string GetChecked(CheckedListBox clb)
        {
            List<string> names = new List<string>();
            foreach (object item in clb.CheckedItems)
            {
                names.Add(item.ToString());
            }
            return string.Join(",", names.ToArray());
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            MRMFMDL.ShopInfo shop = GetShop();
            bool ok;
            if (shop == null)
            {
                shop = new MRMFMDL.ShopInfo();
                shop.JiaXiang = GetChecked(clbJiaXiang);
                shop.JianXiang = GetChecked(clbJianXiang);
                shop.CreateID = Frm_MainForm.LoginID;
                shop.CreateName = Frm_MainForm.LoginName;
                shop.CreateTime = DateTime.Now;
                ok = dalshop.Add(shop) > 0;
            }
            else
            {
                shop.JiaXiang = GetChecked(clbJiaXiang);
                shop.JianXiang = GetChecked(clbJianXiang);
                ok = dalshop.Update(shop);
            }
            if (ok)
            {
                MessageBox.Show("保存成功！");
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("保存失败！");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
