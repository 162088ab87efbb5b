// Stand-in for the DSS service base class (Microsoft.Dss.ServiceModel.DsspServiceBase): it activates
// the [ServiceHandler] methods on the main port in one interleave, answers Get with the
// [ServiceState] field, spawns iterators, keeps subscribers and sends them notifications.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.SubscriptionManager;
using W3C.Soap;

namespace Microsoft.Dss.ServiceModel.DsspServiceBase
{
    public class DsspServiceCreationPort
    {
        public DssHost Host { get; }
        public DsspServiceCreationPort(DssHost host) { Host = host; }
    }

    public class DsspServiceBase
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        readonly DsspServiceCreationPort _creationPort;
        Interleave _mainInterleave = new Interleave(new TeardownReceiverGroup(), new ExclusiveReceiverGroup(), new ConcurrentReceiverGroup());

        public DsspServiceBase(DsspServiceCreationPort creationPort)
        {
            _creationPort = creationPort;
        }

        protected DssHost Environment { get { return _creationPort?.Host; } }

        protected Interleave MainPortInterleave { get { return _mainInterleave; } }

        /// <summary>The [ServicePort] field: the port the host forwards this service's messages to.</summary>
        public PortSet MainPort
        {
            get { return (PortSet)FieldWith<ServicePortAttribute>()?.GetValue(this); }
        }

        /// <summary>The path of the [ServicePort] field, where the host serves this service over HTTP.</summary>
        public string ServicePath
        {
            get { return FieldWith<ServicePortAttribute>()?.GetCustomAttribute<ServicePortAttribute>().Path; }
        }

        FieldInfo FieldWith<T>() where T : Attribute
        {
            for (Type t = GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetFields(Fields | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.IsDefined(typeof(T), true));
                if (f != null) return f;
            }
            return null;
        }

        /// <summary>Starts the service: called by the host once its partners are joined.</summary>
        public void StartService()
        {
            Start();
        }

        protected virtual void Start()
        {
            PortSet main = MainPort;
            List<ReceiverTask> exclusive = new List<ReceiverTask>(), concurrent = new List<ReceiverTask>();
            HashSet<Type> handled = new HashSet<Type>();
            foreach (MethodInfo m in GetType().GetMethods(Fields).Where(x => x.IsDefined(typeof(ServiceHandlerAttribute), true)))
            {
                Type op = m.GetParameters()[0].ParameterType;
                int index = Array.FindIndex(main.Types, t => t == op);
                if (index < 0) continue;
                handled.Add(op);
                ReceiverTask r = MakeReceiver(main[index], op, m);
                // Every behavior except Concurrent goes into the exclusive group, so nothing here
                // fills the teardown group. DSS places Teardown handlers in that group, and the
                // interleave ends after one of them runs.
                ServiceHandlerBehavior b = m.GetCustomAttribute<ServiceHandlerAttribute>().Behavior;
                (b == ServiceHandlerBehavior.Concurrent ? concurrent : exclusive).Add(r);
            }
            for (int i = 0; i < main.Types.Length; i++)
            {
                Type op = main.Types[i];
                if (handled.Contains(op) || !typeof(DsspOperation).IsAssignableFrom(op)) continue;
                MethodInfo m = typeof(DsspServiceBase).GetMethod(nameof(DefaultHandler), Fields);
                concurrent.Add(MakeReceiver(main[i], op, m.MakeGenericMethod(op)));
            }
            Interleave mine = new Interleave(new TeardownReceiverGroup(), new ExclusiveReceiverGroup(exclusive.ToArray()), new ConcurrentReceiverGroup(concurrent.ToArray()));
            mine.CombineWith(_mainInterleave);
            _mainInterleave = mine;
            Activate(mine);
        }

        ReceiverTask MakeReceiver(IPort port, Type op, MethodInfo handler)
        {
            bool iterator = handler.ReturnType == typeof(IEnumerator<ITask>);
            Type delegateType = (iterator ? typeof(IteratorHandler<>) : typeof(Handler<>)).MakeGenericType(op);
            Delegate d = handler.CreateDelegate(delegateType, this);
            string name = iterator ? nameof(Arbiter.ReceiveWithIterator) : nameof(Arbiter.Receive);
            MethodInfo receive = typeof(Arbiter).GetMethod(name).MakeGenericMethod(op);
            return (ReceiverTask)receive.Invoke(null, new object[] { true, port, d });
        }

        /// <summary>Get answers the [ServiceState] field; every other unhandled operation gets a fault.</summary>
        void DefaultHandler<T>(T op)
        {
            DsspOperation o = (DsspOperation)(object)op;
            FieldInfo state = FieldWith<ServiceStateAttribute>();
            // Only an operation class named exactly Get returns the state. An unhandled HttpGet or
            // HttpQuery gets the fault in this stub, whereas the DSS base class answers an
            // unhandled HttpGet with the state. A Drop is answered here but the service keeps
            // running, whereas the default DSS drop handler also shuts the service down.
            if (o.GetType().Name == "Get" && state != null)
                o.ResponsePortSet.PostUnknownType(state.GetValue(this));
            else if (o is DsspDefaultLookup)
                o.ResponsePortSet.PostUnknownType(new LookupResponse());
            else if (o is DsspDefaultDrop)
                o.ResponsePortSet.PostUnknownType(new DefaultDropResponseType());
            else
                o.ResponsePortSet.PostUnknownType(new Fault { Reason = "No handler for " + o.GetType().Name });
        }

        protected void Activate(params ITask[] tasks)
        {
            Arbiter.Activate(tasks);
        }

        protected void SpawnIterator(IteratorHandler handler)
        {
            Dispatcher.Queue(() => Dispatcher.Run(handler(), null));
        }

        protected void SpawnIterator<T>(T item, IteratorHandler<T> handler)
        {
            Dispatcher.Queue(() => Dispatcher.Run(handler(item), null));
        }

        protected Port<DateTime> TimeoutPort(int milliseconds)
        {
            return Arbiter.TimeoutPort(milliseconds);
        }

        protected void EmptyHandler<T>(T item)
        {
        }

        protected void LogError(string message)
        {
            Console.WriteLine("*** Error: " + message);
        }

        protected void LogError(object category, string message, Fault fault)
        {
            LogError(message + (fault == null ? "" : ": " + fault.Reason));
        }

        public static string GetTypeFilterDescription(Type type)
        {
            return type.FullName;
        }

        protected void SubscribeHelper(SubscriptionManagerPort submgr, SubscribeRequestType request, PortSet<SubscribeResponseType, Fault> responsePort)
        {
            if (request?.NotificationPort == null)
            {
                responsePort.Post(new Fault { Reason = "No notification port" });
                return;
            }
            // The request's TypeFilter is ignored, so each subscriber gets every notification. The
            // DSS subscription manager sends only the types the filter names.
            submgr.Add(request.NotificationPort);
            responsePort.Post(new SubscribeResponseType());
        }

        /// <summary>Each subscriber gets the notification as its own operation of the same name.</summary>
        protected void SendNotification<T>(SubscriptionManagerPort submgr, T notification) where T : DsspOperation
        {
            foreach (IPort subscriber in submgr.GetSubscribers())
            {
                object message = DssHost.ConvertOperation(notification, subscriber);
                if (message != null) subscriber.TryPostUnknownType(message);
            }
        }
    }
}
