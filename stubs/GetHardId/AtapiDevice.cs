// Stand-in for the ATAPI hard-disk id library GetHardId (Frm_Login.GetDiskInfo).
// No ATAPI disk can be asked here: the serial number comes back empty.
namespace GetHardId
{
    public class HardDiskInfo
    {
        public string SerialNumber = "";
    }

    public class AtapiDevice
    {
        public static HardDiskInfo GetHddInfo(byte driveIndex)
        {
            return new HardDiskInfo();
        }
    }
}
