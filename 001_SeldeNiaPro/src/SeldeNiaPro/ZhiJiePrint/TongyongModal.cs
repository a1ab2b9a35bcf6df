using System;
using System.Collections.Generic;
using System.IO;
using FastReport;

namespace SeldeNiaPro.ZhiJiePrint
{
    /// <summary>
    /// 通用打印实体(FastReport模板的字段MyProperty01…13)
    /// </summary>
    public class TongyongModal
    {
        public string MyProperty01 { get; set; }
        public string MyProperty02 { get; set; }
        public string MyProperty03 { get; set; }
        public string MyProperty04 { get; set; }
        public string MyProperty05 { get; set; }
        public string MyProperty06 { get; set; }
        public string MyProperty07 { get; set; }
        public string MyProperty08 { get; set; }
        public string MyProperty09 { get; set; }
        public string MyProperty10 { get; set; }
        public string MyProperty11 { get; set; }
        public string MyProperty12 { get; set; }
        public string MyProperty13 { get; set; }

        /// <summary>
        /// 用FastReport模板打印
        /// </summary>
        /// <param name="list">主数据</param>
        /// <param name="mingxi">明细数据(没有时为null)</param>
        /// <param name="frxName">模板文件(相对程序目录)</param>
        /// <param name="isShow">是否预览</param>
        public void FastPrint(List<TongyongModal> list, List<TongyongModal> mingxi, string frxName, bool isShow)
        {
            using (Report report = new Report())
            {
                report.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, frxName));
                report.RegisterData(list, "TongyongModal");
                if (mingxi != null)
                {
                    report.RegisterData(mingxi, "Mingxi");
                }
                if (isShow)
                {
                    report.Show();
                }
                else if (report.Prepare())
                {
                    report.PrintPrepared();
                }
            }
        }
    }
}
