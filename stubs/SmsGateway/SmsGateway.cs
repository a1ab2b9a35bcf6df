// Stand-in for the SMS gateway of the program's maker: the HTTP service that DuanXinHelp sends text
// messages through (its address is the setting DuanXinGateway, http://127.0.0.1:8085/hy/ by default).
// It does what the gateway does for the two requests the code sends, and nothing more:
//   GET /hy/?uid=U&auth=A&mobile=M&msg=T&expid=0   sends message T (URL-encoded GBK) to M (one number, or
//       several separated by commas): each number is recorded as one line of sms.log in the folder and
//       the reply is "0", which DuanXinHelp reads as sent. A request without uid, mobile or msg is
//       answered "-1", a wrong auth "-2", a spent balance "-3" (no "0" in them: DuanXinHelp reads them as
//       failed).
//   GET /hy/m?uid=U&auth=A   answers the account's remaining message count (a number), as
//       DuanXinHelp.GetDuanXianTiaoShu reads it.
// auth is md5(account + password), lowercase hex over UTF-8, as DuanXinHelp makes it. Accounts given
// with --account uid,account,password are checked; with none given every uid is accepted. Each account
// starts with --balance messages (10000), less the messages recorded for it in sms.log.
// sms.log (UTF-8), one line per message: time (yyyy-MM-dd HH:mm:ss) TAB uid TAB mobile TAB text, with
// backslash, tab, CR and LF in the text written as \\, \t, \r and \n.
// Start: SmsGateway.exe [port] [folder] [--balance N] [--account uid,account,password]...
// (defaults 8085 and ./SmsGateway-data); it listens on 127.0.0.1 only and prints one line
// "SmsGateway listening on http://127.0.0.1:PORT/hy/" once it answers. In a test: new Gateway(port,
// folder).Start(), then Dispose().
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;

namespace SmsGateway
{
    public sealed class Gateway : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly object logLock = new object();
        private readonly Dictionary<string, string> authByUid = new Dictionary<string, string>();
        private Thread loop;

        public int Port { get; private set; }
        public string Folder { get; private set; }
        public int Balance { get; set; }
        /// <summary>The log of sent messages: one line per number, see the file's top.</summary>
        public string LogPath { get { return Path.Combine(Folder, "sms.log"); } }
        public string Url { get { return "http://127.0.0.1:" + Port + "/hy/"; } }

        public Gateway(int port, string folder)
        {
            Port = port;
            Folder = Path.GetFullPath(folder);
            Balance = 10000;
        }

        /// <summary>An account whose auth the gateway checks: md5(account + password).</summary>
        public void AddAccount(string uid, string account, string password)
        {
            authByUid[uid] = Md5(account + password);
        }

        public void Start()
        {
            Directory.CreateDirectory(Folder);
            listener.Prefixes.Add(Url);
            listener.Start();
            loop = new Thread(Listen) { IsBackground = true, Name = "SmsGateway" };
            loop.Start();
        }

        public void Dispose()
        {
            try { listener.Close(); } catch (ObjectDisposedException) { }
        }

        /// <summary>The messages recorded so far, one entry per line of sms.log.</summary>
        public List<SmsRecord> Messages()
        {
            lock (logLock)
            {
                if (!File.Exists(LogPath)) return new List<SmsRecord>();
                return File.ReadAllLines(LogPath, Encoding.UTF8).Where(l => l.Length > 0).Select(SmsRecord.Parse).ToList();
            }
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    try { context.Response.StatusCode = 500; context.Response.Close(); } catch (Exception) { }
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string raw = context.Request.RawUrl;
            int q = raw.IndexOf('?');
            string path = q < 0 ? raw : raw.Substring(0, q);
            // The message text comes URL-encoded as GBK bytes (DuanXinHelp encodes it so).
            NameValueCollection query = HttpUtility.ParseQueryString(q < 0 ? "" : raw.Substring(q + 1), Encoding.GetEncoding("GBK"));
            string reply;
            int status = 200;
            if (path == "/hy/" || path == "/hy")
                reply = Send(query);
            else if (path == "/hy/m")
                reply = Remaining(query);
            else
            {
                status = 404;
                reply = "not found";
            }
            byte[] body = Encoding.UTF8.GetBytes(reply);
            context.Response.StatusCode = status;
            // one request per connection: a second request on a kept-alive connection was at times never answered by Mono's HttpListener
            context.Response.KeepAlive = false;
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.OutputStream.Close();
        }

