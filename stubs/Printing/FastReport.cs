// Stand-in for the FastReport engine (FastReport.Report): the members ZhiJiePrint.TongyongModal uses.
// Prepare produces no pages here, so nothing is shown or printed.
using System;
using System.Collections;

namespace FastReport
{
    public class Report : IDisposable
    {
        /// <summary>载入报表模板(.frx):这里不读</summary>
        public void Load(string fileName)
        {
        }

        /// <summary>注册数据源</summary>
        public void RegisterData(IEnumerable data, string name)
        {
        }

        /// <summary>生成报表:这里不生成页</summary>
        public bool Prepare()
        {
            return false;
        }

        /// <summary>预览</summary>
        public void Show()
        {
        }

        /// <summary>打印已生成的页</summary>
        public void PrintPrepared()
        {
        }

        public void Dispose()
        {
        }
    }
}
