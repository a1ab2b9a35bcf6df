// Stand-in for the RF card reader (DcCardfei, over the reader's driver DLL): no card lies on the reader here.
// ReadCard gives an empty ShePinCardModal; writes change nothing and report failure.
namespace SeldeNiaPro
{
    public class DcCardfei
    {
        /// <summary>打开读卡器</summary>
        public int InitIC()
        {
            return -1;
        }

        /// <summary>关闭读卡器</summary>
        public int ExitIC()
        {
            return 0;
        }

        /// <summary>读卡:读卡器上没有卡,卡号等都为空</summary>
        public bool ReadCard(out ShePinCardModal CardModal)
        {
            CardModal = new ShePinCardModal();
            return false;
        }

        /// <summary>写卡内余额:没有卡,写不进</summary>
        public bool WriteCard4Money(string money)
        {
            return false;
        }

        /// <summary>写店代码、卡号等:没有卡,写不进</summary>
        public bool WriteCard_Diama_KaHao(ShePinCardModal CardModal)
        {
            return false;
        }

        /// <summary>读卡密码并写新卡密码:没有卡,写不进</summary>
        public bool ReadPwdWriteCardPwd3()
        {
            return false;
        }
    }
}
