using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Management;

namespace SeldeNiaPro.Class
{
    public class t
    {
        /// <summary>
        /// 获取16位的机器码
        /// </summary>
        public string getxx()
        {
            // Uses only the first processor, the first physical medium and the first disk drive,
            // in that order. Changing the order or the sources changes every machine code.
            ManagementClass mc1 = new ManagementClass("Win32_Processor");
            ManagementObjectCollection moc1 = mc1.GetInstances();
            string strCpuID = null;
            foreach (ManagementObject mo3 in moc1)
            {
                strCpuID = mo3.Properties["ProcessorId"].Value.ToString().Replace(" ", "").Trim();
                break;
            }
            ManagementClass mc2 = new ManagementClass("Win32_PhysicalMedia");
            ManagementObjectCollection moc2 = mc2.GetInstances();
            foreach (ManagementObject mo2 in moc2)
            {
                strCpuID += mo2.Properties["SerialNumber"].Value.ToString().Replace(" ", "").Trim();
                break;
            }
            ManagementClass mc3 = new ManagementClass("Win32_DiskDrive");
            ManagementObjectCollection moc3 = mc3.GetInstances();
            foreach (ManagementObject mo2 in moc3)
            {
                strCpuID += mo2.Properties["Model"].Value.ToString().Replace(" ", "").Trim();
                break;
            }
            // The "xy" suffix is part of the hashed input, so removing or changing it produces
            // different codes for the same hardware.
            string zhi = GetMD5(strCpuID.Trim() + "xy");
            return zhi;
        }

        //加密 md5 32位
        public string CreateMD5Hash(string input)
        {
            // Create a new instance of the MD5 object.
            MD5 md5Hasher = MD5.Create();
            // Convert the input string to a byte array and compute the hash.
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            // With ASCII encoding, every non-ASCII character hashes as '?', so inputs that differ
            // only there give the same hash.
            byte[] data = md5Hasher.ComputeHash(inputBytes);

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // "X2" writes two uppercase digits per byte, so the 16-byte digest becomes 32
                // characters.
                sBuilder.Append(data[i].ToString("X2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();

        }

        //16位
        public static string GetMD5(string str)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // Keeps bytes 4 to 11 of the 16-byte digest, for example "AB-CD-...", which is 8 bytes
            // and 16 hex characters once the dashes are removed. Encoding.Default follows the
            // system code page.
            string ret = BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(str)), 4, 8);
            ret = ret.Replace("-", "");
            return ret;

        }



    }
}
