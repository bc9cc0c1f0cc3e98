// Stand-in for the outside services' hosts: one HTTP listener on this machine answering each
// service on its own port, and the SMTP server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace OutsideServices
{
    /// <summary>One service answered over HTTP; Handle writes the whole reply.</summary>
    public abstract class HttpService
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        protected HttpService(string folder)
        {
            Folder = folder;
            Directory.CreateDirectory(folder);
        }

        /// <summary>Where this service keeps its files.</summary>
        public string Folder { get; private set; }

        /// <summary>What the service stands in for, for the start-up lines.</summary>
        public abstract string Name { get; }

        public abstract void Handle(HttpListenerContext context);

        protected static string ReadBody(HttpListenerRequest request)
        {
            using (StreamReader reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
                return reader.ReadToEnd();
        }

        /// <summary>The call a SOAP 1.1 request's body holds (its first element), or null.</summary>
        protected static XmlElement SoapCall(HttpListenerRequest request)
        {
            XmlDocument envelope = new XmlDocument();
            envelope.LoadXml(ReadBody(request));
            XmlNamespaceManager ns = new XmlNamespaceManager(envelope.NameTable);
            ns.AddNamespace("s", SoapNs);
            return envelope.SelectSingleNode("/s:Envelope/s:Body/*", ns) as XmlElement;
        }

        /// <summary>A SOAP 1.1 reply whose body holds this XML.</summary>
        protected static void SoapReply(HttpListenerContext context, string body)
        {
            SoapReply(context, 200, body);
        }

        /// <summary>A SOAP 1.1 client fault with this message.</summary>
        protected static void SoapFault(HttpListenerContext context, string message)
        {
            SoapReply(context, 500, "<s:Fault><faultcode>s:Client</faultcode><faultstring>" + SecurityElement.Escape(message) + "</faultstring></s:Fault>");
        }

        private static void SoapReply(HttpListenerContext context, int status, string body)
        {
            Reply(context, status, "text/xml; charset=utf-8", "<?xml version=\"1.0\" encoding=\"utf-8\"?><s:Envelope xmlns:s=\"" + SoapNs + "\"><s:Body>"
                + body + "</s:Body></s:Envelope>");
        }

        /// <summary>
        /// Whether the secret sent is the one the folder's file of this name holds (its text,
        /// trimmed); with no such file any secret is taken.
        /// </summary>
        protected static bool KeyFileAllows(string folder, string fileName, string sent)
        {
            string file = Path.Combine(folder, fileName);
            return !File.Exists(file) || File.ReadAllText(file).Trim() == sent;
        }

        protected static void Reply(HttpListenerContext context, int status, string contentType, string text)
        {
            byte[] body = Encoding.UTF8.GetBytes(text ?? "");
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }

    /// <summary>
    /// Starts the services on consecutive ports from the first one: NOP Commerce, API2Cart, WSI,
    /// the web shop's SOAP service, S3, SMTP, then PrestaShop; each service's files go in a sub-folder of the
    /// data folder named after it.
    /// </summary>
    public class LocalServices : IDisposable
    {
        public const int DefaultFirstPort = 8601;

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<int, HttpService> services = new Dictionary<int, HttpService>();
        private readonly SmtpServer smtp;

        public LocalServices(string folder, int firstPort)
        {
            services[firstPort] = new NopService(Path.Combine(folder, "nop"));
            services[firstPort + 1] = new CartService(Path.Combine(folder, "api2cart"));
            services[firstPort + 2] = new WsiService(Path.Combine(folder, "wsi"));
            services[firstPort + 3] = new ShopSoapService(Path.Combine(folder, "shop"));
            services[firstPort + 4] = new S3Service(Path.Combine(folder, "s3"));
            smtp = new SmtpServer(Path.Combine(folder, "smtp"), firstPort + 5);
            services[firstPort + 6] = new PrestashopService(Path.Combine(folder, "prestashop"));
            foreach (int port in services.Keys)
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Prefixes.Add("http://localhost:" + port + "/");
            }
        }

        public void Start()
        {
            listener.Start();
            smtp.Start();
            Thread thread = new Thread(Listen) { IsBackground = true, Name = "OutsideServices HTTP" };
            thread.Start();
        }

        public IEnumerable<string> Describe()
        {
            foreach (KeyValuePair<int, HttpService> service in services)
                yield return string.Format("{0}: http://127.0.0.1:{1}/", service.Value.Name, service.Key);
            yield return string.Format("SMTP: 127.0.0.1 port {0}", smtp.Port);
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            try
            {
                // One request a connection, whatever the service answers: a kept-alive connection
                // that the client reuses at once stalled the next call under Mono until its timeout.
                context.Response.KeepAlive = false;
                HttpService service = services[context.Request.Url.Port];
                lock (service)
                    service.Handle(context);
            }
            catch (Exception ex)
            {
                Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url + ": " + ex);
                try
                {
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
                catch (Exception) { }
            }
        }

        public void Dispose()
        {
            smtp.Stop();
            listener.Close();
        }
    }
}
