// Stand-in for the cloud backup service of the program's maker: hosts BackUpService (WCF,
// basicHttpBinding) at http://127.0.0.1:PORT/BackUp.svc, the address of the program's client endpoint
// BasicHttpBinding_IBackUp.
// Start: BackUpServer.exe [port] [folder] [--store code,password,backups[,endDate yyyy-MM-dd[,wxPush]]]...
// (defaults 8083 and ./BackUpServer-data); --store adds or replaces a store. It listens on 127.0.0.1
// only and prints one line "BackUpServer listening on http://127.0.0.1:PORT/BackUp.svc" once it
// answers. In a test: new BackUpHost(port, folder).Start(), Service.SetStore(...), then Dispose().
using System;
using System.Globalization;
using System.ServiceModel;
using System.Threading;

namespace BackUpServer
{
    public sealed class BackUpHost : IDisposable
    {
        private ServiceHost host;

        public int Port { get; private set; }
        public BackUpService Service { get; private set; }
        public string Url { get { return "http://127.0.0.1:" + Port + "/BackUp.svc"; } }

        public BackUpHost(int port, string folder)
        {
            Port = port;
            Service = new BackUpService(folder);
        }

        public void Start()
        {
            BasicHttpBinding binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                // Exact: listen on 127.0.0.1 itself, not on every address
                HostNameComparisonMode = HostNameComparisonMode.Exact,
            };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            host = new ServiceHost(Service);
            host.AddServiceEndpoint(typeof(IBackUp), binding, new Uri(Url));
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
            int port = 8083;
            string folder = "BackUpServer-data";
            var stores = new System.Collections.Generic.List<string[]>();
            int n = 0;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--store" && i + 1 < args.Length) stores.Add(args[++i].Split(','));
                else if (n++ == 0) port = int.Parse(args[i]);
                else folder = args[i];
            }
            BackUpHost server = new BackUpHost(port, folder);
            foreach (string[] s in stores)
            {
                if (s.Length < 3) { Console.Error.WriteLine("--store takes code,password,backups[,endDate[,wxPush]]"); return 2; }
                server.Service.SetStore(s[0], s[1], int.Parse(s[2]),
                    s.Length > 3 && s[3] != "" ? DateTime.ParseExact(s[3], "yyyy-MM-dd", CultureInfo.InvariantCulture) : (DateTime?)null,
                    s.Length > 4 && s[4] != "" ? int.Parse(s[4]) : (int?)null);
            }
            server.Start();
            Console.WriteLine("BackUpServer listening on " + server.Url + " (folder " + server.Service.Folder + ")");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
