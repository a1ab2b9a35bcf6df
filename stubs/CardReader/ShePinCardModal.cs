// Stand-in data of the RF card reader (see DcCardfei.cs): what one card holds.
namespace SeldeNiaPro
{
    public class ShePinCardModal
    {
        public string CardNums = "";
        public string CardMoney = "";
        public string CardName = "";
        public string CardType = "";
        public string DianDaiMa = "";
        public string DianMing = "";
        public string LuMing = "";
    }
}
