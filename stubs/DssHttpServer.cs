// Stand-in for the DSS host's web server: on 127.0.0.1, a GET, a GET with a query or a POST on a
// service's path becomes HttpGet, HttpQuery or HttpPost on its main port; an HttpResponseType is
// written as XML of its body's data members with an xml-stylesheet line for its transform, a Fault as
// an error with its text; /mountpoint/ files are served from the folder that stands for it.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;

namespace Microsoft.Dss.Hosting
{
    public partial class DssHost
    {
        HttpListener _listener;

        public void StartHttp(int port)
        {
            _listener = new HttpListener();
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            _listener.BeginGetContext(OnRequest, null);
        }

        void OnRequest(IAsyncResult result)
        {
            HttpListenerContext context;
            try { context = _listener.EndGetContext(result); }
            catch (Exception) { return; }
            _listener.BeginGetContext(OnRequest, null);
            try { Serve(context); }
            catch (Exception e) { Answer(context, HttpStatusCode.InternalServerError, "text/plain", Encoding.UTF8.GetBytes(e.Message)); }
        }

        void Serve(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath;
            if (path.StartsWith("/mountpoint/", StringComparison.OrdinalIgnoreCase))
            {
                string file = MapPath(Uri.UnescapeDataString(path));
                if (File.Exists(file)) Answer(context, HttpStatusCode.OK, path.EndsWith(".xslt") ? "text/xsl" : "application/octet-stream", File.ReadAllBytes(file));
                else Answer(context, HttpStatusCode.NotFound, "text/plain", Encoding.UTF8.GetBytes("Not found"));
                return;
            }
            DsspServiceBase service;
            lock (_services) service = _services.Values.FirstOrDefault(s => string.Equals(s.ServicePath?.TrimEnd('/'), path.TrimEnd('/'), StringComparison.OrdinalIgnoreCase));
            if (service == null)
            {
                Answer(context, HttpStatusCode.NotFound, "text/plain", Encoding.UTF8.GetBytes("No service at " + path));
                return;
            }
            DsspOperation op = request.HttpMethod == "POST" ? new HttpPost(new HttpPostRequestType(context))
                : request.Url.Query.Length > 0 ? new HttpQuery(new HttpQueryRequestType(context))
                : (DsspOperation)new HttpGet(new HttpGetRequestType(context));
            PortSet<HttpResponseType, Fault> reply = (PortSet<HttpResponseType, Fault>)op.ResponsePortSet;
            Arbiter.Activate(Arbiter.Choice(
                Arbiter.Receive<HttpResponseType>(false, reply.P0, r => Answer(context, r)),
                Arbiter.Receive<Fault>(false, reply.P1, f => Answer(context, HttpStatusCode.InternalServerError, "text/plain", Encoding.UTF8.GetBytes(f.ToString()))),
                Arbiter.Receive<DateTime>(false, Arbiter.TimeoutPort(30000), t => Answer(context, HttpStatusCode.GatewayTimeout, "text/plain", new byte[0]))));
            if (!service.MainPort.TryPostUnknownType(op))
                Answer(context, HttpStatusCode.MethodNotAllowed, "text/plain", new byte[0]);
        }

        static void Answer(HttpListenerContext context, HttpResponseType response)
        {
            XDocument document = new XDocument(DataXml.Write(response.Body?.GetType().Name ?? "Response", response.Body));
            if (response.Transform != null)
                document.AddFirst(new XProcessingInstruction("xml-stylesheet", "type=\"text/xsl\" href=\"" + response.Transform + "\""));
            Answer(context, response.StatusCode, "text/xml", Encoding.UTF8.GetBytes(document.ToString()));
        }

        /// <summary>Writes the answer, unless a service has answered the request itself already.</summary>
        static void Answer(HttpListenerContext context, HttpStatusCode status, string contentType, byte[] body)
        {
            try
            {
                context.Response.StatusCode = (int)status;
                context.Response.ContentType = contentType;
                if (status != HttpStatusCode.NotModified && status != HttpStatusCode.NoContent)
                    context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
