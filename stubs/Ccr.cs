// Stand-in for the CCR (Microsoft.Ccr.Core) as the services call it: ports that queue posts until a
// receiver takes them, receivers, choices, iterators that resume when the task they yielded fires,
// interleaves with exclusive and concurrent groups, and time-outs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Microsoft.Ccr.Core
{
    public delegate void Handler();
    public delegate void Handler<T>(T item);
    public delegate IEnumerator<ITask> IteratorHandler();
    public delegate IEnumerator<ITask> IteratorHandler<T>(T item);

    /// <summary>Something that can be armed; it calls done once its handler has finished.</summary>
    public interface ITask
    {
        void Arm(Action done);
    }

    public interface IPort
    {
        void PostUnknownType(object item);
        bool TryPostUnknownType(object item);
    }

    /// <summary>Runs handlers on the thread pool and iterators step by step.</summary>
    public static class Dispatcher
    {
        public static Action<Exception> UnhandledException = e => Console.WriteLine("*** " + e.GetType().Name + ": " + e.Message);

        public static void Queue(Action work)
        {
            ThreadPool.UnsafeQueueUserWorkItem(_ =>
            {
                try { work(); }
                catch (Exception e) { UnhandledException(e); }
            }, null);
        }

        /// <summary>Steps the iterator; each yielded task is armed and resumes it when it fires.</summary>
        public static void Run(IEnumerator<ITask> iterator, Action done)
        {
            bool more;
            try { more = iterator != null && iterator.MoveNext(); }
            catch (Exception e) { UnhandledException(e); more = false; }
            if (!more)
            {
                done?.Invoke();
                return;
            }
            ITask task = iterator.Current;
            if (task == null) Queue(() => Run(iterator, done));
            else task.Arm(() => Run(iterator, done));
        }
    }

    public class Port<T> : IPort
    {
        readonly Queue<T> _items = new Queue<T>();
        readonly List<Receiver<T>> _receivers = new List<Receiver<T>>();

        public virtual void Post(T item)
        {
            Receiver<T> taker;
            lock (_items)
            {
                taker = _receivers.FirstOrDefault(r => r.Claim());
                if (taker == null) { _items.Enqueue(item); return; }
                if (!taker.Persist) _receivers.Remove(taker);
            }
            taker.Deliver(item);
        }

        public void PostUnknownType(object item)
        {
            if (!TryPostUnknownType(item)) throw new InvalidOperationException("Port cannot take " + item?.GetType());
        }

        public bool TryPostUnknownType(object item)
        {
            if (item is T || (item == null && !typeof(T).IsValueType)) { Post((T)item); return true; }
            return false;
        }

        public bool Test(out T item)
        {
            lock (_items) return _items.TryDequeue(out item);
        }

        internal void Register(Receiver<T> receiver)
        {
            while (true)
            {
                T item;
                lock (_items)
                {
                    if (_items.Count == 0 || !receiver.Claim())
                    {
                        if (_items.Count == 0) _receivers.Add(receiver);
                        return;
                    }
                    item = _items.Dequeue();
                }
                receiver.Deliver(item);
                if (!receiver.Persist) return;
            }
        }

        internal void Unregister(Receiver<T> receiver)
        {
            lock (_items) _receivers.Remove(receiver);
        }
    }

    public abstract class ReceiverTask : ITask
    {
        internal Interleave Gate;
        internal bool Exclusive;
        public abstract void Arm(Action done);
        public abstract void Cancel();
        internal Func<bool> Guard;
    }

    public class Receiver<T> : ReceiverTask
    {
        readonly Port<T> _port;
        readonly Handler<T> _handler;
        readonly IteratorHandler<T> _iterator;
        Action _done;
        public bool Persist { get; }

        public Receiver(bool persist, Port<T> port, Handler<T> handler, IteratorHandler<T> iterator)
        {
            Persist = persist;
            _port = port;
            _handler = handler;
            _iterator = iterator;
        }

        internal bool Claim() { return Guard == null || Guard(); }

        public override void Arm(Action done)
        {
            _done = done;
            _port.Register(this);
        }

        public override void Cancel() { _port.Unregister(this); }

        internal void Deliver(T item)
        {
            bool failed = false;
            Action<Action> work = finished =>
            {
                if (_iterator != null) Dispatcher.Run(_iterator(item), finished);
                else
                {
                    try { _handler(item); }
                    catch (Exception e) { failed = true; Dispatcher.UnhandledException(e); }
                    finally { finished(); }
                }
            };
            // A handler that throws ends the iterator that was waiting on it.
            Action after = Persist ? null : () => { if (!failed) _done?.Invoke(); };
            if (Gate != null) Gate.Submit(Exclusive, work, after);
            else Dispatcher.Queue(() => work(() => after?.Invoke()));
        }
    }

    /// <summary>The first of its receivers to fire wins; the others are withdrawn.</summary>
    public class Choice : ITask
    {
        readonly ReceiverTask[] _branches;
        int _fired;

        public Choice(params ReceiverTask[] branches)
        {
            _branches = branches;
            foreach (ReceiverTask b in branches) b.Guard = () => Interlocked.Exchange(ref _fired, 1) == 0;
        }

        public void Arm(Action done)
        {
            foreach (ReceiverTask b in _branches)
            {
                b.Arm(() =>
                {
                    foreach (ReceiverTask other in _branches) other.Cancel();
                    done?.Invoke();
                });
            }
        }
    }

    public class TeardownReceiverGroup
    {
        /// <summary>
        /// The receivers are dropped here and Interleave ignores its teardown group, so no teardown
        /// handler ever runs and an interleave never retires its receivers. In the CCR, a teardown
        /// receiver runs once, exclusively, and then shuts the interleave down.
        /// </summary>
        public TeardownReceiverGroup(params ReceiverTask[] receivers) { }
    }

    public class ExclusiveReceiverGroup
    {
        internal readonly ReceiverTask[] Receivers;
        public ExclusiveReceiverGroup(params ReceiverTask[] receivers) { Receivers = receivers; }
    }

    public class ConcurrentReceiverGroup
    {
        internal readonly ReceiverTask[] Receivers;
        public ConcurrentReceiverGroup(params ReceiverTask[] receivers) { Receivers = receivers; }
    }

    /// <summary>
    /// Exclusive handlers never overlap with each other or with concurrent ones; concurrent ones run
    /// side by side. An iterator handler keeps its slot until it ends. Work waits in arrival order.
    /// </summary>
    public class Interleave : ITask
    {
        readonly List<ReceiverTask> _receivers = new List<ReceiverTask>();
        readonly Queue<(bool exclusive, Action<Action> work, Action after)> _pending = new Queue<(bool, Action<Action>, Action)>();
        int _running;
        bool _exclusiveRunning;
        bool _armed;

        public Interleave(TeardownReceiverGroup teardown, ExclusiveReceiverGroup exclusive, ConcurrentReceiverGroup concurrent)
        {
            Add(exclusive.Receivers, true);
            Add(concurrent.Receivers, false);
        }

        public Interleave(ExclusiveReceiverGroup exclusive, ConcurrentReceiverGroup concurrent)
            : this(new TeardownReceiverGroup(), exclusive, concurrent)
        {
        }

        void Add(IEnumerable<ReceiverTask> receivers, bool exclusive)
        {
            foreach (ReceiverTask r in receivers)
            {
                r.Gate = this;
                r.Exclusive = exclusive;
                _receivers.Add(r);
                if (_armed) r.Arm(null);
            }
        }

        /// <summary>Brings the other interleave's receivers under this one's rules.</summary>
        public void CombineWith(Interleave other)
        {
            List<ReceiverTask> taken = other._receivers.ToList();
            other._receivers.Clear();
            foreach (ReceiverTask r in taken) Add(new[] { r }, r.Exclusive);
        }

        public void Arm(Action done)
        {
            _armed = true;
            foreach (ReceiverTask r in _receivers.ToList()) r.Arm(null);
        }

        internal void Submit(bool exclusive, Action<Action> work, Action after)
        {
            lock (_pending) _pending.Enqueue((exclusive, work, after));
            Pump();
        }

        void Pump()
        {
            while (true)
            {
                (bool exclusive, Action<Action> work, Action after) next;
                lock (_pending)
                {
                    if (_pending.Count == 0 || _exclusiveRunning) return;
                    next = _pending.Peek();
                    if (next.exclusive && _running > 0) return;
                    _pending.Dequeue();
                    _running++;
                    _exclusiveRunning = next.exclusive;
                }
                Dispatcher.Queue(() =>
                {
                    int finished = 0;
                    Action release = () =>
                    {
                        if (Interlocked.Exchange(ref finished, 1) == 1) return;
                        lock (_pending)
                        {
                            _running--;
                            if (next.exclusive) _exclusiveRunning = false;
                        }
                        next.after?.Invoke();
                        Pump();
                    };
                    try { next.work(release); }
                    catch (Exception e) { Dispatcher.UnhandledException(e); release(); }
                });
            }
        }
    }

    public static class Arbiter
    {
        public static Receiver<T> Receive<T>(bool persist, Port<T> port, Handler<T> handler)
        {
            return new Receiver<T>(persist, port, handler, null);
        }

        public static Receiver<T> ReceiveWithIterator<T>(bool persist, Port<T> port, IteratorHandler<T> handler)
        {
            return new Receiver<T>(persist, port, null, handler);
        }

        public static Choice Choice<T0, T1>(PortSet<T0, T1> ports, Handler<T0> handler0, Handler<T1> handler1)
        {
            return new Choice(Receive(false, ports.P0, handler0), Receive(false, ports.P1, handler1));
        }

        public static Choice Choice(params ReceiverTask[] receivers)
        {
            return new Choice(receivers);
        }

        public static void Activate(params ITask[] tasks)
        {
            foreach (ITask t in tasks) t.Arm(null);
        }

        public static Port<DateTime> TimeoutPort(int milliseconds)
        {
            Port<DateTime> port = new Port<DateTime>();
            Timer timer = null;
            timer = new Timer(_ => { port.Post(DateTime.Now); timer.Dispose(); });
            timer.Change(milliseconds, Timeout.Infinite);
            return port;
        }
    }
}
