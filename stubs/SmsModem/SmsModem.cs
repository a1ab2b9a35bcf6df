// Stand-in for the GSM SMS modem ("短信猫", on a serial port through its driver): no modem is attached here.
// Open reports "not connected" (false); Send sends nothing and reports failure.
namespace SeldeNiaPro.Sms
{
    /// <summary>
    /// 短信猫
    /// </summary>
    public class SmsModem
    {
        /// <summary>连接短信猫:没有短信猫,连接不上</summary>
        public bool Open()
        {
            return false;
        }

        /// <summary>发送一条短信:没有短信猫,发不出</summary>
        public bool Send(string phone, string text)
        {
            return false;
        }

        /// <summary>断开短信猫</summary>
        public void Close()
        {
        }
    }
}
