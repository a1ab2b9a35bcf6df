using System.Data;

namespace SeldeNiaPro.ReportFile
{
    /// <summary>
    /// 营业账目打印(ZhiJiePrint\Report14.rdlc,数据集 DataSet1)的数据集:表 DTyyzm 一行,
    /// 列 0-39 为账目树各节点的文字,40、41 为起止日期,43 为快捷消费下的计次消费(42 不用)
    /// </summary>
    public class DsYingYeZM : DataSet
    {
        public DsYingYeZM()
        {
            DataSetName = "DsYingYeZM";
            Tables.Add(new DTyyzmDataTable());
        }

        /// <summary>
        /// 营业账目打印行:44 个文字列 yyzm0 … yyzm43
        /// </summary>
        public class DTyyzmDataTable : DataTable
        {
            public const int ColumnCount = 44;

            public DTyyzmDataTable()
                : base("DTyyzm")
            {
                for (int i = 0; i < ColumnCount; i++)
                {
                    Columns.Add("yyzm" + i, typeof(string));
                }
            }
        }
    }
}
