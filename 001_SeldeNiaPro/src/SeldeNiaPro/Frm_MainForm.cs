namespace SeldeNiaPro
{
    /// <summary>
    /// 当前登录员工(登录时设置)
    /// </summary>
    public class Frm_MainForm
    {
        /// <summary>登录员工工号</summary>
        public static string LoginID = "";
        /// <summary>登录员工姓名</summary>
        public static string LoginName = "";
    }
}
