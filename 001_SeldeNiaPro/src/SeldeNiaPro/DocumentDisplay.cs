namespace SeldeNiaPro
{
    /// <summary>
    /// 表格列的说明:列名、绑定的字段、列标题
    /// </summary>
    public class DocumentDisplay
    {
        /// <summary>列名</summary>
        public string Name { get; set; }
        /// <summary>绑定的字段</summary>
        public string DataPropertyName { get; set; }
        /// <summary>列标题</summary>
        public string HeaderText { get; set; }
    }
}
