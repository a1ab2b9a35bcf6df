// Stand-in for the Alipay SDK's configuration (Com.Alipay.Config): the static fields FrmRellMain.InitZhifu sets.
namespace Com.Alipay
{
    public class Config
    {
        public static string appId = "";
        public static string pid = "";
    }
}
