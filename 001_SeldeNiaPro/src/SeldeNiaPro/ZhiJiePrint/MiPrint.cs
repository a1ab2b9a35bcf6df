using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using Microsoft.Reporting.WinForms;

namespace SeldeNiaPro.ZhiJiePrint
{
    /// <summary>
    /// 直接打印小票(不预览):RDLC报表渲染成EMF页,送默认打印机
    /// </summary>
    public class MiPrint
    {
        /// <summary>纸张高度(百分之一英寸)</summary>
        public int Height { get; set; }
        /// <summary>报表中的数据集名称</summary>
        public string MiDataSetName { get; set; }

        private List<Stream> m_streams;
        private int m_currentPageIndex;

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="dt">数据</param>
        /// <param name="reportPath">报表文件(相对程序目录)</param>
        public bool Run(DataTable dt, string reportPath)
        {
            return Print(dt, reportPath);
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="list">数据(实体列表)</param>
        /// <param name="reportPath">报表文件(相对程序目录)</param>
        public bool Run(IEnumerable list, string reportPath)
        {
            return Print(list, reportPath);
        }

        private bool Print(object data, string reportPath)
        {
            LocalReport report = new LocalReport();
            report.ReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, reportPath);
            report.DataSources.Add(new ReportDataSource(MiDataSetName, data));
            Export(report);
            if (m_streams.Count > 0)
            {
                PrintDocument printDoc = new PrintDocument();
                printDoc.DefaultPageSettings.PaperSize = new PaperSize("MiPrint", printDoc.DefaultPageSettings.PaperSize.Width, Height);
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                m_currentPageIndex = 0;
                printDoc.Print();
            }
            foreach (Stream stream in m_streams)
            {
                stream.Close();
            }
            return true;
        }

        /// <summary>
        /// 报表渲染为EMF页(程序目录下的*.EMF打印缓存文件)
        /// </summary>
        private void Export(LocalReport report)
        {
            string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat></DeviceInfo>";
            Warning[] warnings;
            m_streams = new List<Stream>();
            report.Render("Image", deviceInfo, CreateStream, out warnings);
            foreach (Stream stream in m_streams)
            {
                stream.Position = 0;
            }
        }

        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + "." + fileNameExtension), FileMode.Create);
            m_streams.Add(stream);
            return stream;
        }

        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);
            ev.Graphics.DrawImage(pageImage, ev.PageBounds);
            m_currentPageIndex++;
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }
    }
}
