// Stand-in for the WeChat Pay SDK's configuration (WxPayAPI.WxPayConfig): the static fields FrmRellMain.InitZhifu sets.
namespace WxPayAPI
{
    public class WxPayConfig
    {
        public static string APPID = "";
        public static string MCHID = "";
        public static string KEY = "";
    }
}
