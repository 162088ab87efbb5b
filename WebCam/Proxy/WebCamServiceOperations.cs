/*
 * Sends web-camera service operations through a CCR port set, with one typed helper call per
 * operation. The class is itself a PortSet over thirteen operation message types, covering lookup,
 * drop, frame query and update, format and device updates, subscribe, get, replace, three HTTP
 * verbs and image query. Each helper builds a request body from its arguments, or a default one
 * when given none or null, wraps it in the matching operation message, posts it to this same port
 * set and returns that message's response port. Nothing here handles a message; whatever receives
 * on these ports must reply on the response port, or the caller waits forever.
 */
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using System;
using System.Xml;
using W3C.Soap;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using xField = System.Xml.Serialization.XmlElementAttribute;
using xType = System.Xml.Serialization.XmlTypeAttribute;
using xRoot = System.Xml.Serialization.XmlRootAttribute;
using xArray = System.Xml.Serialization.XmlArrayAttribute;
using xArrayItem = System.Xml.Serialization.XmlArrayItemAttribute;
using xAttribute = System.Xml.Serialization.XmlAttributeAttribute;
using xEnum = System.Xml.Serialization.XmlEnumAttribute;
using xIgnore = System.Xml.Serialization.XmlIgnoreAttribute;
using dssp = Microsoft.Dss.ServiceModel.Dssp;
using soap = W3C.Soap;
using proxy = Microsoft.Robotics.Services.WebCam.Proxy;
using scg = System.Collections.Generic;
using dssphttp = Microsoft.Dss.Core.DsspHttp;

using System.Net;

