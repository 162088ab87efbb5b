// Stand-in for the CCR's PortSet (in the arities the services use): one port per message type; a post goes to the port of its type.
// A port set joined to a partner service hands every post on to that service instead.
using System;
using System.Linq;

namespace Microsoft.Ccr.Core
{
    public class PortSet : IPort
    {
        IPort[] _ports;
        Type[] _types;

        /// <summary>Set by the host on a partner port: every post goes there instead of the queues.</summary>
        public Action<object> Forward;

        protected void Init(params Type[] types)
        {
            _types = types;
            _ports = types.Select(t => (IPort)Activator.CreateInstance(typeof(Port<>).MakeGenericType(t))).ToArray();
        }

        public Type[] Types { get { return _types; } }

        public IPort this[int index] { get { return _ports[index]; } }

        public void PostUnknownType(object item)
        {
            if (!TryPostUnknownType(item)) throw new InvalidOperationException("Port set cannot take " + item?.GetType());
        }

        public bool TryPostUnknownType(object item)
        {
            // With Forward set, the item is handed on before any type check, so any item counts as
            // posted, even one that none of the types fits. The CCR PortSet has no such hook.
            if (Forward != null) { Forward(item); return true; }
            for (int i = 0; i < _types.Length; i++)
            {
                if (_types[i] == item?.GetType()) { _ports[i].PostUnknownType(item); return true; }
            }
            for (int i = 0; i < _types.Length; i++)
            {
                if (_ports[i].TryPostUnknownType(item)) return true;
            }
            return false;
        }
    }

    public class PortSet<T0,T1> : PortSet
    {
        public PortSet() { Init(typeof(T0), typeof(T1)); }
        public static implicit operator Port<T0>(PortSet<T0,T1> ports) { return ports.P0; }
        public static implicit operator Port<T1>(PortSet<T0,T1> ports) { return ports.P1; }
        public Port<T0> P0 { get { return (Port<T0>)this[0]; } }
        public void Post(T0 item) { PostUnknownType(item); }
        public Port<T1> P1 { get { return (Port<T1>)this[1]; } }
        public void Post(T1 item) { PostUnknownType(item); }
        public static implicit operator Choice(PortSet<T0, T1> ports)
        {
            return Arbiter.Choice(ports, delegate { }, delegate { });
        }
    }

    public class PortSet<T0,T1,T2,T3> : PortSet
    {
        public PortSet() { Init(typeof(T0), typeof(T1), typeof(T2), typeof(T3)); }
        public static implicit operator Port<T0>(PortSet<T0,T1,T2,T3> ports) { return ports.P0; }
        public static implicit operator Port<T1>(PortSet<T0,T1,T2,T3> ports) { return ports.P1; }
        public static implicit operator Port<T2>(PortSet<T0,T1,T2,T3> ports) { return ports.P2; }
        public static implicit operator Port<T3>(PortSet<T0,T1,T2,T3> ports) { return ports.P3; }
        public Port<T0> P0 { get { return (Port<T0>)this[0]; } }
        public void Post(T0 item) { PostUnknownType(item); }
        public Port<T1> P1 { get { return (Port<T1>)this[1]; } }
        public void Post(T1 item) { PostUnknownType(item); }
        public Port<T2> P2 { get { return (Port<T2>)this[2]; } }
        public void Post(T2 item) { PostUnknownType(item); }
        public Port<T3> P3 { get { return (Port<T3>)this[3]; } }
        public void Post(T3 item) { PostUnknownType(item); }
    }