        private bool Authorised(NameValueCollection query)
        {
            if (authByUid.Count == 0) return true;
            string auth;
            return query["uid"] != null && authByUid.TryGetValue(query["uid"], out auth)
                && string.Equals(auth, query["auth"], StringComparison.OrdinalIgnoreCase);
        }

        private string Send(NameValueCollection query)
        {
            string uid = query["uid"], mobile = query["mobile"], msg = query["msg"];
            if (string.IsNullOrEmpty(uid) || string.IsNullOrWhiteSpace(mobile) || string.IsNullOrEmpty(msg))
                return "-1";
            if (!Authorised(query))
                return "-2";
            string[] numbers = mobile.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(n => n.Trim()).Where(n => n.Length > 0).ToArray();
            lock (logLock)
            {
                if (Sent(uid) + numbers.Length > Balance)
                    return "-3";
                string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                StringBuilder lines = new StringBuilder();
                foreach (string number in numbers)
                    lines.Append(time).Append('\t').Append(uid).Append('\t').Append(number).Append('\t').Append(Escape(msg)).Append('\n');
                Directory.CreateDirectory(Folder);
                File.AppendAllText(LogPath, lines.ToString(), new UTF8Encoding(false));
            }
            return "0";
        }

        private string Remaining(NameValueCollection query)
        {
            string uid = query["uid"];
            if (string.IsNullOrEmpty(uid)) return "-1";
            if (!Authorised(query)) return "-2";
            lock (logLock)
                return (Balance - Sent(uid)).ToString();
        }

        private int Sent(string uid)
        {
            if (!File.Exists(LogPath)) return 0;
            return File.ReadAllLines(LogPath, Encoding.UTF8).Count(l => l.Split('\t').Length >= 4 && l.Split('\t')[1] == uid);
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

        private static string Md5(string input)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        }

        public static int Main(string[] args)
        {
            List<string> positional = new List<string>();
            int balance = 10000;
            List<string[]> accounts = new List<string[]>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--balance" && i + 1 < args.Length) balance = int.Parse(args[++i]);
                else if (args[i] == "--account" && i + 1 < args.Length) accounts.Add(args[++i].Split(','));
                else positional.Add(args[i]);
            }
            int port = positional.Count > 0 ? int.Parse(positional[0]) : 8085;
            string folder = positional.Count > 1 ? positional[1] : "SmsGateway-data";
            Gateway gateway = new Gateway(port, folder) { Balance = balance };
            foreach (string[] a in accounts)
            {
                if (a.Length != 3) { Console.Error.WriteLine("--account takes uid,account,password"); return 2; }
                gateway.AddAccount(a[0], a[1], a[2]);
            }
            gateway.Start();
            Console.WriteLine("SmsGateway listening on " + gateway.Url + " (log " + gateway.LogPath + ")");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }

    /// <summary>One line of sms.log.</summary>
    public sealed class SmsRecord
    {
        public DateTime Time { get; set; }
        public string Uid { get; set; }
        public string Mobile { get; set; }
        public string Text { get; set; }

        public static SmsRecord Parse(string line)
        {
            string[] f = line.Split('\t');
            return new SmsRecord
            {
                Time = DateTime.ParseExact(f[0], "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture),
                Uid = f[1],
                Mobile = f[2],
                Text = Gateway.Unescape(f[3]),
            };
        }
    }
}
