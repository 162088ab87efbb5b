// Stand-in for the DSS protocol types (Microsoft.Dss.ServiceModel.Dssp, W3C.Soap, the constructor and
// subscription manager services): operations with a body and a response port, and their default
// request and response types.
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;

namespace W3C.Soap
{
    [DataContract]
    public class Fault
    {
        /// <summary>
        /// Reason is one plain string in this stub. The SOAP 1.2 fault that W3C.Soap.Fault models
        /// has a Code and a Detail, and its Reason holds one text per language.
        /// </summary>
        [DataMember]
        public string Reason { get; set; }

        public static Fault FromException(Exception e)
        {
            return new Fault { Reason = e?.Message };
        }

        public override string ToString()
        {
            return Reason ?? "Fault";
        }
    }
}

namespace Microsoft.Dss.ServiceModel.Dssp
{
    using W3C.Soap;

    /// <summary>A message to a service: its body and the port its reply goes to.</summary>
    public abstract class DsspOperation
    {
        public abstract object BodyObject { get; set; }
        public abstract PortSet ResponsePortSet { get; set; }
    }

    public class DsspOperation<TBody, TResponse> : DsspOperation where TResponse : PortSet, new()
    {
        public TBody Body { get; set; }
        public TResponse ResponsePort { get; set; }

        /// <summary>An operation made without a body gets a default one, where its type has a constructor.</summary>
        public DsspOperation() : this(DefaultBody(), new TResponse()) { }

        static TBody DefaultBody()
        {
            Type t = typeof(TBody);
            return t.IsAbstract || t.IsInterface || (t.IsClass && t.GetConstructor(Type.EmptyTypes) == null) ? default(TBody) : Activator.CreateInstance<TBody>();
        }

        public DsspOperation(TBody body) : this(body, new TResponse()) { }
        public DsspOperation(TBody body, TResponse responsePort)
        {
            Body = body;
            ResponsePort = responsePort;
        }

        public override object BodyObject { get { return Body; } set { Body = (TBody)value; } }
        public override PortSet ResponsePortSet { get { return ResponsePort; } set { ResponsePort = (TResponse)value; } }
    }

    public class Get<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : PortSet, new()
    {
        public Get() { }
        public Get(TBody body) : base(body) { }
        public Get(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Query<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : PortSet, new()
    {
        public Query() { }
        public Query(TBody body) : base(body) { }
        public Query(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Insert<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : PortSet, new()
    {
        public Insert() { }
        public Insert(TBody body) : base(body) { }
        public Insert(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Update<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : PortSet, new()
    {
        public Update() { }
        public Update(TBody body) : base(body) { }
        public Update(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Submit<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : PortSet, new()
    {
        public Submit() { }
        public Submit(TBody body) : base(body) { }
        public Submit(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Replace<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : PortSet, new()
    {
        public Replace() { }
        public Replace(TBody body) : base(body) { }
        public Replace(TBody body, TResponse responsePort) : base(body, responsePort) { }
    }

    public class Subscribe<TBody, TResponse> : DsspOperation<TBody, TResponse> where TResponse : PortSet, new()
    {
        public Subscribe() { }
        public Subscribe(TBody body) : base(body) { }
        public Subscribe(TBody body, TResponse responsePort) : base(body, responsePort) { }

        /// <summary>Carried in the request body, which crosses to the service as it is.</summary>
        public IPort NotificationPort
        {
            get { return (Body as SubscribeRequestType)?.NotificationPort; }
            set { if (Body is SubscribeRequestType s) s.NotificationPort = value; }
        }
    }

    public class DsspResponsePort<T> : PortSet<T, Fault>
    {
    }

    [DataContract]
    public class GetRequestType
    {
        public static readonly GetRequestType Instance = new GetRequestType();
    }

    [DataContract]
    public class SubscribeRequestType
    {
        [DataMember]
        public string[] TypeFilter { get; set; }

        public IPort NotificationPort;
    }

    [DataContract] public class SubscribeResponseType { }
    [DataContract] public class DefaultInsertResponseType { }
    [DataContract] public class DefaultUpdateResponseType { }
    [DataContract] public class DefaultSubmitResponseType { }
    [DataContract] public class DefaultReplaceResponseType { }
    [DataContract] public class DefaultDropResponseType { }
    [DataContract] public class LookupRequestType { }
    [DataContract] public class LookupResponse { }
    [DataContract] public class DropRequestType { }
    [DataContract] public class CreateResponse { }

    public class DsspDefaultLookup : DsspOperation<LookupRequestType, PortSet<LookupResponse, Fault>>
    {
        public DsspDefaultLookup() { }
        public DsspDefaultLookup(LookupRequestType body) : base(body) { }
    }

    public class DsspDefaultDrop : DsspOperation<DropRequestType, PortSet<DefaultDropResponseType, Fault>>
    {
        public DsspDefaultDrop() { }
        public DsspDefaultDrop(DropRequestType body) : base(body) { }
    }

    [DataContract]
    public class PartnerType
    {
        [DataMember] public string Name { get; set; }
        [DataMember] public string Contract { get; set; }
    }

    [DataContract]
    public class ServiceInfoType
    {
        [DataMember] public string Contract { get; set; }
        [DataMember] public string Service { get; set; }
        [DataMember] public List<PartnerType> PartnerList { get; set; }

        public ServiceInfoType() { }
        public ServiceInfoType(string contract, string service)
        {
            Contract = contract;
            Service = service;
        }
    }
}

namespace Microsoft.Dss.Services.Constructor
{
    using Microsoft.Dss.ServiceModel.Dssp;

    public class Create : DsspOperation<ServiceInfoType, DsspResponsePort<CreateResponse>>
    {
        public Create() { }
        public Create(ServiceInfoType body, DsspResponsePort<CreateResponse> responsePort) : base(body, responsePort) { }
    }

    public class ConstructorPort : PortSet<Create, DsspDefaultLookup>
    {
    }
}

namespace Microsoft.Dss.Services.SubscriptionManager
{
    /// <summary>Holds the notification ports of a service's subscribers.</summary>
    public class SubscriptionManagerPort
    {
        /// <summary>
        /// This stub keeps subscribers in its own list. In DSS this port talks to a separate
        /// subscription manager service, which keeps the subscriptions and delivers the
        /// notifications.
        /// </summary>
        readonly List<IPort> Subscribers = new List<IPort>();

        public IPort[] GetSubscribers()
        {
            lock (Subscribers) return Subscribers.ToArray();
        }

        public void Add(IPort subscriber)
        {
            lock (Subscribers) Subscribers.Add(subscriber);
        }
    }
}
