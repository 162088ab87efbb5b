/*
 * Defines the message contracts for a robot communication service: a state object holding one
 * simulated robot's position, heading and name, request and reply bodies for temperature, power,
 * obstacle and cliff readings, movement and wheel-power values, and the DSS operation classes that
 * pair each request body with its reply port. Every contract implements IDssSerializable and
 * ICloneable the same way. CopyTo fills an existing instance, and Clone builds a fresh one and
 * delegates to CopyTo. Serialize and Deserialize write and read the fields in one fixed order with
 * BinaryWriter and BinaryReader, and nothing on the wire marks field boundaries, so the reader
 * must consume exactly what the writer produced. The two reference members, the robot and its
 * name, are each preceded by a presence byte of 1 or 0 so that null survives a round trip.
 */
namespace IRobotComm.Proxy
{
    using Microsoft.Dss.Services.Serializer;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Security.Permissions;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.Core.DsspHttpUtilities;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.ServiceModel.Dssp;
    using W3C.Soap;
    
    
    /// <summary>
    /// Service state made of one optional simulated robot. Null is a valid value here, and the copy
    /// and serialization methods below check for it explicitly instead of assuming a robot is
    /// present.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="IRobotCommState")]
    public class IRobotCommState : IDssSerializable, ICloneable
    {
        
        /// <summary>
        /// Null until assigned; CopyTo, Serialize and Deserialize all treat null as meaning that no
        /// robot exists.
        /// </summary>
        private SimulatedRobotObject _Robot;
        
        public IRobotCommState()
        {
        }

        /// <summary>
        /// Exposes the stored reference directly, so a caller that changes the returned robot
        /// changes this state's robot too; use Clone for an independent copy.
        /// </summary>
        [DataMember(Order=-1)]
        public SimulatedRobotObject Robot
        {
            get
            {
                return this._Robot;
            }
            set
            {
                this._Robot = value;
            }
        }
        
        /// <summary>
        /// Deep-copies the robot: a new SimulatedRobotObject is filled through its own CopyTo, so
        /// the target never shares the source's robot instance. The cast throws
        /// InvalidCastException when target is some other type.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            IRobotCommState thiz = ((IRobotCommState)(target));
            // When this state has no robot, the block is skipped and the target's robot field
            // keeps whatever it held before the call.
            if ((this._Robot != null))
            {
                SimulatedRobotObject robotXferList = new SimulatedRobotObject();
                ((IDssSerializable)(this._Robot)).CopyTo(((IDssSerializable)(robotXferList)));
                thiz._Robot = robotXferList;
            }
        }
        
        /// <summary>
        /// Because Clone goes through CopyTo, the clone owns a separate robot object, and editing
        /// the clone's robot leaves this state untouched.
        /// </summary>
        public virtual object Clone()
        {
            IRobotCommState t = new IRobotCommState();
            this.CopyTo(t);
            return t;
        }
        
