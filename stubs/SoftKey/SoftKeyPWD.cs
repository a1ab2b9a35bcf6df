// Stand-in for the USB licence dongle's SDK class SoftKeyPWD (Frm_Login.ShiFouJiHuo).
// No dongle is attached here: FindPort finds none (non-zero).
namespace WFA加密狗加密
{
    public class SoftKeyPWD
    {
        /// <summary>找加密锁:这里没有加密锁,返回非0</summary>
        public int FindPort(int start, ref string KeyPath)
        {
            KeyPath = "";
            return -92;
        }
    }
}
