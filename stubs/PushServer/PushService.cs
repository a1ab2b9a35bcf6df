// Stand-in for the WeChat push service of the program's maker: takes each push the program sends and
// records it, and nothing more (no WeChat message leaves this machine). pushes.log in its folder
// (UTF-8) has one line per push: time (yyyy-MM-dd HH:mm:ss) TAB operation (XiaoFPush, JCXFPush,
// JCCZPush, ChongZPush, TuiKPush, SendDuanXinTiXingWay, SendWeChatPush) then TAB name=value for each
// field of the message, in the message's field order; an empty value is a null, and backslash, tab, CR
// and LF in a value are written as \\, \t, \r and \n. Hosted at http://127.0.0.1:PORT/WeChatPush.svc, the address
// of the program's client endpoint BasicHttpBinding_IWeChatPush.
// Start: PushServer.exe [port] [folder] (defaults 8084 and ./PushServer-data); it listens on 127.0.0.1
// only and prints one line "PushServer listening on http://127.0.0.1:PORT/WeChatPush.svc" once it
// answers. In a test: new PushHost(port, folder).Start(), Service.Pushes(), then Dispose().
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Threading;

namespace PushServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public sealed class PushService : IWeChatPush
    {
        private readonly object logLock = new object();

        public string Folder { get; private set; }
        public string LogPath { get { return Path.Combine(Folder, "pushes.log"); } }

        public PushService(string folder)
        {
            Folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(Folder);
        }

        public void XiaoFPush(XiaoFMes mes) { Record("XiaoFPush", mes); }
        public void JCXFPush(JCXFMes mes) { Record("JCXFPush", mes); }
        public void JCCZPush(JCCZMes mes) { Record("JCCZPush", mes); }
        public void ChongZPush(ChongZMes mes) { Record("ChongZPush", mes); }
        public void TuiKPush(TuiKMes mes) { Record("TuiKPush", mes); }
        public void SendDuanXinTiXingWay(VipBirthday mes) { Record("SendDuanXinTiXingWay", mes); }
        public void SendWeChatPush(WeChatPushData mes) { Record("SendWeChatPush", mes); }

        private void Record(string operation, object mes)
        {
            StringBuilder line = new StringBuilder(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)).Append('\t').Append(operation);
            if (mes != null)
                foreach (PropertyInfo p in mes.GetType().GetProperties())
                {
                    object v = p.GetValue(mes, null);
                    line.Append('\t').Append(p.Name).Append('=').Append(Escape(v == null ? "" : Convert.ToString(v, CultureInfo.InvariantCulture)));
                }
            lock (logLock)
            {
                Directory.CreateDirectory(Folder);
                File.AppendAllText(LogPath, line.Append('\n').ToString(), new UTF8Encoding(false));
            }
        }

        /// <summary>The pushes recorded so far, one entry per line of pushes.log.</summary>
        public List<PushRecord> Pushes()
        {
            lock (logLock)
            {
                if (!File.Exists(LogPath)) return new List<PushRecord>();
                return File.ReadAllLines(LogPath, Encoding.UTF8).Where(l => l.Length > 0).Select(PushRecord.Parse).ToList();
            }
        }

        internal static string Escape(string text)
        {
            return text.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        internal static string Unescape(string text)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\' && i + 1 < text.Length)
                {
                    char c = text[++i];
                    sb.Append(c == 't' ? '\t' : c == 'r' ? '\r' : c == 'n' ? '\n' : c);
                }
                else sb.Append(text[i]);
            }
            return sb.ToString();
        }
    }

    /// <summary>One line of pushes.log: the operation and the message's fields.</summary>
    public sealed class PushRecord
    {
        public DateTime Time { get; set; }
        public string Operation { get; set; }
        public Dictionary<string, string> Fields { get; set; }

        public static PushRecord Parse(string line)
        {
            string[] f = line.Split('\t');
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (string kv in f.Skip(2))
            {
                int eq = kv.IndexOf('=');
                fields[kv.Substring(0, eq)] = PushService.Unescape(kv.Substring(eq + 1));
            }
            return new PushRecord
            {
                Time = DateTime.ParseExact(f[0], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                Operation = f[1],
                Fields = fields,
            };
        }
    }

    public sealed class PushHost : IDisposable
    {
        private ServiceHost host;

        public int Port { get; private set; }
        public PushService Service { get; private set; }
        public string Url { get { return "http://127.0.0.1:" + Port + "/WeChatPush.svc"; } }

        public PushHost(int port, string folder)
        {
            Port = port;
            Service = new PushService(folder);
        }

        public void Start()
        {
            // Exact: listen on 127.0.0.1 itself, not on every address
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, HostNameComparisonMode = HostNameComparisonMode.Exact };
            host = new ServiceHost(Service);
            host.AddServiceEndpoint(typeof(IWeChatPush), binding, new Uri(Url));
            host.Open();
        }

        public void Dispose()
        {
            if (host == null) return;
            try { host.Close(); } catch (Exception) { host.Abort(); }
            host = null;
        }

        public static int Main(string[] args)
        {
            PushHost server = new PushHost(args.Length > 0 ? int.Parse(args[0]) : 8084, args.Length > 1 ? args[1] : "PushServer-data");
            server.Start();
            Console.WriteLine("PushServer listening on " + server.Url + " (log " + server.Service.LogPath + ")");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
