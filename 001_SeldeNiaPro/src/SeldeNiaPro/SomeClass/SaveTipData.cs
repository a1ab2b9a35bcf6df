namespace SeldeNiaPro
{
    /// <summary>
    /// 结账单据里一个人员格子(行×100+列)上次所选的提成设置,再点这个格子时交给 Frm_EmpInfo4XF 带出
    /// </summary>
    public class SaveTipData
    {
        /// <summary>级别提成比例(%)</summary>
        public int TiChengBiLi { get; set; }
        /// <summary>是否按级别提成比例加提</summary>
        public bool IsShiFZD { get; set; }
        /// <summary>是否顾客指定的人员</summary>
        public bool IsZhiDing { get; set; }
        /// <summary>所选员工工号</summary>
        public string GetCode { get; set; }
    }
}
