// Stand-in for the head-office member service of the program's maker: answers the SOAP 1.1
// document/literal requests that an ASMX client proxy (SoapHttpClientProtocol) sends, over an
// HttpListener, for the methods of a service object marked [SoapOperation]. Each request and reply is
// read and written with the XmlSerializer member mappings that the proxy itself uses: the call is the
// element named after the method, holding one element per in-parameter; the reply is
// "<Method>Response", holding "<Method>Result" then one element per out-parameter. A method that
// throws answers a SOAP fault (the proxy raises SoapException).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace WebvipServer
{
    /// <summary>Marks a method that the SoapHost answers.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class SoapOperationAttribute : Attribute
    {
    }

    public sealed class SoapHost : IDisposable
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private sealed class Operation
        {
            public MethodInfo Method;
            public XmlSerializer Request;
            public XmlSerializer Response;
        }

        private readonly object service;
        private readonly string ns;
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Operation> operations = new Dictionary<string, Operation>();
        private readonly object callLock = new object();
        private Thread loop;

        /// <param name="service">The object whose [SoapOperation] methods are answered.</param>
        /// <param name="ns">The service namespace (the proxy's RequestNamespace/ResponseNamespace).</param>
        /// <param name="url">The address to answer, e.g. http://127.0.0.1:8081/ .</param>
        public SoapHost(object service, string ns, string url)
        {
            this.service = service;
            this.ns = ns;
            listener.Prefixes.Add(url);
            XmlReflectionImporter importer = new XmlReflectionImporter();
            foreach (MethodInfo m in service.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (m.GetCustomAttributes(typeof(SoapOperationAttribute), false).Length == 0) continue;
                List<XmlReflectionMember> ins = new List<XmlReflectionMember>();
                List<XmlReflectionMember> outs = new List<XmlReflectionMember>();
                if (m.ReturnType != typeof(void))
                    outs.Add(new XmlReflectionMember { MemberName = m.Name + "Result", MemberType = m.ReturnType, XmlAttributes = new XmlAttributes() });
                foreach (ParameterInfo p in m.GetParameters())
                {
                    XmlReflectionMember member = new XmlReflectionMember
                    {
                        MemberName = p.Name,
                        MemberType = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType,
                        XmlAttributes = new XmlAttributes(),
                    };
                    (p.IsOut ? outs : ins).Add(member);
                }
                XmlMembersMapping request = importer.ImportMembersMapping(m.Name, ns, ins.ToArray(), true);
                XmlMembersMapping response = importer.ImportMembersMapping(m.Name + "Response", ns, outs.ToArray(), true);
                XmlSerializer[] serializers = XmlSerializer.FromMappings(new XmlMapping[] { request, response });
                operations[m.Name] = new Operation { Method = m, Request = serializers[0], Response = serializers[1] };
            }
        }

        public void Start()
        {
            listener.Start();
            loop = new Thread(Listen) { IsBackground = true, Name = "SoapHost" };
            loop.Start();
        }

        public void Dispose()
        {
            try { listener.Close(); } catch (ObjectDisposedException) { }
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
            // Any GET, including a request for the WSDL, gets a 405 here, unlike an ASMX service,
            // which answers a GET with its help page and a ?WSDL query with the service
            // description. The request path is never checked either, so every address under the
            // listener prefix reaches the same operations, not just the .asmx address.
            if (context.Request.HttpMethod != "POST")
            {
                Write(context.Response, 405, Encoding.UTF8.GetBytes("SOAP 1.1 POST only"), "text/plain; charset=utf-8");
                return;
            }
            byte[] reply;
            int status = 200;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(context.Request.InputStream);
                // The operation is picked by the name and namespace of the first element inside
                // the Body, and the SOAPAction header is ignored, whereas an ASMX service routes
                // by SOAPAction by default.
                XmlElement body = doc.DocumentElement == null ? null : doc.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Body" && e.NamespaceURI == SoapNs);
                XmlElement call = body == null ? null : body.ChildNodes.OfType<XmlElement>().FirstOrDefault();
                Operation op;
                if (call == null || call.NamespaceURI != ns || !operations.TryGetValue(call.LocalName, out op))
                    throw new InvalidOperationException("没有这个操作：" + (call == null ? "" : "{" + call.NamespaceURI + "}" + call.LocalName));
                object[] given = (object[])op.Request.Deserialize(new XmlNodeReader(call));
                ParameterInfo[] parameters = op.Method.GetParameters();
                object[] args = new object[parameters.Length];
                int g = 0;
                for (int i = 0; i < parameters.Length; i++)
                    if (!parameters[i].IsOut)
                        args[i] = g < given.Length ? given[g++] : null;
                object result;
                // Requests are taken one at a time on the single listening thread, and each call
                // also runs under this lock, whereas an ASMX service can run several calls at the
                // same time.
                lock (callLock)
                {
                    try { result = op.Method.Invoke(service, args); }
                    catch (TargetInvocationException ex) { throw ex.InnerException; }
                }
                List<object> results = new List<object>();
                if (op.Method.ReturnType != typeof(void)) results.Add(result);
                for (int i = 0; i < parameters.Length; i++)
                    if (parameters[i].IsOut) results.Add(args[i]);
                reply = Envelope(w => op.Response.Serialize(w, results.ToArray()));
            }
            catch (Exception ex)
            {
                status = 500;
                reply = Envelope(w =>
                {
                    w.WriteStartElement("soap", "Fault", SoapNs);
                    w.WriteElementString("faultcode", "soap:Server");
                    w.WriteElementString("faultstring", ex.Message);
                    w.WriteElementString("detail", "");
                    w.WriteEndElement();
                });
            }
            Write(context.Response, status, reply, "text/xml; charset=utf-8");
        }

        private static byte[] Envelope(Action<XmlWriter> writeBody)
        {
            MemoryStream ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", SoapNs);
                writeBody(w);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            return ms.ToArray();
        }

        private static void Write(HttpListenerResponse response, int status, byte[] body, string contentType)
        {
            response.StatusCode = status;
            // one request per connection: a second request on a kept-alive connection was at times never answered by Mono's HttpListener
            response.KeepAlive = false;
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.OutputStream.Close();
        }
    }
}
