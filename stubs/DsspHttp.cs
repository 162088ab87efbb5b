// Stand-in for the DSS HTTP operations (Microsoft.Dss.Core.DsspHttp) and the form reader
// (Microsoft.Dss.Core.DsspHttpUtilities): an HTTP request reaches a service as HttpGet, HttpPost or
// HttpQuery carrying its listener context, and an HttpResponseType answers it.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace Microsoft.Dss.Core.DsspHttp
{
    [DataContract]
    public class HttpRequestType
    {
        public HttpListenerContext Context { get; set; }
        public HttpRequestType() { }
        public HttpRequestType(HttpListenerContext context) { Context = context; }
    }

    [DataContract]
    public class HttpGetRequestType : HttpRequestType
    {
        public HttpGetRequestType() { }
        public HttpGetRequestType(HttpListenerContext context) : base(context) { }
    }

    [DataContract]
    public class HttpPostRequestType : HttpRequestType
    {
        public HttpPostRequestType() { }
        public HttpPostRequestType(HttpListenerContext context) : base(context) { }
    }

    [DataContract]
    public class HttpQueryRequestType : HttpRequestType
    {
        public HttpQueryRequestType() { }
        public HttpQueryRequestType(HttpListenerContext context) : base(context) { }
    }

    [DataContract]
    public class HttpResponseType
    {
        public HttpStatusCode StatusCode { get; set; }
        public object Body { get; set; }
        public string Transform { get; set; }

        public HttpResponseType() { }
        public HttpResponseType(object body) : this(HttpStatusCode.OK, body) { }
        public HttpResponseType(HttpStatusCode status, object body) : this(status, body, null) { }
        public HttpResponseType(HttpStatusCode status, object body, string transform)
        {
            StatusCode = status;
            Body = body;
            Transform = transform;
        }
    }

    public class HttpGet : DsspOperation<HttpGetRequestType, PortSet<HttpResponseType, Fault>>
    {
        public HttpGet() { }
        public HttpGet(HttpGetRequestType body) : base(body) { }
        public HttpGet(HttpGetRequestType body, PortSet<HttpResponseType, Fault> responsePort) : base(body, responsePort) { }
    }

    public class HttpPost : DsspOperation<HttpPostRequestType, PortSet<HttpResponseType, Fault>>
    {
        public HttpPost() { }
        public HttpPost(HttpPostRequestType body) : base(body) { }
        public HttpPost(HttpPostRequestType body, PortSet<HttpResponseType, Fault> responsePort) : base(body, responsePort) { }
    }

    public class HttpQuery : DsspOperation<HttpQueryRequestType, PortSet<HttpResponseType, Fault>>
    {
        public HttpQuery() { }
        public HttpQuery(HttpQueryRequestType body) : base(body) { }
        public HttpQuery(HttpQueryRequestType body, PortSet<HttpResponseType, Fault> responsePort) : base(body, responsePort) { }
    }
}

namespace Microsoft.Dss.Core.DsspHttpUtilities
{
    using Microsoft.Dss.Core.DsspHttp;

    /// <summary>Reads the posted form of an HttpPost; its fields come in the order they were posted.</summary>
    public class ReadFormData
    {
        public HttpPost Post { get; }
        public PortSet<NameValueCollection, Exception> ResultPort { get; } = new PortSet<NameValueCollection, Exception>();

        public ReadFormData(HttpPost post)
        {
            Post = post;
        }
    }

    public class DsspHttpUtilitiesPort : Port<ReadFormData>
    {
    }

    public static class DsspHttpUtilitiesService
    {
        /// <summary>
        /// The environment argument is ignored and the reader runs on a port made here, whereas DSS
        /// starts this utility as a service in the given host.
        /// </summary>
        public static DsspHttpUtilitiesPort Create(object environment)
        {
            DsspHttpUtilitiesPort port = new DsspHttpUtilitiesPort();
            Arbiter.Activate(Arbiter.Receive<ReadFormData>(true, port, Read));
            return port;
        }

        static void Read(ReadFormData form)
        {
            try
            {
                HttpListenerRequest request = form.Post.Body.Context.Request;
                string text;
                using (StreamReader reader = new StreamReader(request.InputStream, request.ContentEncoding))
                    text = reader.ReadToEnd();
                form.ResultPort.Post(System.Web.HttpUtility.ParseQueryString(text));
            }
            catch (Exception e)
            {
                form.ResultPort.Post(e);
            }
        }
    }
}
