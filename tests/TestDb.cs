using System;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SeldeNiaPro.Tests
{
    /// <summary>A fresh database made from MrmfDB.sql in a temporary folder, with DbHelperOleDb pointed at it.</summary>
    public class TestDb : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "mrmf-" + Guid.NewGuid().ToString("N"));
        public string File { get { return Path.Combine(Folder, "MrmfDB.mdb"); } }
        // thread-pool work a job queues on this database (EmpDeduct.UpdateTCXX) ends before the database goes
        readonly int busyWorkers = BusyWorkers();

        public TestDb()
        {
            // the program sets these date formats at its start (Program.SetDateTimeFormat)
            var culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            culture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            culture.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            // settings a test saved (Properties.Settings.Save) stay in the host's user.config: start from the defaults
            string userConfig = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
            if (System.IO.File.Exists(userConfig)) System.IO.File.Delete(userConfig);
            Directory.CreateDirectory(Folder);
            Sqlite(File, System.IO.File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MrmfDB.sql")));
            MRMFDB.DbHelperOleDb.connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + File;
        }

        /// <summary>Runs SQL through the sqlite3 command line, as the build does.</summary>
        public static string Sqlite(string file, string sql)
        {
            var p = Process.Start(new ProcessStartInfo("sqlite3", "\"" + file + "\"")
            { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false });
            p.StandardInput.Write(sql);
            p.StandardInput.Close();
            string output = p.StandardOutput.ReadToEnd();
            string error = p.StandardError.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0 || error != "") throw new Exception(error);
            return output.Trim();
        }

        public string Sql(string sql) { return Sqlite(File, sql); }

        static int BusyWorkers()
        {
            int max, available, io;
            System.Threading.ThreadPool.GetMaxThreads(out max, out io);
            System.Threading.ThreadPool.GetAvailableThreads(out available, out io);
            return max - available;
        }

        public void Dispose()
        {
            for (DateTime until = DateTime.Now.AddSeconds(5); BusyWorkers() > busyWorkers && DateTime.Now < until; )
                System.Threading.Thread.Sleep(20);
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