        /// <summary>
        /// Writes a one-byte presence flag: 1 followed by the robot's own encoding, or a lone 0
        /// when there is no robot. Deserialize relies on this flag to know whether robot bytes
        /// follow.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            if ((this._Robot != null))
            {
                writer.Write(((byte)(1)));
                ((IDssSerializable)(this._Robot)).Serialize(writer);
                return;
            }
            writer.Write(((byte)(0)));
        }
        
        /// <summary>
        /// Reads the presence flag written by Serialize, and any nonzero byte means that robot data
        /// follows. For a stream that begins with 0, only that single byte is consumed and the
        /// current robot field is kept as it was. Returns this so that callers can use the result
        /// directly.
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            object t;
            if ((reader.ReadByte() != ((byte)(0))))
            {
                t = new SimulatedRobotObject();
                // The robot's Deserialize returns the same object it filled, so the freshly
                // created instance is the one that ends up stored.
                this._Robot = ((SimulatedRobotObject)(((IDssSerializable)(t)).Deserialize(reader)));
            }
            return this;
        }
        
        /// <summary>
        /// Nested inside IRobotCommState and written as part of its stream, yet it implements the
        /// same interfaces and can also be copied or serialized on its own.
        /// </summary>
        [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
        [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="SimulatedRobotObject")]
        public class SimulatedRobotObject : IDssSerializable, ICloneable
        {
            
            /// <summary>
            /// Vector2 is a struct, so this field always holds a value and is never null; that is
            /// why it needs no presence byte.
            /// </summary>
            private Microsoft.Xna.Framework.Vector2 _Location;
            
            private double _OrientationDegrees;
            
            private string _Name;
            
            public SimulatedRobotObject()
            {
            }

            [DataMember(Order=-1)]
            public Microsoft.Xna.Framework.Vector2 Location
            {
                get
                {
                    return this._Location;
                }
                set
                {
                    this._Location = value;
                }
            }
            
            /// <summary>
            /// Plain double with no range check; any value, including a negative or a value above
            /// 360, is stored and transmitted as given.
            /// </summary>
            [DataMember(Order=-1)]
            public double OrientationDegrees
            {
                get
                {
                    return this._OrientationDegrees;
                }
                set
                {
                    this._OrientationDegrees = value;
                }
            }
            
            /// <summary>
            /// The only member of this type that can be null, which is why Serialize guards it with
            /// a presence byte.
            /// </summary>
            [DataMember(Order=-1)]
            public string Name
            {
                get
                {
                    return this._Name;
                }
                set
                {
                    this._Name = value;
                }
            }
            
            /// <summary>
            /// Plain assignment gives an independent copy here: Location is a value type copied
            /// whole, and Name is an immutable string that is safe to share.
            /// </summary>
            public virtual void CopyTo(IDssSerializable target)
            {
                SimulatedRobotObject thiz = ((SimulatedRobotObject)(target));
                thiz._Location = this._Location;
                thiz._OrientationDegrees = this._OrientationDegrees;
                thiz._Name = this._Name;
            }
            
            public virtual object Clone()
            {
                SimulatedRobotObject t = new SimulatedRobotObject();
                this.CopyTo(t);
                return t;
            }
            
            /// <summary>
            /// Wire layout: the Location vector as XML through BinarySerializationHelper, then the
            /// orientation as an 8-byte double, then a presence byte for Name. For the name "R1"
            /// the tail is the byte 1, a one-byte length prefix of 2, then the two character bytes;
            /// for a null name it is a single 0.
            /// </summary>
            public virtual void Serialize(BinaryWriter writer)
            {
                BinarySerializationHelper.SerializeAsXml(writer, this._Location);
                writer.Write(this._OrientationDegrees);
                if ((this._Name != null))
                {
                    writer.Write(((byte)(1)));
                    writer.Write(this._Name);
                    return;
                }
                writer.Write(((byte)(0)));
            }
            
            /// <summary>
            /// Reads fields in exactly the order Serialize wrote them, so reordering either method
            /// breaks every stored or transmitted robot. When the presence byte is 0, Name keeps
            /// whatever value this instance already had.
            /// </summary>
            public virtual object Deserialize(BinaryReader reader)
            {
                this._Location = ((Microsoft.Xna.Framework.Vector2)(BinarySerializationHelper.DeserializeXml(reader, typeof(Microsoft.Xna.Framework.Vector2))));
                this._OrientationDegrees = reader.ReadDouble();
                if ((reader.ReadByte() != ((byte)(0))))
                {
                    this._Name = reader.ReadString();
                }
                return this;
            }
        }
    }
    
    #region OperationTypes
    
    /// <summary>
    /// Empty request body for the temperature query. It has no fields, so its serialized form is
    /// zero bytes and Deserialize reads nothing from the stream.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="TemperatureTypeRequest")]
    public class TemperatureTypeRequest : IDssSerializable, ICloneable
    {
        
        public TemperatureTypeRequest()
        {
        }
        
        /// <summary>
        /// The cast only verifies the target's type; there is no data to transfer.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            TemperatureTypeRequest thiz = ((TemperatureTypeRequest)(target));
        }
        
        public virtual object Clone()
        {
            TemperatureTypeRequest t = new TemperatureTypeRequest();
            this.CopyTo(t);
            return t;
        }
        
        public virtual void Serialize(BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Reply to a temperature query that carries a single integer reading, encoded as one 4-byte
    /// Int32.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="TemperatureType")]
    public class TemperatureType : IDssSerializable, ICloneable
    {
        
        private int _Temperature;
        
        public TemperatureType()
        {
        }
        
        /// <summary>
        /// The single argument lines up with DataMemberConstructor order 1 on the Temperature
        /// property.
        /// </summary>
        public TemperatureType(int temperature)
        {
            this._Temperature = temperature;
        }

        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=1)]
        public int Temperature
        {
            get
            {
                return this._Temperature;
            }
            set
            {
                this._Temperature = value;
            }
        }
        
        public virtual void CopyTo(IDssSerializable target)
        {
            TemperatureType thiz = ((TemperatureType)(target));
            thiz._Temperature = this._Temperature;
        }
        
        public virtual object Clone()
        {
            TemperatureType t = new TemperatureType();
            this.CopyTo(t);
            return t;
        }
        
        /// <summary>
        /// BinaryWriter writes the Int32 as four little-endian bytes, and ReadInt32 in Deserialize
        /// reads them back in the same form.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            writer.Write(this._Temperature);
        }
        
        public virtual object Deserialize(BinaryReader reader)
        {
            this._Temperature = reader.ReadInt32();
            return this;
        }
    }
    
    /// <summary>
    /// Empty body for the power query; like the other request types it serializes to nothing and
    /// copies nothing.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="PowerTypeRequest")]
    public class PowerTypeRequest : IDssSerializable, ICloneable
    {
        
        public PowerTypeRequest()
        {
        }
        
        public virtual void CopyTo(IDssSerializable target)
        {
            PowerTypeRequest thiz = ((PowerTypeRequest)(target));
        }
        
        public virtual object Clone()
        {
            PowerTypeRequest t = new PowerTypeRequest();
            this.CopyTo(t);
            return t;
        }
        
        public virtual void Serialize(BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Battery reading returned by GetPower and also sent as the body of LowPowerNotifier updates.
    /// All six fields are encoded as Int32, which gives a fixed 24-byte record.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="PowerType")]
    public class PowerType : IDssSerializable, ICloneable
    {
        
        private int _Voltage;
        
        private int _Current;
        
        private int _Temperature;
        
        private int _Charge;
        
        private int _Capacity;
        
        /// <summary>
        /// Held as the enum but written and read as an Int32, so the enum's numeric values, not its
        /// names, are what travel on the wire.
        /// </summary>
        private ChargingState _State;
        
        public PowerType()
        {
        }
        
        /// <summary>
        /// Parameter order follows the DataMemberConstructor order numbers 1 to 6 on the properties
        /// below; keep the two in step whenever a field is added or moved.
        /// </summary>
        public PowerType(
                    int voltage, 
                    int current, 
                    int temperature, 
                    int charge, 
                    int capacity, 
                    ChargingState state)
        {
            this._Voltage = voltage;
            this._Current = current;
            this._Temperature = temperature;
            this._Charge = charge;
            this._Capacity = capacity;
            this._State = state;
        }

        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=1)]
        public int Voltage
        {
            get
            {
                return this._Voltage;
            }
            set
            {
                this._Voltage = value;
            }
        }
        
        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=2)]
        public int Current
        {
            get
            {
                return this._Current;
            }
            set
            {
                this._Current = value;
            }
        }
        
        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=3)]
        public int Temperature
        {
            get
            {
                return this._Temperature;
            }
            set
            {
                this._Temperature = value;
            }
        }
        
        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=4)]
        public int Charge
        {
            get
            {
                return this._Charge;
            }
            set
            {
                this._Charge = value;
            }
        }
        
        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=5)]
        public int Capacity
        {
            get
            {
                return this._Capacity;
            }
            set
            {
                this._Capacity = value;
            }
        }
        
        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=6)]
        public ChargingState State
        {
            get
            {
                return this._State;
            }
            set
            {
                this._State = value;
            }
        }
        
        /// <summary>
        /// Copies all six fields by value; none of them is a reference, so the target ends up fully
        /// independent of the source.
        /// </summary>
        public virtual void CopyTo(IDssSerializable target)
        {
            PowerType thiz = ((PowerType)(target));
            thiz._Voltage = this._Voltage;
            thiz._Current = this._Current;
            thiz._Temperature = this._Temperature;
            thiz._Charge = this._Charge;
            thiz._Capacity = this._Capacity;
            thiz._State = this._State;
        }
        
        public virtual object Clone()
        {
            PowerType t = new PowerType();
            this.CopyTo(t);
            return t;
        }
        
        /// <summary>
        /// Fields go out in the order Voltage, Current, Temperature, Charge, Capacity, State, and
        /// Deserialize must keep that same order. Each takes four bytes, so State, the sixth,
        /// occupies bytes 20 to 23 of the record.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            writer.Write(this._Voltage);
            writer.Write(this._Current);
            writer.Write(this._Temperature);
            writer.Write(this._Charge);
            writer.Write(this._Capacity);
            writer.Write(((int)(this._State)));
        }
        
        public virtual object Deserialize(BinaryReader reader)
        {
            this._Voltage = reader.ReadInt32();
            this._Current = reader.ReadInt32();
            this._Temperature = reader.ReadInt32();
            this._Charge = reader.ReadInt32();
            this._Capacity = reader.ReadInt32();
            // The cast does not check that the integer is a defined ChargingState member; a number
            // without a matching member is kept as it is.
            this._State = ((ChargingState)(reader.ReadInt32()));
            return this;
        }
    }
    
    /// <summary>
    /// Empty body for the obstacle query; it puts zero bytes on the wire.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="ObstackleAheadTypeRequest")]
    public class ObstackleAheadTypeRequest : IDssSerializable, ICloneable
    {
        
        public ObstackleAheadTypeRequest()
        {
        }
        
        public virtual void CopyTo(IDssSerializable target)
        {
            ObstackleAheadTypeRequest thiz = ((ObstackleAheadTypeRequest)(target));
        }
        
        public virtual object Clone()
        {
            ObstackleAheadTypeRequest t = new ObstackleAheadTypeRequest();
            this.CopyTo(t);
            return t;
        }
        
        public virtual void Serialize(BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Bumper and cliff flag sets returned by GetObstackle, encoded together as exactly two bytes.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="ObstackleAheadType")]
    public class ObstackleAheadType : IDssSerializable, ICloneable
    {
        
        private BumpFlags _Bumper;
        
        private DropFlags _Cliff;
        
        public ObstackleAheadType()
        {
        }
        
        /// <summary>
        /// Argument order matches DataMemberConstructor orders 1 and 2, with bumper first and cliff
        /// second.
        /// </summary>
        public ObstackleAheadType(BumpFlags bumper, DropFlags cliff)
        {
            this._Bumper = bumper;
            this._Cliff = cliff;
        }

        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=1)]
        public BumpFlags Bumper
        {
            get
            {
                return this._Bumper;
            }
            set
            {
                this._Bumper = value;
            }
        }

        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=2)]
        public DropFlags Cliff
        {
            get
            {
                return this._Cliff;
            }
            set
            {
                this._Cliff = value;
            }
        }
        
        public virtual void CopyTo(IDssSerializable target)
        {
            ObstackleAheadType thiz = ((ObstackleAheadType)(target));
            thiz._Bumper = this._Bumper;
            thiz._Cliff = this._Cliff;
        }
        
        public virtual object Clone()
        {
            ObstackleAheadType t = new ObstackleAheadType();
            this.CopyTo(t);
            return t;
        }
        
        /// <summary>
        /// Each flag set is written as a single byte, so only flag values that fit in eight bits
        /// survive the round trip.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            writer.Write(((byte)(this._Bumper)));
            writer.Write(((byte)(this._Cliff)));
        }
        
        /// <summary>
        /// Reads the two bytes in the order they were written, bumper first and cliff second.
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            this._Bumper = ((BumpFlags)(reader.ReadByte()));
            this._Cliff = ((DropFlags)(reader.ReadByte()));
            return this;
        }
    }
    
    /// <summary>
    /// Empty body for the cliff-detail query; it has no fields to copy or encode.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="CliffDetailTypeRequest")]
    public class CliffDetailTypeRequest : IDssSerializable, ICloneable
    {
        
        public CliffDetailTypeRequest()
        {
        }
        
        public virtual void CopyTo(IDssSerializable target)
        {
            CliffDetailTypeRequest thiz = ((CliffDetailTypeRequest)(target));
        }
        
        public virtual object Clone()
        {
            CliffDetailTypeRequest t = new CliffDetailTypeRequest();
            this.CopyTo(t);
            return t;
        }
        
        public virtual void Serialize(BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Five integer values returned by GetCliffDetail, encoded as a fixed 20-byte record of Int32
    /// values.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="CliffDetailType")]
    public class CliffDetailType : IDssSerializable, ICloneable
    {
        
        private int _Left;
        
        private int _LeftFront;
        
        private int _RightFront;
        
        private int _Right;
        
        private int _Wall;
        
        public CliffDetailType()
        {
        }
        
        /// <summary>
        /// Parameter order matches the DataMemberConstructor numbers 1 to 5 on the properties
        /// below.
        /// </summary>
        public CliffDetailType(int left, int leftFront, int rightFront, int right, int wall)
        {
            this._Left = left;
            this._LeftFront = leftFront;
            this._RightFront = rightFront;
            this._Right = right;
            this._Wall = wall;
        }

        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=1)]
        public int Left
        {
            get
            {
                return this._Left;
            }
            set
            {
                this._Left = value;
            }
        }
        
        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=2)]
        public int LeftFront
        {
            get
            {
                return this._LeftFront;
            }
            set
            {
                this._LeftFront = value;
            }
        }
        
        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=3)]
        public int RightFront
        {
            get
            {
                return this._RightFront;
            }
            set
            {
                this._RightFront = value;
            }
        }
        
        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=4)]
        public int Right
        {
            get
            {
                return this._Right;
            }
            set
            {
                this._Right = value;
            }
        }
        
        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=5)]
        public int Wall
        {
            get
            {
                return this._Wall;
            }
            set
            {
                this._Wall = value;
            }
        }
        
        public virtual void CopyTo(IDssSerializable target)
        {
            CliffDetailType thiz = ((CliffDetailType)(target));
            thiz._Left = this._Left;
            thiz._LeftFront = this._LeftFront;
            thiz._RightFront = this._RightFront;
            thiz._Right = this._Right;
            thiz._Wall = this._Wall;
        }
        
        public virtual object Clone()
        {
            CliffDetailType t = new CliffDetailType();
            this.CopyTo(t);
            return t;
        }
        
        /// <summary>
        /// Written in the order Left, LeftFront, RightFront, Right, Wall, which places Wall at
        /// bytes 16 to 19.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            writer.Write(this._Left);
            writer.Write(this._LeftFront);
            writer.Write(this._RightFront);
            writer.Write(this._Right);
            writer.Write(this._Wall);
        }
        
        /// <summary>
        /// Mirrors Serialize field for field. A stream that ends before all 20 bytes are read makes
        /// ReadInt32 throw EndOfStreamException, leaving the fields read so far already assigned.
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            this._Left = reader.ReadInt32();
            this._LeftFront = reader.ReadInt32();
            this._RightFront = reader.ReadInt32();
            this._Right = reader.ReadInt32();
            this._Wall = reader.ReadInt32();
            return this;
        }
    }
    
    /// <summary>
    /// Two integers, Distance then Angle, encoded as 8 bytes.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="MovementType")]
    public class MovementType : IDssSerializable, ICloneable
    {
        
        private int _Distance;
        
        private int _Angle;
        
        public MovementType()
        {
        }
        
        /// <summary>
        /// Parameter order matches DataMemberConstructor orders 1 and 2.
        /// </summary>
        public MovementType(
                    int distance, 
                    int angle)
        {
            this._Distance = distance;
            this._Angle = angle;
        }

        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=1)]
        public int Distance
        {
            get
            {
                return this._Distance;
            }
            set
            {
                this._Distance = value;
            }
        }
        
        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=2)]
        public int Angle
        {
            get
            {
                return this._Angle;
            }
            set
            {
                this._Angle = value;
            }
        }
        
        public virtual void CopyTo(IDssSerializable target)
        {
            MovementType thiz = ((MovementType)(target));
            thiz._Distance = this._Distance;
            thiz._Angle = this._Angle;
        }
        
        public virtual object Clone()
        {
            MovementType t = new MovementType();
            this.CopyTo(t);
            return t;
        }
        
        /// <summary>
        /// Distance occupies bytes 0 to 3 and Angle bytes 4 to 7.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            writer.Write(this._Distance);
            writer.Write(this._Angle);
        }
        
        public virtual object Deserialize(BinaryReader reader)
        {
            this._Distance = reader.ReadInt32();
            this._Angle = reader.ReadInt32();
            return this;
        }
    }
    
    /// <summary>
    /// Carries no fields, so it serializes to zero bytes and copying it transfers nothing.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="RemoteControlType")]
    public class RemoteControlType : IDssSerializable, ICloneable
    {
        
        public RemoteControlType()
        {
        }
        
        public virtual void CopyTo(IDssSerializable target)
        {
            RemoteControlType thiz = ((RemoteControlType)(target));
        }
        
        public virtual object Clone()
        {
            RemoteControlType t = new RemoteControlType();
            this.CopyTo(t);
            return t;
        }
        
        public virtual void Serialize(BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(BinaryReader reader)
        {
            return this;
        }
    }
    
    /// <summary>
    /// Field-less contract; Serialize writes nothing and Deserialize returns this without touching
    /// the stream.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="ChargingType")]
    public class ChargingType : IDssSerializable, ICloneable
    {
        
        public ChargingType()
        {
        }
        
        public virtual void CopyTo(IDssSerializable target)
        {
            ChargingType thiz = ((ChargingType)(target));
        }
        
        public virtual object Clone()
        {
            ChargingType t = new ChargingType();
            this.CopyTo(t);
            return t;
        }
        
        public virtual void Serialize(BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(BinaryReader reader)
        {
            return this;
        }
    }
    
    /// <summary>
    /// Field-less contract, encoded as zero bytes like the request bodies above.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="ButtonsType")]
    public class ButtonsType : IDssSerializable, ICloneable
    {
        
        public ButtonsType()
        {
        }
        
        public virtual void CopyTo(IDssSerializable target)
        {
            ButtonsType thiz = ((ButtonsType)(target));
        }
        
        public virtual object Clone()
        {
            ButtonsType t = new ButtonsType();
            this.CopyTo(t);
            return t;
        }
        
        public virtual void Serialize(BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(BinaryReader reader)
        {
            return this;
        }
    }
    
    /// <summary>
    /// Field-less contract; Clone returns a new empty instance and CopyTo only checks the target's
    /// type.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="FaultType")]
    public class FaultType : IDssSerializable, ICloneable
    {
        
        public FaultType()
        {
        }
        
        public virtual void CopyTo(IDssSerializable target)
        {
            FaultType thiz = ((FaultType)(target));
        }
        
        public virtual object Clone()
        {
            FaultType t = new FaultType();
            this.CopyTo(t);
            return t;
        }
        
        public virtual void Serialize(BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Left and right wheel power as doubles, encoded as 16 bytes with the left value first.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="SetDriveSpeedType")]
    public class SetDriveSpeedType : IDssSerializable, ICloneable
    {
        
        private double _LeftWheelPower;
        
        private double _RightWheelPower;
        
        public SetDriveSpeedType()
        {
        }
        
        /// <summary>
        /// Argument order matches DataMemberConstructor orders 1 and 2, left wheel first.
        /// </summary>
        public SetDriveSpeedType(double leftWheelPower, double rightWheelPower)
        {
            this._LeftWheelPower = leftWheelPower;
            this._RightWheelPower = rightWheelPower;
        }

        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=1)]
        public double LeftWheelPower
        {
            get
            {
                return this._LeftWheelPower;
            }
            set
            {
                this._LeftWheelPower = value;
            }
        }
        
        [DataMember(Order=-1)]
        [DataMemberConstructor(Order=2)]
        public double RightWheelPower
        {
            get
            {
                return this._RightWheelPower;
            }
            set
            {
                this._RightWheelPower = value;
            }
        }
        
        public virtual void CopyTo(IDssSerializable target)
        {
            SetDriveSpeedType thiz = ((SetDriveSpeedType)(target));
            thiz._LeftWheelPower = this._LeftWheelPower;
            thiz._RightWheelPower = this._RightWheelPower;
        }
        
        public virtual object Clone()
        {
            SetDriveSpeedType t = new SetDriveSpeedType();
            this.CopyTo(t);
            return t;
        }
        
        /// <summary>
        /// Each double is written in its 8-byte IEEE 754 form, so values such as 0.5 or -1.0 come
        /// back bit for bit.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            writer.Write(this._LeftWheelPower);
            writer.Write(this._RightWheelPower);
        }
        
        /// <summary>
        /// Reads left, then right. Both values are doubles, so swapping these two lines would raise
        /// no error and would quietly swap the wheels.
        /// </summary>
        public virtual object Deserialize(BinaryReader reader)
        {
            this._LeftWheelPower = reader.ReadDouble();
            this._RightWheelPower = reader.ReadDouble();
            return this;
        }
    }
    
    #endregion
    
    #region GlobalConstants
    
    /// <summary>
    /// Groups fixed numeric constants. Since they are const, they belong to the type rather than to
    /// any instance, so CopyTo, Serialize and Deserialize have nothing to move and an instance
    /// encodes to zero bytes.
    /// </summary>
    [DataContract(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html")]
    [XmlRoot(Namespace="http://schemas.tempuri.org/2013/04/irobotcomm.html", ElementName="Dimensions")]
    public class Dimensions : IDssSerializable, ICloneable
    {
        
        /// <summary>
        /// A C# const is compiled into every place that reads it, so code elsewhere keeps the old
        /// value until it is rebuilt after a change.
        /// </summary>
        [DataMember(Order=-1)]
        public const double Width = 0.34;
        
        [DataMember(Order=-1)]
        public const double WheelsApart = 0.258;
        
        [DataMember(Order=-1)]
        public const int TitleHeight = 1;
        
        [DataMember(Order=-1)]
        public const double CliffRadius = 0.15;
        
        [DataMember(Order=-1)]
        public const double BumpRadius = 0.17;
        
        public Dimensions()
        {
        }
        
        public virtual void CopyTo(IDssSerializable target)
        {
            Dimensions thiz = ((Dimensions)(target));
        }
        
        public virtual object Clone()
        {
            Dimensions t = new Dimensions();
            this.CopyTo(t);
            return t;
        }
        
        public virtual void Serialize(BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(BinaryReader reader)
        {
            return this;
        }
    }
    
    #endregion
    
    #region Operations
    
    /// <summary>
    /// DSSP Get operation for this service: the body is a GetRequestType and the response port
    /// carries either the full IRobotCommState or a Fault. The attribute keeps the operation class
    /// itself out of the XML schema.
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class Get : Microsoft.Dss.ServiceModel.Dssp.Get<GetRequestType, PortSet<IRobotCommState, Fault>>
    {
        public Get()
        {
        }
        
        public Get(GetRequestType body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// Passes the caller's port to the base class as the reply port, so the state or fault is
        /// posted where the caller is already listening.
        /// </summary>
        public Get(GetRequestType body, PortSet<IRobotCommState, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Query that sends an empty TemperatureTypeRequest and receives a TemperatureType or a Fault
    /// on its response port.
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class GetTemperature : Query<TemperatureTypeRequest, PortSet<TemperatureType, Fault>>
    {
        public GetTemperature()
        {
        }
        
        public GetTemperature(TemperatureTypeRequest body) : 
                base(body)
        {
        }
        
        public GetTemperature(TemperatureTypeRequest body, PortSet<TemperatureType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Query that sends an empty PowerTypeRequest and receives the 24-byte PowerType record or a
    /// Fault.
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class GetPower : Query<PowerTypeRequest, PortSet<PowerType, Fault>>
    {
        public GetPower()
        {
        }
        
        public GetPower(PowerTypeRequest body) : 
                base(body)
        {
        }
        
        public GetPower(PowerTypeRequest body, PortSet<PowerType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Query that sends an empty ObstackleAheadTypeRequest and receives the bumper and cliff flags
    /// or a Fault.
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class GetObstackle : Query<ObstackleAheadTypeRequest, PortSet<ObstackleAheadType, Fault>>
    {
        public GetObstackle()
        {
        }
        
        public GetObstackle(ObstackleAheadTypeRequest body) : 
                base(body)
        {
        }
        
        public GetObstackle(ObstackleAheadTypeRequest body, PortSet<ObstackleAheadType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Query that sends an empty CliffDetailTypeRequest and receives the five CliffDetailType
    /// values or a Fault.
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class GetCliffDetail : Query<CliffDetailTypeRequest, PortSet<CliffDetailType, Fault>>
    {
        public GetCliffDetail()
        {
        }
        
        public GetCliffDetail(CliffDetailTypeRequest body) : 
                base(body)
        {
        }
        
        public GetCliffDetail(CliffDetailTypeRequest body, PortSet<CliffDetailType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Update operation whose body is a PowerType. Its reply is only a DefaultUpdateResponseType or
    /// a Fault, so power data travels from the sender to the service and nothing but an
    /// acknowledgement comes back.
    /// </summary>
    [XmlType(IncludeInSchema=false)]
    public class LowPowerNotifier : Update<PowerType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public LowPowerNotifier()
        {
        }
        
        public LowPowerNotifier(PowerType body) : 
                base(body)
        {
        }
        
        /// <summary>
        /// Supplies the port on which the acknowledgement or Fault for this update will be posted.
        /// </summary>
        public LowPowerNotifier(PowerType body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : 
                base(body, responsePort)
        {
        }
    }
    
    #endregion
}
