// Stand-in for the DSS host program: it starts the services a manifest lists, creates each service by
// its [Contract] (one running instance per contract), joins every [Partner] port to the service of its
// contract, loads [InitialStatePartner] files from store/, and carries messages between proxy and
// service types through the registered transforms.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.Transforms;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;

namespace Microsoft.Dss.Hosting
{
    public partial class DssHost
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        readonly Dictionary<string, DsspServiceBase> _services = new Dictionary<string, DsspServiceBase>();
        readonly Assembly[] _assemblies;
        readonly Dictionary<string, string> _namedPartners = new Dictionary<string, string>();

        /// <summary>The folder that /mountpoint/ stands for: the one holding store/.</summary>
        public string MountPoint { get; }

        public DssHost(string mountPoint, params Assembly[] assemblies)
        {
            MountPoint = mountPoint;
            _assemblies = assemblies.Append(typeof(DssHost).Assembly).Distinct().ToArray();
            ThreadPool.SetMinThreads(32, 32);
            foreach (Type t in _assemblies.SelectMany(a => a.GetTypes()).Where(t => typeof(TransformBase).IsAssignableFrom(t) && t != typeof(TransformBase)))
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
            }
        }

        /// <summary>The path of a /mountpoint/ file in this checkout.</summary>
        public string MapPath(string uri)
        {
            const string mount = "/mountpoint/";
            string relative = uri.StartsWith(mount) ? uri.Substring(mount.Length) : uri.TrimStart('/');
            return Path.Combine(MountPoint, relative);
        }

        /// <summary>Starts every service the manifest lists, in order.</summary>
        public void RunManifest(string manifestPath)
        {
            XDocument manifest = XDocument.Load(manifestPath);
            foreach (XElement record in manifest.Descendants().Where(e => e.Name.LocalName == "CreateServiceRecord"))
            {
                foreach (XElement partner in record.Descendants().Where(e => e.Name.LocalName == "Partner"))
                {
                    _namedPartners[partner.Elements().First(e => e.Name.LocalName == "Name").Value.Trim()] =
                        partner.Elements().First(e => e.Name.LocalName == "Service").Value.Trim();
                }
                CreateService(record.Elements().First(e => e.Name.LocalName == "Contract").Value.Trim());
            }
        }

        /// <summary>The service a manifest partner of this name points at, such as a simulation entity.</summary>
        public string PartnerService(string name)
        {
            return _namedPartners.TryGetValue(name, out string service) ? service : null;
        }

        public DsspServiceBase Find(string contract)
        {
            lock (_services) return _services.TryGetValue(contract, out DsspServiceBase s) ? s : null;
        }

        /// <summary>Creates and starts the service of a contract, or returns the one already running.</summary>
        public DsspServiceBase CreateService(string contract)
        {
            DsspServiceBase service = Find(contract);
            // This host keeps at most one instance per contract, whatever AllowMultipleInstances
            // says, unlike DSS, which can run several services of one contract.
            if (service != null) return service;
            Type type = _assemblies.SelectMany(a => a.GetTypes())
                .FirstOrDefault(t => typeof(DsspServiceBase).IsAssignableFrom(t) && t.GetCustomAttribute<ContractAttribute>()?.Identifier == contract);
            if (type == null)
            {
                Console.WriteLine("*** Error: no service implements contract " + contract);
                return null;
            }
            service = (DsspServiceBase)Activator.CreateInstance(type, Fields | BindingFlags.CreateInstance, null, new object[] { new DsspServiceCreationPort(this) }, null);
            lock (_services) _services[contract] = service;

            foreach (FieldInfo field in AllFields(type))
            {
                InitialStatePartnerAttribute initial = field.GetCustomAttribute<InitialStatePartnerAttribute>();
                if (initial != null) field.SetValue(service, LoadState(field.FieldType, initial.ServiceUri));

                PartnerAttribute partner = field.GetCustomAttribute<PartnerAttribute>();
                if (partner == null) continue;
                DsspServiceBase other = Find(partner.Contract);
                // A missing UseExisting partner is only logged here. The service still starts,
                // with that port left unjoined, whereas DSS fails to create the service.
                if (other == null && partner.CreationPolicy == PartnerCreationPolicy.UseExisting)
                {
                    Console.WriteLine("*** Error: partner " + partner.Name + " of " + type.Name + " is not running");
                    continue;
                }
                other = other ?? CreateService(partner.Contract);
                if (other != null) Join((PortSet)field.GetValue(service), other);
            }

            try
            {
                service.StartService();
            }
            catch (Exception e)
            {
                Console.WriteLine("*** Error: service " + type.Name + " failed to start: " + e.Message);
            }
            return service;
        }

        static IEnumerable<FieldInfo> AllFields(Type type)
        {
            for (Type t = type; t != null; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Fields | BindingFlags.DeclaredOnly)) yield return f;
        }

        object LoadState(Type type, string uri)
        {
            string path = MapPath(uri);
            if (!File.Exists(path)) return null;
            try
            {
                return DataXml.Read(XDocument.Load(path).Root, type);
            }
            catch (Exception e)
            {
                Console.WriteLine("*** Error: could not read " + path + ": " + e.Message);
                return null;
            }
        }

        /// <summary>Every post on the partner port reaches the service's main port.</summary>
        public static void Join(PortSet partnerPort, DsspServiceBase service)
        {
            partnerPort.Forward = message =>
            {
                PortSet main = service.MainPort;
                object converted = ConvertOperation(message, main);
                if (converted == null)
                {
                    (message as DsspOperation)?.ResponsePortSet?.PostUnknownType(new Fault { Reason = "Operation not supported: " + message?.GetType().Name });
                    return;
                }
                main.PostUnknownType(converted);
            };
        }

        /// <summary>
        /// The operation of the same class name on the target port, its body converted by the
        /// transforms, and its replies carried back converted to the sender's response port.
        /// </summary>
        public static object ConvertOperation(object message, IPort target)
        {
            if (!(message is DsspOperation op) || !(target is PortSet ports)) return null;
            Type type = ports.Types.FirstOrDefault(t => t == op.GetType()) ?? ports.Types.FirstOrDefault(t => t.Name == op.GetType().Name);
            if (type == null) return null;
            if (type == op.GetType()) return op;
            DsspOperation converted = (DsspOperation)Activator.CreateInstance(type, true);
            PropertyInfo body = type.GetProperty("Body");
            converted.BodyObject = ConvertTo(op.BodyObject, body.PropertyType);
            PortSet replyTo = op.ResponsePortSet;
            converted.ResponsePortSet = (PortSet)Activator.CreateInstance(converted.ResponsePortSet.GetType());
            converted.ResponsePortSet.Forward = reply => replyTo?.PostUnknownType(ConvertTo(reply, null, replyTo));
            return converted;
        }

        static object ConvertTo(object value, Type target, PortSet replyTo = null)
        {
            if (value == null) return null;
            if (target != null && target.IsInstanceOfType(value)) return value;
            if (replyTo != null && replyTo.Types.Any(t => t.IsInstanceOfType(value))) return value;
            return TransformBase.Convert(value);
        }
    }
}
