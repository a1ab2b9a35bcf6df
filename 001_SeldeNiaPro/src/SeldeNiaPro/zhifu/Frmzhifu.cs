/*
 * Edits the five payment settings as rows of the key-value table. On load, each text box is filled
 * from the row whose Mkey equals a ZhifuEnum name. On save, the rows tagged with Remark are
 * deleted and one row per enum member is added back. The trimmed values are then copied into the
 * static WxPayAPI and Com.Alipay config fields, so they apply at once. GetBox is the one
 * key-to-box map that both paths share.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SeldeNiaPro.zhifu
{
    /// <summary>
    /// 支付配置:微信支付、支付宝的参数,存在 Tbkeyvalues(Mkey 为 ZhifuEnum 的名称,Remark='支付配置');
    /// 主窗体启动时按同样的键读入(FrmRellMain.InitZhifu),保存后立即生效
    /// </summary>
    public partial class Frmzhifu : Form
    {
        private const string Remark = "支付配置";
        private BLL.Tbkeyvalues keybll = new BLL.Tbkeyvalues();
        private MRMFDB.ComLib uf = new MRMFDB.ComLib();

        public Frmzhifu()
        {
            InitializeComponent();
        }

        private void Frmzhifu_Load(object sender, EventArgs e)
        {
            // Every key-value row is read, not only the payment rows. GetBox drops keys it does
            // not know, and if a key appears twice the later row's value wins.
            List<MRMFMDL.Tbkeyvalues> listkey = keybll.GetModelList("");
            if (listkey == null)
            {
                return;
            }
            foreach (MRMFMDL.Tbkeyvalues key in listkey)
            {
                TextBox box = GetBox(key.Mkey);
                if (box != null)
                {
                    box.Text = key.Mvalue;
                }
            }
        }

        private TextBox GetBox(string mkey)
        {
            if (mkey == ZhifuEnum.微信公众号Id.ToString()) return txtWxAppId;
            if (mkey == ZhifuEnum.微信商户号.ToString()) return txtWxMchId;
            if (mkey == ZhifuEnum.微信应用密匙.ToString()) return txtWxKey;
            if (mkey == ZhifuEnum.支付宝APPID.ToString()) return txtAliAppId;
            if (mkey == ZhifuEnum.支付宝PID.ToString()) return txtAliPid;
            return null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The Add calls below run only after this Delete, so a key whose Add fails is left
            // without a row until the next save.
            keybll.Delete(Remark);
            bool ok = true;
            foreach (ZhifuEnum key in new ZhifuEnum[] { ZhifuEnum.微信公众号Id, ZhifuEnum.微信商户号, ZhifuEnum.微信应用密匙, ZhifuEnum.支付宝APPID, ZhifuEnum.支付宝PID })
            {
                MRMFMDL.Tbkeyvalues model = new MRMFMDL.Tbkeyvalues();
                model.Mkey = key.ToString();
                model.Mvalue = GetBox(model.Mkey).Text.Trim();
                model.Remark = Remark;
                // Add is evaluated before ok, so every key is still written after an earlier
                // failure, and ok ends false if any one Add failed.
                ok = keybll.Add(model) && ok;
            }
            // The static config takes the new values even when a save failed.
            WxPayAPI.WxPayConfig.APPID = txtWxAppId.Text.Trim();
            WxPayAPI.WxPayConfig.MCHID = txtWxMchId.Text.Trim();
            WxPayAPI.WxPayConfig.KEY = txtWxKey.Text.Trim();
            Com.Alipay.Config.appId = txtAliAppId.Text.Trim();
            Com.Alipay.Config.pid = txtAliPid.Text.Trim();
            if (ok)
            {
                MessageBox.Show("保存成功！");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                uf.ShowExclamation("保存失败！");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
