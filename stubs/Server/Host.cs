// Stand-in for the web server that MIVINEXManage calls: hosts one ASP.NET application
// (web.config, bin/) and feeds it from an HttpListener on 127.0.0.1.
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace MIVINEXServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", dir);
            host.Start(port);
            Console.WriteLine("listening on http://127.0.0.1:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }
    }

    /// <summary>Lives in the application's domain and hands each request to ASP.NET.</summary>
    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Start(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext ctx = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => HttpRuntime.ProcessRequest(new ListenerWorkerRequest(ctx)));
                }
            }) { IsBackground = true }.Start();
        }
    }

    /// <summary>One HttpListener request as ASP.NET sees it.</summary>
    public class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private readonly HttpListenerContext ctx;
        private readonly string path;

        public ListenerWorkerRequest(HttpListenerContext ctx)
            : base("", ctx.Request.Url.Query.TrimStart('?'), null)
        {
            this.ctx = ctx;
            // One request a connection: a kept-alive connection stalls the SOAP client's next call.
            ctx.Response.KeepAlive = false;
            path = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath);
            // The upload folder is served as /upload/ and /Upload/ alike.
            if (path.StartsWith("/Upload/", StringComparison.OrdinalIgnoreCase)) path = "/upload/" + path.Substring(8);
        }

        public override string GetUriPath() { return path; }

        public override string GetFilePath() { return path; }

        /// <summary>
        /// Path info is always empty in this stub, so the whole URL path is taken as the file path;
        /// IIS would split a tail such as /Method after an .asmx page off into path info.
        /// </summary>
        public override string GetPathInfo() { return ""; }

        public override string GetFilePathTranslated()
        {
            return Path.Combine(HttpRuntime.AppDomainAppPath, path.TrimStart('/'));
        }

        public override string GetHttpVerbName() { return ctx.Request.HttpMethod; }

        public override string GetHttpVersion() { return "HTTP/" + ctx.Request.ProtocolVersion; }

        public override string GetRemoteAddress() { return ctx.Request.RemoteEndPoint.Address.ToString(); }

        public override int GetRemotePort() { return ctx.Request.RemoteEndPoint.Port; }

        public override string GetLocalAddress() { return ctx.Request.LocalEndPoint.Address.ToString(); }

        public override int GetLocalPort() { return ctx.Request.LocalEndPoint.Port; }

        public override string GetKnownRequestHeader(int index)
        {
            return ctx.Request.Headers[GetKnownRequestHeaderName(index)];
        }

        public override string GetUnknownRequestHeader(string name) { return ctx.Request.Headers[name]; }

        public override string[][] GetUnknownRequestHeaders()
        {
            var headers = new System.Collections.Generic.List<string[]>();
            foreach (string name in ctx.Request.Headers.AllKeys)
            {
                if (GetKnownRequestHeaderIndex(name) < 0) headers.Add(new[] { name, ctx.Request.Headers[name] });
            }
            return headers.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return null; }

        public override bool IsEntireEntityBodyIsPreloaded() { return false; }

        public override int ReadEntityBody(byte[] buffer, int size)
        {
            return ReadEntityBody(buffer, 0, size);
        }

        public override int ReadEntityBody(byte[] buffer, int offset, int size)
        {
            return ctx.Request.InputStream.Read(buffer, offset, size);
        }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            ctx.Response.StatusCode = statusCode;
            ctx.Response.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            switch (name.ToLowerInvariant())
            {
                case "content-length": ctx.Response.ContentLength64 = long.Parse(value); break;
                case "content-type": ctx.Response.ContentType = value; break;
                case "transfer-encoding": case "connection": case "keep-alive": case "date": case "server": break;
                default: ctx.Response.AddHeader(name, value); break;
            }
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            ctx.Response.OutputStream.Write(data, 0, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream fs = File.OpenRead(filename))
            {
                // A length of -1 means the rest of the file.
                fs.Seek(offset, SeekOrigin.Begin);
                byte[] buffer = new byte[length < 0 ? fs.Length - offset : length];
                int read = fs.Read(buffer, 0, buffer.Length);
                ctx.Response.OutputStream.Write(buffer, 0, read);
            }
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            throw new NotSupportedException();
        }

        public override void FlushResponse(bool finalFlush)
        {
            ctx.Response.OutputStream.Flush();
        }

        public override void EndOfRequest()
        {
            ctx.Response.Close();
        }
    }
}
