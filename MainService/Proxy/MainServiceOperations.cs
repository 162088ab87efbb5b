namespace MainService.Proxy {
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.ServiceModel.DsspServiceBase;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core.DsspHttp;
    using W3C.Soap;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using Localization.Proxy;
    
    
    ///<summary>
    ///MainService Service proxy class
    ///</summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class MainServiceOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, Subscribe, MapUpdate, HttpGet, HttpPost, HttpQuery>
    {
        /// <summary>
        /// MainServiceOperations ctor
        /// </summary>
        public MainServiceOperations()
               : 
                base()
        {
        }
        
        ///<summary>
        ///MainService DsspDefaultLookup operation.
        ///</summary>
        ///<returns>A port which returns a LookupResponse on success or Fault on failure</returns>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup()
        {
            LookupRequestType body = new LookupRequestType();
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            // Post only queues the request and returns at once. The reply or Fault arrives later
            // on the returned port, so the caller must receive on it.
            this.Post(op);
            return op.ResponsePort;
        }
        
        ///<summary>
        ///MainService DsspDefaultLookup operation.
        ///</summary>
        ///<param name="operation">The operation object that was submitted to the service.</param>
        ///<returns>A port receiver which returns a LookupResponse on success or Fault on failure</returns>
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
        {
            LookupRequestType body = new LookupRequestType();
            // The operation is assigned before Post, so the caller holds the request object, and
            // its ResponsePort, as soon as the method returns. The same pattern is used in every
            // out overload.
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            // The ResponsePort converts to a Choice, so the caller can arbitrate between the
            // success and Fault branches in one receive.
            return operation.ResponsePort;
        }
        
        ///<summary>
        ///MainService DsspDefaultLookup operation.
        ///</summary>
        ///<param name="body">The request body.</param>
        ///<returns>A port which returns a LookupResponse on success or Fault on failure</returns>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(LookupRequestType body)
        {
            // A null body is replaced by a default request, so the service always receives a
            // non-null body. The same rule holds in every body overload below.
            if (body == null)
            {
                body = new LookupRequestType();
            }
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        ///<summary>
        ///MainService DsspDefaultLookup operation.
        ///</summary>
        ///<param name="body">The request body.</param>
        ///<param name="operation">The operation object that was submitted to the service.</param>
        ///<returns>A port receiver which returns a LookupResponse on success or Fault on failure</returns>
        public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
        {
            if (body == null)
            {
                body = new LookupRequestType();
            }
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        ///<summary>
        ///MainService DsspDefaultDrop operation.
        ///</summary>
        ///<returns>A port which returns a DefaultDropResponseType on success or Fault on failure</returns>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop()
        {
            DropRequestType body = new DropRequestType();
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        ///<summary>
        ///MainService DsspDefaultDrop operation.
        ///</summary>
        ///<param name="operation">The operation object that was submitted to the service.</param>
        ///<returns>A port receiver which returns a DefaultDropResponseType on success or Fault on failure</returns>
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
        {
            DropRequestType body = new DropRequestType();
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        ///<summary>
        ///MainService DsspDefaultDrop operation.
        ///</summary>
        ///<param name="body">The request body.</param>
        ///<returns>A port which returns a DefaultDropResponseType on success or Fault on failure</returns>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop(DropRequestType body)
        {
            if (body == null)
            {
                body = new DropRequestType();
            }
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        ///<summary>
        ///MainService DsspDefaultDrop operation.
        ///</summary>
        ///<param name="body">The request body.</param>
        ///<param name="operation">The operation object that was submitted to the service.</param>
        ///<returns>A port receiver which returns a DefaultDropResponseType on success or Fault on failure</returns>
        public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
        {
            if (body == null)
            {
                body = new DropRequestType();
            }
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        ///<summary>
        ///MainService Get operation.
        ///</summary>
        ///<returns>A port which returns a MainServiceState on success or Fault on failure</returns>
        public virtual PortSet<MainServiceState, Fault> Get()
        {
            GetRequestType body = new GetRequestType();
            Get op = new Get(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        ///<summary>
        ///MainService Get operation.
        ///</summary>
        ///<param name="operation">The operation object that was submitted to the service.</param>
        ///<returns>A port receiver which returns a MainServiceState on success or Fault on failure</returns>
        public virtual Choice Get(out Get operation)
        {
            GetRequestType body = new GetRequestType();
            operation = new Get(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        ///<summary>
        ///MainService Get operation.
        ///</summary>
        ///<param name="body">The request body.</param>
        ///<returns>A port which returns a MainServiceState on success or Fault on failure</returns>
        public virtual PortSet<MainServiceState, Fault> Get(GetRequestType body)
        {
            if (body == null)
            {
                body = new GetRequestType();
            }
            Get op = new Get(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        ///<summary>
        ///MainService Get operation.
        ///</summary>
        ///<param name="body">The request body.</param>
        ///<param name="operation">The operation object that was submitted to the service.</param>
        ///<returns>A port receiver which returns a MainServiceState on success or Fault on failure</returns>
        public virtual Choice Get(GetRequestType body, out Get operation)
        {
            if (body == null)
            {
                body = new GetRequestType();
            }
            operation = new Get(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        ///<summary>
        ///MainService Subscribe operation.
        ///</summary>
        ///<param name="notificationPort">The port to receive notifications generated by the Drop operation.</param>
        ///<param name="types">An optional list of types, to register for notifications from other services.</param>
        ///<returns>A port which returns a SubscribeResponseType on success or Fault on failure</returns>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params Type[] types)
        {
            // When a types list is given, each type becomes a filter string, so the subscription
            // only gets those notification kinds. With a null list TypeFilter is left unset, which
            // means no filtering. With an empty list TypeFilter becomes an array of length zero.
            SubscribeRequestType body = new SubscribeRequestType();
            Subscribe op = new Subscribe(body);
            // The notification port must be attached before Post. The service reads it when it
            // handles the request, so setting it afterwards would leave the subscription without a
            // target.
            op.NotificationPort = notificationPort;
            if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; ++i)
                {
                    // The filter strings follow the order of types one to one. For example, two
                    // types give TypeFilter[0] and TypeFilter[1].
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(op);
            return op.ResponsePort;
        }
        
        ///<summary>
        ///MainService Subscribe operation.
        ///</summary>
        ///<param name="notificationPort">The port to receive notifications generated by the Drop operation.</param>
        ///<param name="operation">The operation object that was submitted to the service.</param>
        ///<param name="types">An optional list of types, to register for notifications from other services.</param>
        ///<returns>A port receiver which returns a SubscribeResponseType on success or Fault on failure</returns>
        public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params Type[] types)
        {
            SubscribeRequestType body = new SubscribeRequestType();
            operation = new Subscribe(body);
            // The notification port is attached before Post, for the same reason as in the
            // overload without out.
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; ++i)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        ///<summary>
        ///MainService Subscribe operation.
        ///</summary>
        ///<param name="body">The request body.</param>
        ///<param name="notificationPort">The port to receive notifications generated by the Drop operation.</param>
        ///<param name="types">An optional list of types, to register for notifications from other services.</param>
        ///<returns>A port which returns a SubscribeResponseType on success or Fault on failure</returns>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(SubscribeRequestType body, IPort notificationPort, params Type[] types)
        {
            if (body == null)
            {
                body = new SubscribeRequestType();
            }
            Subscribe op = new Subscribe(body);
            // Attach the notification port before posting. The body only carries the filters, not
            // the port.
            op.NotificationPort = notificationPort;
            if (types != null)
            {
                // A non-null types list overwrites any TypeFilter already in the caller's body.
                // Filters set on the body survive only when types is null, for example when the
                // method is called with an explicit null.
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; ++i)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(op);
            return op.ResponsePort;
        }
        
        ///<summary>
        ///MainService Subscribe operation.
        ///</summary>
        ///<param name="body">The request body.</param>
        ///<param name="notificationPort">The port to receive notifications generated by the Drop operation.</param>
        ///<param name="operation">The operation object that was submitted to the service.</param>
        ///<param name="types">An optional list of types, to register for notifications from other services.</param>
        ///<returns>A port receiver which returns a SubscribeResponseType on success or Fault on failure</returns>
        public virtual Choice Subscribe(SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params Type[] types)
        {
            if (body == null)
            {
                body = new SubscribeRequestType();
            }
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if (types != null)
            {
                // Same rule as the overload without out: a non-null types list replaces any
                // TypeFilter the caller put on the body, so callers should use either the body or
                // the types list, not both.
                body.TypeFilter = new string[types.Length];
                for (int i = 0; i < types.Length; ++i)
                {
                    body.TypeFilter[i] = DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        ///<summary>
        ///MainService MapUpdate operation.
        ///</summary>
        ///<returns>A port which returns a DefaultUpdateResponseType on success or Fault on failure</returns>
        public virtual PortSet<DefaultUpdateResponseType, Fault> MapUpdate(MapUpdateType.UpdateType type, RobotPositionType position, List<Obstackle> obstackles, List<Wall> walls, List<Position> path)
        {
            // Unlike the body overloads, this one has no null check. Null lists or a null position
            // go into the body unchanged, and the list objects are passed by reference, not
            // copied.
            MapUpdateType body = new MapUpdateType(type, position, obstackles, walls, path);
            MapUpdate op = new MapUpdate(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        ///<summary>
        ///MainService MapUpdate operation.
        ///</summary>
        ///<param name="operation">The operation object that was submitted to the service.</param>
        ///<returns>A port receiver which returns a DefaultUpdateResponseType on success or Fault on failure</returns>
        public virtual Choice MapUpdate(MapUpdateType.UpdateType type, RobotPositionType position, List<Obstackle> obstackles, List<Wall> walls, List<Position> path, out MapUpdate operation)
        {
            // The arguments are passed on as they are, as in the overload without out. Changing a
            // list after this call changes the same list object the request holds.
            MapUpdateType body = new MapUpdateType(type, position, obstackles, walls, path);
            operation = new MapUpdate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        ///<summary>
        ///MainService MapUpdate operation.
        ///</summary>
        ///<param name="body">The request body.</param>
        ///<returns>A port which returns a DefaultUpdateResponseType on success or Fault on failure</returns>
        public virtual PortSet<DefaultUpdateResponseType, Fault> MapUpdate(MapUpdateType body)
        {
            // A null body becomes an empty MapUpdateType, built with its parameterless
            // constructor. It carries none of the type, position or list values.
            if (body == null)
            {
                body = new MapUpdateType();
            }
            MapUpdate op = new MapUpdate(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        ///<summary>
        ///MainService MapUpdate operation.
        ///</summary>
        ///<param name="body">The request body.</param>
        ///<param name="operation">The operation object that was submitted to the service.</param>
        ///<returns>A port receiver which returns a DefaultUpdateResponseType on success or Fault on failure</returns>
        public virtual Choice MapUpdate(MapUpdateType body, out MapUpdate operation)
        {
            if (body == null)
            {
                body = new MapUpdateType();
            }
            operation = new MapUpdate(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        ///<summary>
        ///MainService HttpGet operation.
        ///</summary>
        ///<returns>A port which returns a HttpResponseType on success or Fault on failure</returns>
        public virtual PortSet<HttpResponseType, Fault> HttpGet()
        {
            HttpGetRequestType body = new HttpGetRequestType();
            HttpGet op = new HttpGet(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        ///<summary>
        ///MainService HttpGet operation.
        ///</summary>
        ///<param name="operation">The operation object that was submitted to the service.</param>
        ///<returns>A port receiver which returns a HttpResponseType on success or Fault on failure</returns>
        public virtual Choice HttpGet(out HttpGet operation)
        {
            HttpGetRequestType body = new HttpGetRequestType();
            operation = new HttpGet(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        ///<summary>
        ///MainService HttpGet operation.
        ///</summary>
        ///<param name="body">The request body.</param>
        ///<returns>A port which returns a HttpResponseType on success or Fault on failure</returns>
        public virtual PortSet<HttpResponseType, Fault> HttpGet(HttpGetRequestType body)
        {
            if (body == null)
            {
                body = new HttpGetRequestType();
            }
            HttpGet op = new HttpGet(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        ///<summary>
        ///MainService HttpGet operation.
        ///</summary>
        ///<param name="body">The request body.</param>
        ///<param name="operation">The operation object that was submitted to the service.</param>
        ///<returns>A port receiver which returns a HttpResponseType on success or Fault on failure</returns>
        public virtual Choice HttpGet(HttpGetRequestType body, out HttpGet operation)
        {
            if (body == null)
            {
                body = new HttpGetRequestType();
            }
            operation = new HttpGet(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        ///<summary>
        ///MainService HttpPost operation.
        ///</summary>
        ///<returns>A port which returns a HttpResponseType on success or Fault on failure</returns>
        public virtual PortSet<HttpResponseType, Fault> HttpPost()
        {
            HttpPostRequestType body = new HttpPostRequestType();
            HttpPost op = new HttpPost(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        ///<summary>
        ///MainService HttpPost operation.
        ///</summary>
        ///<param name="operation">The operation object that was submitted to the service.</param>
        ///<returns>A port receiver which returns a HttpResponseType on success or Fault on failure</returns>
        public virtual Choice HttpPost(out HttpPost operation)
        {
            HttpPostRequestType body = new HttpPostRequestType();
            operation = new HttpPost(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        ///<summary>
        ///MainService HttpPost operation.
        ///</summary>
        ///<param name="body">The request body.</param>
        ///<returns>A port which returns a HttpResponseType on success or Fault on failure</returns>
        public virtual PortSet<HttpResponseType, Fault> HttpPost(HttpPostRequestType body)
        {
            if (body == null)
            {
                body = new HttpPostRequestType();
            }
            HttpPost op = new HttpPost(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        ///<summary>
        ///MainService HttpPost operation.
        ///</summary>
        ///<param name="body">The request body.</param>
        ///<param name="operation">The operation object that was submitted to the service.</param>
        ///<returns>A port receiver which returns a HttpResponseType on success or Fault on failure</returns>
        public virtual Choice HttpPost(HttpPostRequestType body, out HttpPost operation)
        {
            if (body == null)
            {
                body = new HttpPostRequestType();
            }
            operation = new HttpPost(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        ///<summary>
        ///MainService HttpQuery operation.
        ///</summary>
        ///<returns>A port which returns a HttpResponseType on success or Fault on failure</returns>
        public virtual PortSet<HttpResponseType, Fault> HttpQuery()
        {
            HttpQueryRequestType body = new HttpQueryRequestType();
            HttpQuery op = new HttpQuery(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        ///<summary>
        ///MainService HttpQuery operation.
        ///</summary>
        ///<param name="operation">The operation object that was submitted to the service.</param>
        ///<returns>A port receiver which returns a HttpResponseType on success or Fault on failure</returns>
        public virtual Choice HttpQuery(out HttpQuery operation)
        {
            HttpQueryRequestType body = new HttpQueryRequestType();
            operation = new HttpQuery(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        ///<summary>
        ///MainService HttpQuery operation.
        ///</summary>
        ///<param name="body">The request body.</param>
        ///<returns>A port which returns a HttpResponseType on success or Fault on failure</returns>
        public virtual PortSet<HttpResponseType, Fault> HttpQuery(HttpQueryRequestType body)
        {
            if (body == null)
            {
                body = new HttpQueryRequestType();
            }
            HttpQuery op = new HttpQuery(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        ///<summary>
        ///MainService HttpQuery operation.
        ///</summary>
        ///<param name="body">The request body.</param>
        ///<param name="operation">The operation object that was submitted to the service.</param>
        ///<returns>A port receiver which returns a HttpResponseType on success or Fault on failure</returns>
        public virtual Choice HttpQuery(HttpQueryRequestType body, out HttpQuery operation)
        {
            if (body == null)
            {
                body = new HttpQueryRequestType();
            }
            operation = new HttpQuery(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
    }
    
    /// <summary>
    /// These attributes give the display name and description of the service. IncludeInSchema=false
    /// keeps this class out of the generated XML schema.
    /// </summary>
    [DisplayName("MainService")]
    [Description("Main interface service")]
    [XmlTypeAttribute(IncludeInSchema=false)]
    public class Contract
    {
        ///<summary>
        ///MainService Contract
        ///</summary>
        public const String Identifier = "http://schemas.tempuri.org/2013/04/mainservice.html";
        
        ///<summary>
        ///MainService Create Operation
        ///</summary>
        public static DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, String service, params PartnerType[] partners)
        {
            // The response port is created before the Create request, because the request carries
            // it. The constructor service replies there with a CreateResponse or a Fault.
            DsspResponsePort<CreateResponse> portSet = new DsspResponsePort<CreateResponse>();
            // The service argument is passed through as given. The other overload passes null in
            // its place.
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, service);
            // A null partners array leaves PartnerList unset. Otherwise the array is copied into a
            // new list, so later changes to the caller's array do not reach the request.
            if (partners != null)
            {
                serviceInfo.PartnerList = new List<PartnerType>(partners);
            }
            
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, portSet);
            // Posting is asynchronous. The new instance exists only once a CreateResponse arrives
            // on the returned port.
            constructorServicePort.Post(create);
            return portSet;
        }
        
        ///<summary>
        ///MainService Create Operation
        ///</summary>
        public static DsspResponsePort<CreateResponse> CreateService(Microsoft.Dss.Services.Constructor.ConstructorPort constructorServicePort, params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> portSet = new DsspResponsePort<CreateResponse>();
            // Passing null for the service argument is the only difference from the overload
            // above. Partners and reply handling are the same.
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, null);
            if (partners != null)
            {
                serviceInfo.PartnerList = new List<PartnerType>(partners);
            }
            
            Microsoft.Dss.Services.Constructor.Create create = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, portSet);
            constructorServicePort.Post(create);
            return portSet;
        }
    }
}
