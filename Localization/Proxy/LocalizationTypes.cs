    /*
     * Defines the message bodies and operation messages used to talk to the localization service.
     * The body classes hold named points, positions, map updates, command replies and room
     * numbers. The operation classes pair each body with the port its reply is posted to. Every
     * body class keeps one contract: CopyTo fills an existing instance, Clone makes a fresh
     * instance and fills it through CopyTo, and Serialize and Deserialize write and read the
     * fields in one fixed order. Reference-type fields go behind a one-byte presence flag (0 for
     * null, 1 for present), and nested bodies are copied and written through their own
     * IDssSerializable methods, so changing a nested type's layout changes the bytes of every type
     * that holds it.
     */
    namespace Localization.Proxy
    {
        using System;
        using System.Collections.Generic;
        using W3C.Soap;
        using Microsoft.Dss.Core;
        using Microsoft.Dss.Core.DsspHttp;
        using Microsoft.Ccr.Core;
        using System.Xml.Serialization;
        using Microsoft.Dss.Core.Attributes;
        using Microsoft.Dss.ServiceModel.Dssp;
        using drive = Drive.Proxy;
        using mainservice = MainService.Proxy;
        
        
        /// <summary>
        /// A named point made of a Name string, a Position and an integer TitleHeight; all three
        /// are carried through copy, clone and binary serialization.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataContract(Namespace="http://schemas.tempuri.org/2013/04/localization.html")]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.tempuri.org/2013/04/localization.html", ElementName="PointOfInterest")]
        public class PointOfInterest : IDssSerializable, System.ICloneable
        {
            
            /// <summary>
            /// Null is allowed; Serialize marks a null name with a 0 flag and writes no string
            /// after it.
            /// </summary>
            private string _Name;
            
            /// <summary>
            /// The setter stores the caller's object by reference; only CopyTo and Clone give this
            /// object a separate Position.
            /// </summary>
            private Position _Position;
            
            /// <summary>
            /// A value type, so it is always written and read as four bytes with no presence flag,
            /// and it is 0 until set.
            /// </summary>
            private int _TitleHeight;

            public PointOfInterest()
            {
            }
            
            [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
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
            
            [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
            public Position Position
            {
                get
                {
                    return this._Position;
                }
                set
                {
                    this._Position = value;
                }
            }
            
            [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
            public int TitleHeight
            {
                get
                {
                    return this._TitleHeight;
                }
                set
                {
                    this._TitleHeight = value;
                }
            }

            /// <summary>
            /// Fills an existing PointOfInterest; the cast throws InvalidCastException if target is
            /// of another type. The name string is shared, which cannot couple the two objects
            /// because strings are immutable. The position is deep-copied into a new Position, so
            /// later edits to one object's position do not reach the other.
            /// </summary>
            public virtual void CopyTo(IDssSerializable target)
            {
                PointOfInterest typedTarget = ((PointOfInterest)(target));
                typedTarget._Name = this._Name;
                // When this position is null the target's existing position is not touched;
                // through Clone the target is new, so its position stays null.
                if ((this._Position != null))
                {
                    Position newPosition = new Position();
                    ((IDssSerializable)(this._Position)).CopyTo(newPosition);
                    typedTarget._Position = newPosition;
                }
                typedTarget._TitleHeight = this._TitleHeight;
            }
            
            /// <summary>
            /// Returns object as ICloneable requires, so the result must be cast back to
            /// PointOfInterest; being virtual lets a subclass return its own type.
            /// </summary>
            public virtual object Clone()
            {
                Localization.Proxy.PointOfInterest result = new Localization.Proxy.PointOfInterest();
                this.CopyTo(result);
                return result;
            }
            
            /// <summary>
            /// Writes name, then position, then height. For Name "A", a null Position and
            /// TitleHeight 5 the stream gets 01 for the name flag, 01 as the length prefix
            /// BinaryWriter puts before a string, the one encoded byte of A under UTF-8, 00 for the
            /// missing position, and 05 00 00 00 for the little-endian height: eight bytes in all.
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                if ((this._Name == null))
                {
                    writer.Write(((byte)(0)));
                }
                else
                {
                    writer.Write(((byte)(1)));
                    writer.Write(this._Name);
                }
                // Position's own Serialize writes straight after the flag with no length prefix,
                // so a reader has to follow Position's layout exactly to find where TitleHeight
                // starts.
                if ((this._Position == null))
                {
                    writer.Write(((byte)(0)));
                }
                else
                {
                    writer.Write(((byte)(1)));
                    ((IDssSerializable)(this._Position)).Serialize(writer);
                }
                writer.Write(this._TitleHeight);
            }
            
            /// <summary>
            /// Reads back what Serialize wrote, in the same order; changing the order in one method
            /// but not the other misaligns every later field. A field whose flag byte is 0 is left
            /// as it was rather than set to null, so reading into a fresh object yields null for
            /// it. Returns this so the call can be used as an expression, as the nested Position
            /// read below does.
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                if ((reader.ReadByte() != 0))
                {
                    this._Name = reader.ReadString();
                }
                if ((reader.ReadByte() != 0))
                {
                    // A new Position is created and filled from the stream; its Deserialize
                    // returns that same object, which the cast turns back into a Position.
                    this._Position = ((Position)(((IDssSerializable)(new Position())).Deserialize(reader)));
                }
                // ReadInt32 throws EndOfStreamException if fewer than four bytes remain.
                this._TitleHeight = reader.ReadInt32();
                return this;
            }
        }
        
        /// <summary>
        /// Wraps one map update from the main service so it can travel as the body of this
        /// service's messages; it has no data of its own beyond that update.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataContract(Namespace="http://schemas.tempuri.org/2013/04/localization.html")]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.tempuri.org/2013/04/localization.html", ElementName="MapUpdateType")]
        public class MapUpdateType : IDssSerializable, System.ICloneable
        {
            
            private mainservice.MapUpdateType _update;

            public MapUpdateType()
            {
            }

            /// <summary>
            /// Stores the given update by reference; unlike CopyTo, no copy is made here.
            /// </summary>
            public MapUpdateType(mainservice.MapUpdateType update)
            {
                this._update = update;
            }
            
            [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=1)]
            public mainservice.MapUpdateType update
            {
                get
                {
                    return this._update;
                }
                set
                {
                    this._update = value;
                }
            }

            /// <summary>
            /// Deep-copies the wrapped update into a new main-service MapUpdateType through that
            /// type's own CopyTo. A null update leaves the target's update untouched.
            /// </summary>
            public virtual void CopyTo(IDssSerializable target)
            {
                MapUpdateType typedTarget = ((MapUpdateType)(target));
                if ((this._update != null))
                {
                    mainservice.MapUpdateType newupdate = new mainservice.MapUpdateType();
                    ((IDssSerializable)(this._update)).CopyTo(newupdate);
                    typedTarget._update = newupdate;
                }
            }
            
            public virtual object Clone()
            {
                Localization.Proxy.MapUpdateType result = new Localization.Proxy.MapUpdateType();
                this.CopyTo(result);
                return result;
            }
            
            /// <summary>
            /// For a null update the single 0 byte is the whole output, and the early return keeps
            /// anything else from being written; otherwise a 1 is followed by the update's own
            /// bytes.
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                if ((this._update == null))
                {
                    writer.Write(((byte)(0)));
                    return;
                }
                writer.Write(((byte)(1)));
                ((IDssSerializable)(this._update)).Serialize(writer);
            }
            
            /// <summary>
            /// Consumes the flag, then on a nonzero flag lets a new main-service MapUpdateType read
            /// its bytes; nothing follows the update, so reading stops at its end.
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                if ((reader.ReadByte() != 0))
                {
                    this._update = ((MainService.Proxy.MapUpdateType)(((IDssSerializable)(new MainService.Proxy.MapUpdateType())).Deserialize(reader)));
                }
                return this;
            }
        }
        
        /// <summary>
        /// Carries only the data inherited from Position and serves as the body of
        /// TransitionAheadNotifier, under its own XML element name.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataContract(Namespace="http://schemas.tempuri.org/2013/04/localization.html")]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.tempuri.org/2013/04/localization.html", ElementName="TransitionAheadType")]
        public class TransitionAheadType : Position, IDssSerializable, System.ICloneable
        {
            
            public TransitionAheadType() : 
                    base()
            {
            }
            
            /// <summary>
            /// All fields live in Position, so the base copy is the whole copy.
            /// </summary>
            public override void CopyTo(IDssSerializable target)
            {
                base.CopyTo(target);
                TransitionAheadType typedTarget = ((TransitionAheadType)(target));
            }
            
            /// <summary>
            /// Overridden so the clone is a TransitionAheadType rather than a bare Position; CopyTo
            /// then fills the inherited fields.
            /// </summary>
            public override object Clone()
            {
                Localization.Proxy.TransitionAheadType result = new Localization.Proxy.TransitionAheadType();
                this.CopyTo(result);
                return result;
            }
            
            /// <summary>
            /// The byte layout is exactly Position's, so the stream alone does not show whether a
            /// Position or a TransitionAheadType was written.
            /// </summary>
            public override void Serialize(System.IO.BinaryWriter writer)
            {
                base.Serialize(writer);
            }
            
            /// <summary>
            /// The base call's return value is set aside and this is returned, so the result keeps
            /// the derived type.
            /// </summary>
            public override object Deserialize(System.IO.BinaryReader reader)
            {
                base.Deserialize(reader);
                return this;
            }
        }
        
        /// <summary>
        /// Reply body shared by the GotoPosition, GotoName, StopPathfinding and SetPosition
        /// operations: a single success flag, false until set.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataContract(Namespace="http://schemas.tempuri.org/2013/04/localization.html")]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.tempuri.org/2013/04/localization.html", ElementName="CommandResponseType")]
        public class CommandResponseType : IDssSerializable, System.ICloneable
        {
            
            private bool _Success;

            public CommandResponseType()
            {
            }
            
            [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
            public bool Success
            {
                get
                {
                    return this._Success;
                }
                set
                {
                    this._Success = value;
                }
            }

            public virtual void CopyTo(IDssSerializable target)
            {
                CommandResponseType typedTarget = ((CommandResponseType)(target));
                typedTarget._Success = this._Success;
            }
            
            public virtual object Clone()
            {
                Localization.Proxy.CommandResponseType result = new Localization.Proxy.CommandResponseType();
                this.CopyTo(result);
                return result;
            }
            
            /// <summary>
            /// BinaryWriter writes a bool as one byte, 1 for true and 0 for false, with no presence
            /// flag since a bool cannot be null.
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                writer.Write(this._Success);
            }
            
            /// <summary>
            /// ReadBoolean reads one byte and treats any nonzero value as true.
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                this._Success = reader.ReadBoolean();
                return this;
            }
        }
        
        /// <summary>
        /// Body of the GotoName operation, holding one Name string.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataContract(Namespace="http://schemas.tempuri.org/2013/04/localization.html")]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.tempuri.org/2013/04/localization.html", ElementName="GotoNameType")]
        public class GotoNameType : IDssSerializable, System.ICloneable
        {
            
            private string _Name;

            public GotoNameType()
            {
            }

            public GotoNameType(string name)
            {
                this._Name = name;
            }
            
            [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=1)]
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
            /// Copies the string reference only; strings are immutable, so the two objects cannot
            /// affect each other through it. Unlike the object-valued fields of the other bodies, a
            /// null name is copied too and clears the target's name.
            /// </summary>
            public virtual void CopyTo(IDssSerializable target)
            {
                GotoNameType typedTarget = ((GotoNameType)(target));
                typedTarget._Name = this._Name;
            }
            
            public virtual object Clone()
            {
                Localization.Proxy.GotoNameType result = new Localization.Proxy.GotoNameType();
                this.CopyTo(result);
                return result;
            }
            
            /// <summary>
            /// Example: Name "go" gives 01, then the length 02, then the two UTF-8 bytes of the
            /// characters, four bytes in all; a null name gives the single byte 00.
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                if ((this._Name == null))
                {
                    writer.Write(((byte)(0)));
                    return;
                }
                writer.Write(((byte)(1)));
                writer.Write(this._Name);
            }
            
            /// <summary>
            /// A 0 flag leaves Name as it was; on a fresh object that means null, matching what was
            /// serialized.
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                if ((reader.ReadByte() != 0))
                {
                    this._Name = reader.ReadString();
                }
                return this;
            }
        }
        
        /// <summary>
        /// Empty body for StopPathfinding; it has no fields, so copying and cloning move no data
        /// and it adds zero bytes to a stream.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataContract(Namespace="http://schemas.tempuri.org/2013/04/localization.html")]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.tempuri.org/2013/04/localization.html", ElementName="StopPathfindingType")]
        public class StopPathfindingType : IDssSerializable, System.ICloneable
        {
            
            public StopPathfindingType()
            {
            }
            
            public virtual void CopyTo(IDssSerializable target)
            {
                StopPathfindingType typedTarget = ((StopPathfindingType)(target));
            }
            
            public virtual object Clone()
            {
                Localization.Proxy.StopPathfindingType result = new Localization.Proxy.StopPathfindingType();
                this.CopyTo(result);
                return result;
            }
            
            /// <summary>
            /// Writes nothing; Deserialize likewise reads nothing, and the two must stay in step or
            /// the next value's bytes would be consumed.
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
            }
            
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                return this;
            }
        }
        
        /// <summary>
        /// Body of SetPosition wrapping one RobotPositionType, copied and serialized as a flag byte
        /// followed by the nested value.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataContract(Namespace="http://schemas.tempuri.org/2013/04/localization.html")]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.tempuri.org/2013/04/localization.html", ElementName="SetPositionType")]
        public class SetPositionType : IDssSerializable, System.ICloneable
        {
            
            private RobotPositionType _Position;

            public SetPositionType()
            {
            }

            /// <summary>
            /// Keeps the caller's object by reference; no copy is made.
            /// </summary>
            public SetPositionType(RobotPositionType position)
            {
                this._Position = position;
            }
            
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=1)]
            [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
            public RobotPositionType Position
            {
                get
                {
                    return this._Position;
                }
                set
                {
                    this._Position = value;
                }
            }

            /// <summary>
            /// Deep-copies into a new RobotPositionType through that type's CopyTo; a null source
            /// leaves the target's position untouched.
            /// </summary>
            public virtual void CopyTo(IDssSerializable target)
            {
                SetPositionType typedTarget = ((SetPositionType)(target));
                if ((this._Position != null))
                {
                    RobotPositionType newPosition = new RobotPositionType();
                    ((IDssSerializable)(this._Position)).CopyTo(newPosition);
                    typedTarget._Position = newPosition;
                }
            }
            
            public virtual object Clone()
            {
                Localization.Proxy.SetPositionType result = new Localization.Proxy.SetPositionType();
                this.CopyTo(result);
                return result;
            }
            
            /// <summary>
            /// A null position writes just 00; otherwise 01 followed by the RobotPositionType's own
            /// bytes.
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                if ((this._Position == null))
                {
                    writer.Write(((byte)(0)));
                    return;
                }
                writer.Write(((byte)(1)));
                ((IDssSerializable)(this._Position)).Serialize(writer);
            }
            
            /// <summary>
            /// Reads the flag and, when it is nonzero, the nested RobotPositionType; a 0 flag
            /// leaves the current position in place.
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                if ((reader.ReadByte() != 0))
                {
                    this._Position = ((RobotPositionType)(((IDssSerializable)(new RobotPositionType())).Deserialize(reader)));
                }
                return this;
            }
        }
        
        /// <summary>
        /// Another body that holds only the Position data, under its own XML element name. The
        /// GotoPosition operation takes a Position, so this type, TransitionAheadType or a plain
        /// Position can each be its body.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataContract(Namespace="http://schemas.tempuri.org/2013/04/localization.html")]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.tempuri.org/2013/04/localization.html", ElementName="GotoPositionType")]
        public class GotoPositionType : Position, IDssSerializable, System.ICloneable
        {
            
            public GotoPositionType() : 
                    base()
            {
            }
            
            public override void CopyTo(IDssSerializable target)
            {
                base.CopyTo(target);
                GotoPositionType typedTarget = ((GotoPositionType)(target));
            }
            
            /// <summary>
            /// Overridden so the copy keeps the GotoPositionType type instead of becoming a plain
            /// Position.
            /// </summary>
            public override object Clone()
            {
                Localization.Proxy.GotoPositionType result = new Localization.Proxy.GotoPositionType();
                this.CopyTo(result);
                return result;
            }
            
            public override void Serialize(System.IO.BinaryWriter writer)
            {
                base.Serialize(writer);
            }
            
            /// <summary>
            /// Returns this rather than the base result so the caller gets the derived type back.
            /// </summary>
            public override object Deserialize(System.IO.BinaryReader reader)
            {
                base.Deserialize(reader);
                return this;
            }
        }
        
        /// <summary>
        /// Holds one RobotPositionType with the same flag-then-value layout as SetPositionType, so
        /// both classes give identical bytes for the same position.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataContract(Namespace="http://schemas.tempuri.org/2013/04/localization.html")]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.tempuri.org/2013/04/localization.html", ElementName="RobotCurrentPosition")]
        public class RobotCurrentPosition : IDssSerializable, System.ICloneable
        {
            
            private RobotPositionType _Position;

            public RobotCurrentPosition()
            {
            }

            public RobotCurrentPosition(RobotPositionType position)
            {
                this._Position = position;
            }
            
            [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=1)]
            public RobotPositionType Position
            {
                get
                {
                    return this._Position;
                }
                set
                {
                    this._Position = value;
                }
            }

            /// <summary>
            /// Builds a new RobotPositionType for the target so later edits to the copy do not
            /// reach the original; a null source leaves the target's position as it was.
            /// </summary>
            public virtual void CopyTo(IDssSerializable target)
            {
                RobotCurrentPosition typedTarget = ((RobotCurrentPosition)(target));
                if ((this._Position != null))
                {
                    RobotPositionType newPosition = new RobotPositionType();
                    ((IDssSerializable)(this._Position)).CopyTo(newPosition);
                    typedTarget._Position = newPosition;
                }
            }
            
            public virtual object Clone()
            {
                Localization.Proxy.RobotCurrentPosition result = new Localization.Proxy.RobotCurrentPosition();
                this.CopyTo(result);
                return result;
            }
            
            /// <summary>
            /// Null writes only the 00 flag; otherwise 01 followed by the nested position's own
            /// bytes.
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                if ((this._Position == null))
                {
                    writer.Write(((byte)(0)));
                    return;
                }
                writer.Write(((byte)(1)));
                ((IDssSerializable)(this._Position)).Serialize(writer);
            }
            
            /// <summary>
            /// Reads the flag first; only on a nonzero flag is a new RobotPositionType created and
            /// filled from the stream.
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                if ((reader.ReadByte() != 0))
                {
                    this._Position = ((RobotPositionType)(((IDssSerializable)(new RobotPositionType())).Deserialize(reader)));
                }
                return this;
            }
        }
        
        /// <summary>
        /// A single integer ID, written as four little-endian bytes with no flag, and 0 when never
        /// set.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataContract(Namespace="http://schemas.tempuri.org/2013/04/localization.html")]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.tempuri.org/2013/04/localization.html", ElementName="RoomID")]
        public class RoomID : IDssSerializable, System.ICloneable
        {
            
            private int _ID;

            public RoomID()
            {
            }
            
            [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
            public int ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    this._ID = value;
                }
            }

            public virtual void CopyTo(IDssSerializable target)
            {
                RoomID typedTarget = ((RoomID)(target));
                typedTarget._ID = this._ID;
            }
            
            public virtual object Clone()
            {
                Localization.Proxy.RoomID result = new Localization.Proxy.RoomID();
                this.CopyTo(result);
                return result;
            }
            
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                writer.Write(this._ID);
            }
            
            /// <summary>
            /// Reads exactly four bytes; a shorter stream throws EndOfStreamException.
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                this._ID = reader.ReadInt32();
                return this;
            }
        }
        
        /// <summary>
        /// Get operation for this service: the request body is GetRequestType and the reply port
        /// carries either the LocalizationState or a Fault. IncludeInSchema=false keeps this class
        /// out of the XML schema.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class Get : Get<GetRequestType, PortSet<LocalizationState, W3C.Soap.Fault>>
        {

            public Get()
            {
            }

            public Get(GetRequestType body) : 
                    base(body)
            {
            }

            /// <summary>
            /// Lets the caller supply the response port the reply is posted to, so it can listen on
            /// a port it already holds.
            /// </summary>
            public Get(GetRequestType body, PortSet<LocalizationState, W3C.Soap.Fault> responsePort) : 
                    base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Update operation whose body is a RobotPositionType; the reply is a
        /// DefaultUpdateResponseType or a Fault.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class RobotPositionNotifier : Update<RobotPositionType, PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
        {

            public RobotPositionNotifier()
            {
            }

            public RobotPositionNotifier(RobotPositionType body) : 
                    base(body)
            {
            }

            public RobotPositionNotifier(RobotPositionType body, PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                    base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Update whose body is this namespace's MapUpdateType wrapper, not the main-service type
        /// itself; the unqualified name resolves to the local class because the main-service type
        /// is only reached through its alias.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class RobotPositionMainNotifier : Update<MapUpdateType, PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
        {

            public RobotPositionMainNotifier()
            {
            }

            public RobotPositionMainNotifier(MapUpdateType body) : 
                    base(body)
            {
            }

            public RobotPositionMainNotifier(MapUpdateType body, PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                    base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Update operation carrying a TransitionAheadType, answered with the default update
        /// response or a Fault.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class TransitionAheadNotifier : Update<TransitionAheadType, PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
        {

            public TransitionAheadNotifier()
            {
            }

            public TransitionAheadNotifier(TransitionAheadType body) : 
                    base(body)
            {
            }

            public TransitionAheadNotifier(TransitionAheadType body, PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> responsePort) : 
                    base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Submit operation taking any Position, including GotoPositionType and TransitionAheadType
        /// since both derive from it; the reply is a CommandResponseType or a Fault.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class GotoPosition : Submit<Position, PortSet<CommandResponseType, W3C.Soap.Fault>>
        {

            public GotoPosition()
            {
            }

            public GotoPosition(Position body) : 
                    base(body)
            {
            }

            public GotoPosition(Position body, PortSet<CommandResponseType, W3C.Soap.Fault> responsePort) : 
                    base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Submit operation carrying a GotoNameType and answered with a CommandResponseType or a
        /// Fault.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class GotoName : Submit<GotoNameType, PortSet<CommandResponseType, W3C.Soap.Fault>>
        {

            public GotoName()
            {
            }

            public GotoName(GotoNameType body) : 
                    base(body)
            {
            }

            public GotoName(GotoNameType body, PortSet<CommandResponseType, W3C.Soap.Fault> responsePort) : 
                    base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Submit operation whose body is the empty StopPathfindingType, so the request carries no
        /// data; it is answered with a CommandResponseType or a Fault.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class StopPathfinding : Submit<StopPathfindingType, PortSet<CommandResponseType, W3C.Soap.Fault>>
        {

            public StopPathfinding()
            {
            }

            public StopPathfinding(StopPathfindingType body) : 
                    base(body)
            {
            }

            public StopPathfinding(StopPathfindingType body, PortSet<CommandResponseType, W3C.Soap.Fault> responsePort) : 
                    base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Unlike GotoPosition, GotoName and StopPathfinding this is an Update rather than a
        /// Submit, though it answers with the same CommandResponseType or a Fault.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class SetPosition : Update<SetPositionType, PortSet<CommandResponseType, W3C.Soap.Fault>>
        {

            public SetPosition()
            {
            }

            public SetPosition(SetPositionType body) : 
                    base(body)
            {
            }

            public SetPosition(SetPositionType body, PortSet<CommandResponseType, W3C.Soap.Fault> responsePort) : 
                    base(body, responsePort)
            {
            }
        }

        /// <summary>
        /// Subscribe operation using the standard SubscribeRequestType; the reply port receives
        /// either a SubscribeResponseType or a Fault.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, W3C.Soap.Fault>>
        {

            public Subscribe()
            {
            }

            public Subscribe(SubscribeRequestType body) : 
                    base(body)
            {
            }

            public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, W3C.Soap.Fault> responsePort) : 
                    base(body, responsePort)
            {
            }
        }
    }
