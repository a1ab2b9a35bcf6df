// Stand-in for the USB licence dongle's SDK class SoftKey (Frm_Login, FrmRellMain).
// No dongle is attached here: FindPort finds none, and every other call fails (non-zero).
namespace WindowsApplication1
{
    public class SoftKey
    {
        private const int NoDongle = -92;

        /// <summary>找加密锁:这里没有加密锁,返回非0</summary>
        public int FindPort(int start, ref string KeyPath)
        {
            KeyPath = "";
            return NoDongle;
        }

        /// <summary>从加密锁读字符串:没有加密锁,返回非0</summary>
        public int YReadString(ref string outstring, int address, short mylen, string HKey, string LKey, string KeyPath)
        {
            outstring = "";
            return NoDongle;
        }

        /// <summary>加密锁校验:没有加密锁,返回非0</summary>
        public int CheckKeyByEncstring()
        {
            return NoDongle;
        }

        /// <summary>加密锁校验(新算法):没有加密锁,返回非0</summary>
        public int CheckKeyByEncstring_New()
        {
            return NoDongle;
        }
    }
}
