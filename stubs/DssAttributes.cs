// Stand-in for the DSS attributes and core types (Microsoft.Dss.Core, .Attributes, .Transforms) as
// the services and their proxies use them.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Dss.Core.Attributes
{
    public delegate object Transform(object from);

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public class DataContractAttribute : Attribute
    {
        public string Namespace { get; set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public class DataMemberAttribute : Attribute
    {
        public int Order { get; set; }
        public bool IsRequired { get; set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public class DataMemberConstructorAttribute : Attribute
    {
        public int Order { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class ContractAttribute : Attribute
    {
        public string Identifier { get; }
        public ContractAttribute() { }
        public ContractAttribute(string identifier) { Identifier = identifier; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class ServicePortAttribute : Attribute
    {
        public string Path { get; }
        public bool AllowMultipleInstances { get; set; }
        public ServicePortAttribute() { }
        public ServicePortAttribute(string path) { Path = path; }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class ServiceStateAttribute : Attribute
    {
    }

    public enum PartnerCreationPolicy
    {
        UseExisting,
        UseExistingOrCreate,
        CreateAlways
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class PartnerAttribute : Attribute
    {
        public string Name { get; }
        public string Contract { get; set; }
        public PartnerCreationPolicy CreationPolicy { get; set; }
        public PartnerAttribute(string name) { Name = name; }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class SubscriptionManagerPartnerAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class InitialStatePartnerAttribute : Attribute
    {
        public bool Optional { get; set; }
        public string ServiceUri { get; set; }
    }

    public enum ServiceHandlerBehavior
    {
        Exclusive,
        Concurrent,
        Teardown
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class ServiceHandlerAttribute : Attribute
    {
        public ServiceHandlerBehavior Behavior { get; }
        public ServiceHandlerAttribute() : this(ServiceHandlerBehavior.Exclusive) { }
        public ServiceHandlerAttribute(ServiceHandlerBehavior behavior) { Behavior = behavior; }
    }
}

namespace Microsoft.Dss.Core
{
    public interface IDssSerializable
    {
        void CopyTo(IDssSerializable target);
        object Clone();
        void Serialize(BinaryWriter writer);
        object Deserialize(BinaryReader reader);
    }

    public class DssOperationsPortMetadata
    {
        public DssOperationsPortMetadata(Microsoft.Ccr.Core.IPort port, string contract, string name, string prefix)
        {
        }
    }

    public class DssCombinedOperationsPort
    {
        public DssOperationsPortMetadata[] Metadata { get; private set; }

        public void Initialize(params DssOperationsPortMetadata[] metadata)
        {
            Metadata = metadata;
        }
    }
}

namespace Microsoft.Dss.Core.Transforms
{
    using Microsoft.Dss.Core.Attributes;

    /// <summary>
    /// The registry of conversions between proxy types and service types. AddProxyTransform is keyed
    /// by the proxy type (proxy to service), AddSourceTransform by the service type (service to proxy).
    /// </summary>
    public class TransformBase
    {
        static readonly Dictionary<Type, Transform> _transforms = new Dictionary<Type, Transform>();

        public static void AddProxyTransform(Type proxyType, Transform transform)
        {
            lock (_transforms) _transforms[proxyType] = transform;
        }

        public static void AddSourceTransform(Type sourceType, Transform transform)
        {
            lock (_transforms) _transforms[sourceType] = transform;
        }

        /// <summary>Converts a value by the transform registered for its type; a type with none passes as it is.</summary>
        public static object Convert(object value)
        {
            if (value == null) return null;
            Transform t;
            lock (_transforms) _transforms.TryGetValue(value.GetType(), out t);
            return t == null ? value : t(value);
        }
    }
}