    public class PortSet<T0,T1,T2,T3,T4> : PortSet
    {
        public PortSet() { Init(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4)); }
        public static implicit operator Port<T0>(PortSet<T0,T1,T2,T3,T4> ports) { return ports.P0; }
        public static implicit operator Port<T1>(PortSet<T0,T1,T2,T3,T4> ports) { return ports.P1; }
        public static implicit operator Port<T2>(PortSet<T0,T1,T2,T3,T4> ports) { return ports.P2; }
        public static implicit operator Port<T3>(PortSet<T0,T1,T2,T3,T4> ports) { return ports.P3; }
        public static implicit operator Port<T4>(PortSet<T0,T1,T2,T3,T4> ports) { return ports.P4; }
        public Port<T0> P0 { get { return (Port<T0>)this[0]; } }
        public void Post(T0 item) { PostUnknownType(item); }
        public Port<T1> P1 { get { return (Port<T1>)this[1]; } }
        public void Post(T1 item) { PostUnknownType(item); }
        public Port<T2> P2 { get { return (Port<T2>)this[2]; } }
        public void Post(T2 item) { PostUnknownType(item); }
        public Port<T3> P3 { get { return (Port<T3>)this[3]; } }
        public void Post(T3 item) { PostUnknownType(item); }
        public Port<T4> P4 { get { return (Port<T4>)this[4]; } }
        public void Post(T4 item) { PostUnknownType(item); }
    }

    public class PortSet<T0,T1,T2,T3,T4,T5,T6,T7> : PortSet
    {
        public PortSet() { Init(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7)); }
        public static implicit operator Port<T0>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7> ports) { return ports.P0; }
        public static implicit operator Port<T1>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7> ports) { return ports.P1; }
        public static implicit operator Port<T2>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7> ports) { return ports.P2; }
        public static implicit operator Port<T3>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7> ports) { return ports.P3; }
        public static implicit operator Port<T4>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7> ports) { return ports.P4; }
        public static implicit operator Port<T5>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7> ports) { return ports.P5; }
        public static implicit operator Port<T6>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7> ports) { return ports.P6; }
        public static implicit operator Port<T7>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7> ports) { return ports.P7; }
        public Port<T0> P0 { get { return (Port<T0>)this[0]; } }
        public void Post(T0 item) { PostUnknownType(item); }
        public Port<T1> P1 { get { return (Port<T1>)this[1]; } }
        public void Post(T1 item) { PostUnknownType(item); }
        public Port<T2> P2 { get { return (Port<T2>)this[2]; } }
        public void Post(T2 item) { PostUnknownType(item); }
        public Port<T3> P3 { get { return (Port<T3>)this[3]; } }
        public void Post(T3 item) { PostUnknownType(item); }
        public Port<T4> P4 { get { return (Port<T4>)this[4]; } }
        public void Post(T4 item) { PostUnknownType(item); }
        public Port<T5> P5 { get { return (Port<T5>)this[5]; } }
        public void Post(T5 item) { PostUnknownType(item); }
        public Port<T6> P6 { get { return (Port<T6>)this[6]; } }
        public void Post(T6 item) { PostUnknownType(item); }
        public Port<T7> P7 { get { return (Port<T7>)this[7]; } }
        public void Post(T7 item) { PostUnknownType(item); }
    }

    public class PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10> : PortSet
    {
        public PortSet() { Init(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7), typeof(T8), typeof(T9), typeof(T10)); }
        public static implicit operator Port<T0>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10> ports) { return ports.P0; }
        public static implicit operator Port<T1>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10> ports) { return ports.P1; }
        public static implicit operator Port<T2>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10> ports) { return ports.P2; }
        public static implicit operator Port<T3>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10> ports) { return ports.P3; }
        public static implicit operator Port<T4>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10> ports) { return ports.P4; }
        public static implicit operator Port<T5>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10> ports) { return ports.P5; }
        public static implicit operator Port<T6>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10> ports) { return ports.P6; }
        public static implicit operator Port<T7>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10> ports) { return ports.P7; }
        public static implicit operator Port<T8>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10> ports) { return ports.P8; }
        public static implicit operator Port<T9>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10> ports) { return ports.P9; }
        public static implicit operator Port<T10>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10> ports) { return ports.P10; }
        public Port<T0> P0 { get { return (Port<T0>)this[0]; } }
        public void Post(T0 item) { PostUnknownType(item); }
        public Port<T1> P1 { get { return (Port<T1>)this[1]; } }
        public void Post(T1 item) { PostUnknownType(item); }
        public Port<T2> P2 { get { return (Port<T2>)this[2]; } }
        public void Post(T2 item) { PostUnknownType(item); }
        public Port<T3> P3 { get { return (Port<T3>)this[3]; } }
        public void Post(T3 item) { PostUnknownType(item); }
        public Port<T4> P4 { get { return (Port<T4>)this[4]; } }
        public void Post(T4 item) { PostUnknownType(item); }
        public Port<T5> P5 { get { return (Port<T5>)this[5]; } }
        public void Post(T5 item) { PostUnknownType(item); }
        public Port<T6> P6 { get { return (Port<T6>)this[6]; } }
        public void Post(T6 item) { PostUnknownType(item); }
        public Port<T7> P7 { get { return (Port<T7>)this[7]; } }
        public void Post(T7 item) { PostUnknownType(item); }
        public Port<T8> P8 { get { return (Port<T8>)this[8]; } }
        public void Post(T8 item) { PostUnknownType(item); }
        public Port<T9> P9 { get { return (Port<T9>)this[9]; } }
        public void Post(T9 item) { PostUnknownType(item); }
        public Port<T10> P10 { get { return (Port<T10>)this[10]; } }
        public void Post(T10 item) { PostUnknownType(item); }
    }

    public class PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12> : PortSet
    {
        public PortSet() { Init(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7), typeof(T8), typeof(T9), typeof(T10), typeof(T11), typeof(T12)); }
        public static implicit operator Port<T0>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12> ports) { return ports.P0; }
        public static implicit operator Port<T1>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12> ports) { return ports.P1; }
        public static implicit operator Port<T2>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12> ports) { return ports.P2; }
        public static implicit operator Port<T3>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12> ports) { return ports.P3; }
        public static implicit operator Port<T4>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12> ports) { return ports.P4; }
        public static implicit operator Port<T5>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12> ports) { return ports.P5; }
        public static implicit operator Port<T6>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12> ports) { return ports.P6; }
        public static implicit operator Port<T7>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12> ports) { return ports.P7; }
        public static implicit operator Port<T8>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12> ports) { return ports.P8; }
        public static implicit operator Port<T9>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12> ports) { return ports.P9; }
        public static implicit operator Port<T10>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12> ports) { return ports.P10; }
        public static implicit operator Port<T11>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12> ports) { return ports.P11; }
        public static implicit operator Port<T12>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12> ports) { return ports.P12; }
        public Port<T0> P0 { get { return (Port<T0>)this[0]; } }
        public void Post(T0 item) { PostUnknownType(item); }
        public Port<T1> P1 { get { return (Port<T1>)this[1]; } }
        public void Post(T1 item) { PostUnknownType(item); }
        public Port<T2> P2 { get { return (Port<T2>)this[2]; } }
        public void Post(T2 item) { PostUnknownType(item); }
        public Port<T3> P3 { get { return (Port<T3>)this[3]; } }
        public void Post(T3 item) { PostUnknownType(item); }
        public Port<T4> P4 { get { return (Port<T4>)this[4]; } }
        public void Post(T4 item) { PostUnknownType(item); }
        public Port<T5> P5 { get { return (Port<T5>)this[5]; } }
        public void Post(T5 item) { PostUnknownType(item); }
        public Port<T6> P6 { get { return (Port<T6>)this[6]; } }
        public void Post(T6 item) { PostUnknownType(item); }
        public Port<T7> P7 { get { return (Port<T7>)this[7]; } }
        public void Post(T7 item) { PostUnknownType(item); }
        public Port<T8> P8 { get { return (Port<T8>)this[8]; } }
        public void Post(T8 item) { PostUnknownType(item); }
        public Port<T9> P9 { get { return (Port<T9>)this[9]; } }
        public void Post(T9 item) { PostUnknownType(item); }
        public Port<T10> P10 { get { return (Port<T10>)this[10]; } }
        public void Post(T10 item) { PostUnknownType(item); }
        public Port<T11> P11 { get { return (Port<T11>)this[11]; } }
        public void Post(T11 item) { PostUnknownType(item); }
        public Port<T12> P12 { get { return (Port<T12>)this[12]; } }
        public void Post(T12 item) { PostUnknownType(item); }
    }

    public class PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13> : PortSet
    {
        public PortSet() { Init(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7), typeof(T8), typeof(T9), typeof(T10), typeof(T11), typeof(T12), typeof(T13)); }
        public static implicit operator Port<T0>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13> ports) { return ports.P0; }
        public static implicit operator Port<T1>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13> ports) { return ports.P1; }
        public static implicit operator Port<T2>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13> ports) { return ports.P2; }
        public static implicit operator Port<T3>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13> ports) { return ports.P3; }
        public static implicit operator Port<T4>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13> ports) { return ports.P4; }
        public static implicit operator Port<T5>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13> ports) { return ports.P5; }
        public static implicit operator Port<T6>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13> ports) { return ports.P6; }
        public static implicit operator Port<T7>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13> ports) { return ports.P7; }
        public static implicit operator Port<T8>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13> ports) { return ports.P8; }
        public static implicit operator Port<T9>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13> ports) { return ports.P9; }
        public static implicit operator Port<T10>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13> ports) { return ports.P10; }
        public static implicit operator Port<T11>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13> ports) { return ports.P11; }
        public static implicit operator Port<T12>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13> ports) { return ports.P12; }
        public static implicit operator Port<T13>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13> ports) { return ports.P13; }
        public Port<T0> P0 { get { return (Port<T0>)this[0]; } }
        public void Post(T0 item) { PostUnknownType(item); }
        public Port<T1> P1 { get { return (Port<T1>)this[1]; } }
        public void Post(T1 item) { PostUnknownType(item); }
        public Port<T2> P2 { get { return (Port<T2>)this[2]; } }
        public void Post(T2 item) { PostUnknownType(item); }
        public Port<T3> P3 { get { return (Port<T3>)this[3]; } }
        public void Post(T3 item) { PostUnknownType(item); }
        public Port<T4> P4 { get { return (Port<T4>)this[4]; } }
        public void Post(T4 item) { PostUnknownType(item); }
        public Port<T5> P5 { get { return (Port<T5>)this[5]; } }
        public void Post(T5 item) { PostUnknownType(item); }
        public Port<T6> P6 { get { return (Port<T6>)this[6]; } }
        public void Post(T6 item) { PostUnknownType(item); }
        public Port<T7> P7 { get { return (Port<T7>)this[7]; } }
        public void Post(T7 item) { PostUnknownType(item); }
        public Port<T8> P8 { get { return (Port<T8>)this[8]; } }
        public void Post(T8 item) { PostUnknownType(item); }
        public Port<T9> P9 { get { return (Port<T9>)this[9]; } }
        public void Post(T9 item) { PostUnknownType(item); }
        public Port<T10> P10 { get { return (Port<T10>)this[10]; } }
        public void Post(T10 item) { PostUnknownType(item); }
        public Port<T11> P11 { get { return (Port<T11>)this[11]; } }
        public void Post(T11 item) { PostUnknownType(item); }
        public Port<T12> P12 { get { return (Port<T12>)this[12]; } }
        public void Post(T12 item) { PostUnknownType(item); }
        public Port<T13> P13 { get { return (Port<T13>)this[13]; } }
        public void Post(T13 item) { PostUnknownType(item); }
    }

    public class PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> : PortSet
    {
        public PortSet() { Init(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7), typeof(T8), typeof(T9), typeof(T10), typeof(T11), typeof(T12), typeof(T13), typeof(T14), typeof(T15), typeof(T16)); }
        public static implicit operator Port<T0>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P0; }
        public static implicit operator Port<T1>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P1; }
        public static implicit operator Port<T2>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P2; }
        public static implicit operator Port<T3>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P3; }
        public static implicit operator Port<T4>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P4; }
        public static implicit operator Port<T5>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P5; }
        public static implicit operator Port<T6>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P6; }
        public static implicit operator Port<T7>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P7; }
        public static implicit operator Port<T8>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P8; }
        public static implicit operator Port<T9>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P9; }
        public static implicit operator Port<T10>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P10; }
        public static implicit operator Port<T11>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P11; }
        public static implicit operator Port<T12>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P12; }
        public static implicit operator Port<T13>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P13; }
        public static implicit operator Port<T14>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P14; }
        public static implicit operator Port<T15>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P15; }
        public static implicit operator Port<T16>(PortSet<T0,T1,T2,T3,T4,T5,T6,T7,T8,T9,T10,T11,T12,T13,T14,T15,T16> ports) { return ports.P16; }
        public Port<T0> P0 { get { return (Port<T0>)this[0]; } }
        public void Post(T0 item) { PostUnknownType(item); }
        public Port<T1> P1 { get { return (Port<T1>)this[1]; } }
        public void Post(T1 item) { PostUnknownType(item); }
        public Port<T2> P2 { get { return (Port<T2>)this[2]; } }
        public void Post(T2 item) { PostUnknownType(item); }
        public Port<T3> P3 { get { return (Port<T3>)this[3]; } }
        public void Post(T3 item) { PostUnknownType(item); }
        public Port<T4> P4 { get { return (Port<T4>)this[4]; } }
        public void Post(T4 item) { PostUnknownType(item); }
        public Port<T5> P5 { get { return (Port<T5>)this[5]; } }
        public void Post(T5 item) { PostUnknownType(item); }
        public Port<T6> P6 { get { return (Port<T6>)this[6]; } }
        public void Post(T6 item) { PostUnknownType(item); }
        public Port<T7> P7 { get { return (Port<T7>)this[7]; } }
        public void Post(T7 item) { PostUnknownType(item); }
        public Port<T8> P8 { get { return (Port<T8>)this[8]; } }
        public void Post(T8 item) { PostUnknownType(item); }
        public Port<T9> P9 { get { return (Port<T9>)this[9]; } }
        public void Post(T9 item) { PostUnknownType(item); }
        public Port<T10> P10 { get { return (Port<T10>)this[10]; } }
        public void Post(T10 item) { PostUnknownType(item); }
        public Port<T11> P11 { get { return (Port<T11>)this[11]; } }
        public void Post(T11 item) { PostUnknownType(item); }
        public Port<T12> P12 { get { return (Port<T12>)this[12]; } }
        public void Post(T12 item) { PostUnknownType(item); }
        public Port<T13> P13 { get { return (Port<T13>)this[13]; } }
        public void Post(T13 item) { PostUnknownType(item); }
        public Port<T14> P14 { get { return (Port<T14>)this[14]; } }
        public void Post(T14 item) { PostUnknownType(item); }
        public Port<T15> P15 { get { return (Port<T15>)this[15]; } }
        public void Post(T15 item) { PostUnknownType(item); }
        public Port<T16> P16 { get { return (Port<T16>)this[16]; } }
        public void Post(T16 item) { PostUnknownType(item); }
    }
}