namespace WebCam.Proxy
{
    #region Top-level Service Port
    /// <summary>
    /// Port for WebCamServiceOperations
    /// </summary>
    [xType(IncludeInSchema = false)]
    public class WebCamServiceOperations:PortSet <DsspDefaultLookup, DsspDefaultDrop, proxy.QueryFrame, UpdateFormat, proxy.UpdateFrame, proxy.Subscribe, Get, Replace, UpdateDevice, dssphttp.HttpGet, dssphttp.HttpPost, dssphttp.HttpQuery, QueryImage>
    {
        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<LookupResponse, soap.Fault> DsspDefaultLookup()
        {
            // A lookup needs no caller input, so a fresh request body is enough. The body goes
            // into the operation message, and that message is what travels through the port set.
            LookupRequestType body = new LookupRequestType();
            // The operation object owns the response port that is returned below. A handler
            // replies there with a LookupResponse on success or a soap Fault on failure.
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            // Post routes the message by its runtime type to the DsspDefaultLookup port of this
            // port set. The call only queues the message and returns at once, so the reply has not
            // arrived when this method returns.
            this.Post(op);
            // The caller waits on this port, for example with a CCR Choice or Receive, for exactly
            // one of the two result types.
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
        {
            // This variant differs only in how it hands back results. The operation leaves through
            // the out parameter so the caller can still reach the message it sent, and the
            // response port is returned as a Choice.
            LookupRequestType body = new LookupRequestType();
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            // The PortSet of response and Fault becomes the declared Choice return type here. The
            // response port already on the out parameter gives a second way to wait for the same
            // reply.
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<LookupResponse, soap.Fault> DsspDefaultLookup(LookupRequestType body)
        {
            // A null body is swapped for a default one rather than rejected, so a null argument
            // behaves like calling the parameterless overload. A non-null body is passed on as
            // given.
            if (body == null) { body = new LookupRequestType(); }
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
        {
            // The same null substitution runs before the operation is built, so the operation on
            // the out parameter never wraps a null body.
            if (body == null) { body = new LookupRequestType(); }
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<DefaultDropResponseType, soap.Fault> DsspDefaultDrop()
        {
            // Drop follows the lookup pattern with a DropRequestType body. Its success reply type
            // is DefaultDropResponseType rather than a lookup result.
            DropRequestType body = new DropRequestType();
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
        {
            // The out parameter gives the caller the drop message itself, for example to keep its
            // response port alongside other pending requests.
            DropRequestType body = new DropRequestType();
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<DefaultDropResponseType, soap.Fault> DsspDefaultDrop(DropRequestType body)
        {
            // A null drop body becomes a default DropRequestType, which makes this overload
            // interchangeable with DsspDefaultDrop() when the argument is null.
            if (body == null) { body = new DropRequestType(); }
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
        {
            if (body == null) { body = new DropRequestType(); }
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<proxy.QueryFrameResponse, soap.Fault> QueryFrame()
        {
            // A frame query with no arguments sends a default QueryFrameRequest. Any success reply
            // arrives as a QueryFrameResponse on the returned port.
            proxy.QueryFrameRequest body = new proxy.QueryFrameRequest();
            proxy.QueryFrame op = new proxy.QueryFrame(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice QueryFrame(out proxy.QueryFrame operation)
        {
            // As with the other out overloads, the message is assigned to the out parameter before
            // it is posted, so the caller holds it even while the reply is pending.
            proxy.QueryFrameRequest body = new proxy.QueryFrameRequest();
            operation = new proxy.QueryFrame(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<proxy.QueryFrameResponse, soap.Fault> QueryFrame(proxy.QueryFrameRequest body)
        {
            // A caller-built QueryFrameRequest is forwarded unchanged. Only null is replaced with
            // a default request.
            if (body == null) { body = new proxy.QueryFrameRequest(); }
            proxy.QueryFrame op = new proxy.QueryFrame(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice QueryFrame(proxy.QueryFrameRequest body, out proxy.QueryFrame operation)
        {
            // Same null substitution as the overload above, for the out-parameter form of
            // QueryFrame.
            if (body == null) { body = new proxy.QueryFrameRequest(); }
            operation = new proxy.QueryFrame(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<DefaultUpdateResponseType, soap.Fault> UpdateFormat()
        {
            // UpdateFormat called with no arguments posts a default Format. A caller who wants a
            // particular format must use the overload that takes a Format body.
            Format body = new Format();
            UpdateFormat op = new UpdateFormat(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice UpdateFormat(out UpdateFormat operation)
        {
            // The out parameter exposes the UpdateFormat message. The returned Choice resolves to
            // DefaultUpdateResponseType or a soap Fault.
            Format body = new Format();
            operation = new UpdateFormat(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<DefaultUpdateResponseType, soap.Fault> UpdateFormat(Format body)
        {
            // A null Format is replaced with a default one, so passing null requests the same
            // update as the parameterless overload.
            if (body == null) { body = new Format(); }
            UpdateFormat op = new UpdateFormat(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice UpdateFormat(Format body, out UpdateFormat operation)
        {
            // Null substitution for the out-parameter form of UpdateFormat; a non-null Format is
            // passed on as given.
            if (body == null) { body = new Format(); }
            operation = new UpdateFormat(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<DefaultUpdateResponseType, soap.Fault> UpdateFrame(System.DateTime timeStamp)
        {
            // Unlike the other parameterless forms, UpdateFrame needs a timestamp, so the request
            // is built from the caller's DateTime value rather than a default constructor.
            proxy.UpdateFrameRequest body = new proxy.UpdateFrameRequest(timeStamp);
            proxy.UpdateFrame op = new proxy.UpdateFrame(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice UpdateFrame(System.DateTime timeStamp, out proxy.UpdateFrame operation)
        {
            // The timestamp is built into the request before posting. The caller receives the
            // UpdateFrame message through the out parameter together with the Choice for its
            // reply.
            proxy.UpdateFrameRequest body = new proxy.UpdateFrameRequest(timeStamp);
            operation = new proxy.UpdateFrame(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<DefaultUpdateResponseType, soap.Fault> UpdateFrame(proxy.UpdateFrameRequest body)
        {
            // When null is passed, the request comes from the parameterless UpdateFrameRequest
            // constructor, so no caller timestamp is supplied for that request.
            if (body == null) { body = new proxy.UpdateFrameRequest(); }
            proxy.UpdateFrame op = new proxy.UpdateFrame(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice UpdateFrame(proxy.UpdateFrameRequest body, out proxy.UpdateFrame operation)
        {
            // Null substitution for the out-parameter form; a caller-supplied UpdateFrameRequest
            // is posted with whatever timestamp it already carries.
            if (body == null) { body = new proxy.UpdateFrameRequest(); }
            operation = new proxy.UpdateFrame(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<SubscribeResponseType, soap.Fault> Subscribe(IPort notificationPort, params System.Type[] types)
        {
            // Subscribe builds a fresh SubscribeRequestType in this overload. The notification
            // port and the type filter carry all caller input.
            SubscribeRequestType body = new SubscribeRequestType();
            proxy.Subscribe op = new proxy.Subscribe(body);
            // The notification port rides on the operation message, not in the request body. A
            // null notificationPort is stored as is, because this method does not check it.
            op.NotificationPort = notificationPort;
            // Because types is a params array, calling with no types passes an empty array rather
            // than null. This block then runs and sets TypeFilter to a zero-length array. Only an
            // explicit null array skips it.
            if (types != null)
            {
            	// The filter array is sized one-to-one with types. For example, two types produce
            	// a two-element TypeFilter, with index 0 describing types[0] and index 1
            	// describing types[1].
            	body.TypeFilter = new string[types.Length];
            	for (int i = 0; i < types.Length;i++)
                {
                    // Each Type becomes the string form that
                    // DsspServiceBase.GetTypeFilterDescription produces, because the request body
                    // carries strings rather than Type objects.
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            // The message is posted only after the notification port and filter are set, so any
            // handler sees the complete subscription request.
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice Subscribe(IPort notificationPort, out proxy.Subscribe operation, params System.Type[] types)
        {
            // Same steps as the overload above, with the Subscribe message also passed out. The
            // out parameter sits before params because a params array must be the last parameter.
            SubscribeRequestType body = new SubscribeRequestType();
            operation = new proxy.Subscribe(body);
            // The notification port is set on the operation just assigned to the out parameter, so
            // the caller's reference already shows it.
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<SubscribeResponseType, soap.Fault> Subscribe(SubscribeRequestType body, IPort notificationPort, params System.Type[] types)
        {
            // A caller-supplied body is used directly, and the filter step below writes into that
            // same object. The caller's instance therefore ends up with the new TypeFilter.
            if (body == null) { body = new SubscribeRequestType(); }
            proxy.Subscribe op = new proxy.Subscribe(body);
            op.NotificationPort = notificationPort;
            if (types != null)
            {
            	// This assignment replaces any TypeFilter the caller put in the body whenever
            	// types is non-null. With a params call that names no types, the filter becomes an
            	// empty array. The caller's own filter survives only if null is passed explicitly
            	// for types.
            	body.TypeFilter = new string[types.Length];
            	for (int i = 0; i < types.Length;i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice Subscribe(SubscribeRequestType body, IPort notificationPort, out proxy.Subscribe operation, params System.Type[] types)
        {
            // The out-parameter form follows the same rules. A null body becomes a default one,
            // and a non-null types array overwrites the body's TypeFilter.
            if (body == null) { body = new SubscribeRequestType(); }
            operation = new proxy.Subscribe(body);
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                // The same one-to-one conversion as in the other overloads: TypeFilter[i]
                // describes types[i] for every index.
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<WebCamServiceState, soap.Fault> Get()
        {
            // Get replies with the service state type WebCamServiceState on success, not a
            // separate response wrapper, so the value received is the state itself.
            GetRequestType body = new GetRequestType();
            Get op = new Get(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice Get(out Get operation)
        {
            // The out parameter exposes the Get message, whose response port yields
            // WebCamServiceState or a soap Fault.
            GetRequestType body = new GetRequestType();
            operation = new Get(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<WebCamServiceState, soap.Fault> Get(GetRequestType body)
        {
            // A null GetRequestType becomes a default request, which matches the parameterless
            // Get.
            if (body == null) { body = new GetRequestType(); }
            Get op = new Get(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice Get(GetRequestType body, out Get operation)
        {
            // Null substitution for the out-parameter form of Get.
            if (body == null) { body = new GetRequestType(); }
            operation = new Get(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<DefaultReplaceResponseType, soap.Fault> Replace()
        {
            // Replace with no arguments posts a default-constructed WebCamServiceState as the new
            // state. The reply is DefaultReplaceResponseType or a soap Fault.
            WebCamServiceState body = new WebCamServiceState();
            Replace op = new Replace(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice Replace(out Replace operation)
        {
            // The out parameter carries the Replace message wrapping that default state.
            WebCamServiceState body = new WebCamServiceState();
            operation = new Replace(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<DefaultReplaceResponseType, soap.Fault> Replace(WebCamServiceState body)
        {
            // A null state is turned into a default WebCamServiceState, so Replace(null) sends the
            // same state as Replace() rather than failing.
            if (body == null) { body = new WebCamServiceState(); }
            Replace op = new Replace(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice Replace(WebCamServiceState body, out Replace operation)
        {
            // Null substitution for the out-parameter form of Replace.
            if (body == null) { body = new WebCamServiceState(); }
            operation = new Replace(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<DefaultUpdateResponseType, soap.Fault> UpdateDevice()
        {
            // UpdateDevice called with no arguments posts a default UpdateDeviceRequest and shares
            // DefaultUpdateResponseType with the other update operations.
            UpdateDeviceRequest body = new UpdateDeviceRequest();
            UpdateDevice op = new UpdateDevice(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice UpdateDevice(out UpdateDevice operation)
        {
            UpdateDeviceRequest body = new UpdateDeviceRequest();
            operation = new UpdateDevice(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<DefaultUpdateResponseType, soap.Fault> UpdateDevice(UpdateDeviceRequest body)
        {
            // A null UpdateDeviceRequest is replaced by a default one before the operation is
            // built.
            if (body == null) { body = new UpdateDeviceRequest(); }
            UpdateDevice op = new UpdateDevice(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice UpdateDevice(UpdateDeviceRequest body, out UpdateDevice operation)
        {
            // Null substitution for the out-parameter form of UpdateDevice.
            if (body == null) { body = new UpdateDeviceRequest(); }
            operation = new UpdateDevice(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<dssphttp.HttpResponseType, soap.Fault> HttpGet()
        {
            // The three HTTP helpers follow the same pattern with the DsspHttp request types. Each
            // reply arrives as an HttpResponseType or a soap Fault.
            dssphttp.HttpGetRequestType body = new dssphttp.HttpGetRequestType();
            dssphttp.HttpGet op = new dssphttp.HttpGet(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice HttpGet(out dssphttp.HttpGet operation)
        {
            dssphttp.HttpGetRequestType body = new dssphttp.HttpGetRequestType();
            operation = new dssphttp.HttpGet(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<dssphttp.HttpResponseType, soap.Fault> HttpGet(dssphttp.HttpGetRequestType body)
        {
            // A null HttpGetRequestType becomes a default one, as in the parameterless HttpGet.
            if (body == null) { body = new dssphttp.HttpGetRequestType(); }
            dssphttp.HttpGet op = new dssphttp.HttpGet(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice HttpGet(dssphttp.HttpGetRequestType body, out dssphttp.HttpGet operation)
        {
            if (body == null) { body = new dssphttp.HttpGetRequestType(); }
            operation = new dssphttp.HttpGet(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<dssphttp.HttpResponseType, soap.Fault> HttpPost()
        {
            // HttpPost posts a default HttpPostRequestType when called with no arguments.
            dssphttp.HttpPostRequestType body = new dssphttp.HttpPostRequestType();
            dssphttp.HttpPost op = new dssphttp.HttpPost(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice HttpPost(out dssphttp.HttpPost operation)
        {
            dssphttp.HttpPostRequestType body = new dssphttp.HttpPostRequestType();
            operation = new dssphttp.HttpPost(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<dssphttp.HttpResponseType, soap.Fault> HttpPost(dssphttp.HttpPostRequestType body)
        {
            // A null HttpPostRequestType is replaced with a default one before posting.
            if (body == null) { body = new dssphttp.HttpPostRequestType(); }
            dssphttp.HttpPost op = new dssphttp.HttpPost(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice HttpPost(dssphttp.HttpPostRequestType body, out dssphttp.HttpPost operation)
        {
            if (body == null) { body = new dssphttp.HttpPostRequestType(); }
            operation = new dssphttp.HttpPost(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<dssphttp.HttpResponseType, soap.Fault> HttpQuery()
        {
            // HttpQuery uses the same default-body pattern with HttpQueryRequestType.
            dssphttp.HttpQueryRequestType body = new dssphttp.HttpQueryRequestType();
            dssphttp.HttpQuery op = new dssphttp.HttpQuery(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice HttpQuery(out dssphttp.HttpQuery operation)
        {
            dssphttp.HttpQueryRequestType body = new dssphttp.HttpQueryRequestType();
            operation = new dssphttp.HttpQuery(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<dssphttp.HttpResponseType, soap.Fault> HttpQuery(dssphttp.HttpQueryRequestType body)
        {
            // A null HttpQueryRequestType becomes a default one, so both HttpQuery overloads
            // without a real body behave alike.
            if (body == null) { body = new dssphttp.HttpQueryRequestType(); }
            dssphttp.HttpQuery op = new dssphttp.HttpQuery(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice HttpQuery(dssphttp.HttpQueryRequestType body, out dssphttp.HttpQuery operation)
        {
            if (body == null) { body = new dssphttp.HttpQueryRequestType(); }
            operation = new dssphttp.HttpQuery(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<dssphttp.HttpQueryRequestType, soap.Fault> QueryImage(HttpListenerContext context)
        {
            // QueryImage builds its body from the HttpListenerContext passed in. The returned port
            // is typed to deliver an HttpQueryRequestType or a soap Fault, not an
            // HttpResponseType.
            QueryImageType body = new QueryImageType(context);
            QueryImage op = new QueryImage(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice QueryImage(HttpListenerContext context, out QueryImage operation)
        {
            // The out parameter hands the caller the QueryImage message built around the given
            // listener context.
            QueryImageType body = new QueryImageType(context);
            operation = new QueryImage(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual PortSet<dssphttp.HttpQueryRequestType, soap.Fault> QueryImage(QueryImageType body)
        {
            // With a null body this posts a QueryImageType from its parameterless constructor, so
            // no listener context comes from this call.
            if (body == null) { body = new QueryImageType(); }
            QueryImage op = new QueryImage(body);
            this.Post(op);
            return op.ResponsePort;
        }

        /// <summary>
        /// Convenience Operation Helper
        /// </summary>
        
        public virtual Choice QueryImage(QueryImageType body, out QueryImage operation)
        {
            // Null substitution for the out-parameter form of QueryImage; as with every helper
            // here, the message is posted before the method returns its response port.
            if (body == null) { body = new QueryImageType(); }
            operation = new QueryImage(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
    }
    #endregion
}
