/*
 * Defines the messages a client uses to call the drive service through DSS: three data types that
 * travel as request bodies, and operation classes that each pair a body type with the PortSet a
 * handler replies on. The data types implement IDssSerializable by hand, so CopyTo, Clone,
 * Serialize and Deserialize must be kept in step with the fields. Clone builds a fresh instance
 * and fills it through CopyTo, and Deserialize must read exactly what Serialize wrote, in the same
 * order. The operation classes hold no logic; their constructors forward to the DSSP base verb
 * (Get, Submit or Insert), which fixes the reply type.
 */
using System;
using System.Collections.Generic;

using submgr = Microsoft.Dss.Services.SubscriptionManager;
using W3C.Soap;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using System.Xml.Serialization;
using xml = System.Xml;

using drive = Drive.Proxy;
namespace Drive.Proxy
{
    
    #region Type Declarations
    #region PathfindPositionType
    /// <summary>
    /// A pose made of a Location and an Orientation, used as the body of the PathfindPosition
    /// operation. Location may be null, so its binary form carries a presence flag; Orientation is
    /// a double and is always present.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "PathfindPositionType")]
    [DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
    public class PathfindPositionType
        : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {
        
        /// <summary>
        /// PathfindPositionType Constructor
        /// </summary>
        public PathfindPositionType()
        {
        }
        
        /// <summary>
        /// PathfindPositionType Constructor
        /// </summary>
        public PathfindPositionType(Position location, double orientation)
        {
            // Stores the Position reference it is given without copying it, so the caller and this
            // instance share one Position object; only CopyTo and Clone make a separate copy.
            _Location = location;
            _Orientation = orientation;
        }
        
        /// <summary>
        /// May be null. CopyTo and Serialize both test for null before using it, so any new code
        /// that reads it should do the same.
        /// </summary>
        private Position _Location;
        
        /// <summary>
        /// Location Property
        /// 
        /// </summary>
        [DataMemberConstructor(Order = 1)]
        [DataMemberAttribute(Order = -1)]
        public Position Location
        {
            get
            {
                return _Location;
            }
            set
            {
                _Location = value;
            }
        }
        
        /// <summary>
        /// A value type, so CopyTo copies it directly and Serialize writes it with no presence
        /// flag.
        /// </summary>
        private double _Orientation;
        
        /// <summary>
        /// Orientation Property
        /// 
        /// </summary>
        [DataMemberAttribute(Order = -1)]
        [DataMemberConstructor(Order = 2)]
        public double Orientation
        {
            get
            {
                return _Orientation;
            }
            set
            {
                _Orientation = value;
            }
        }
        
        /// <summary>
        /// A Virtual Method that copies the values of the 
        /// current instance to the target. 
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // The cast throws InvalidCastException if target is not a PathfindPositionType. A null
            // target gives a null typedTarget, and the first field assignment then throws
            // NullReferenceException.
            PathfindPositionType typedTarget = ((PathfindPositionType)(target));
            // When Location is null the target's _Location is left as it was, not cleared. Copying
            // into a reused instance can therefore keep an older location. Clone is not affected
            // because it always copies into a new instance.
            if ((this._Location != null))
            {
                // Deep copy: a new Position is filled through its own CopyTo, so later changes to
                // the source's Location do not show up in the target.
                Position _targetLocation = new Position();
                ((Microsoft.Dss.Core.IDssSerializable)(this._Location)).CopyTo(_targetLocation);
                typedTarget._Location = _targetLocation;
            }
            // Copied outside the null check, so Orientation transfers even when Location is null.
            typedTarget._Orientation = this._Orientation;
        }
        
        /// <summary>
        /// A Virtual Method that performs a Clone of the current instance. 
        /// </summary>
        public virtual object Clone()
        {
            drive.PathfindPositionType _newInstance = new drive.PathfindPositionType();
            // Clone depends entirely on CopyTo, so a field added to this class but not to CopyTo
            // would come back from Clone with its default value.
            this.CopyTo(_newInstance);
            return _newInstance;
        }
        
        /// <summary>
        /// Serializes the object to a binary stream.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            // Binary layout: one flag byte (0 means no Location, 1 means a Location follows), then
            // Position's own encoding, then Orientation as an 8-byte double. Example: a null
            // Location with Orientation 1.5 writes 9 bytes, 0x00 followed by the double.
            if ((this._Location == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                ((Microsoft.Dss.Core.IDssSerializable)(_Location)).Serialize(writer);
            }
            // Written last in every case, after the Location block or after the 0 flag, because
            // Deserialize reads the double only after it has handled the flag.
            writer.Write(this._Orientation);
        }
        
        /// <summary>
        /// Deserializes the object from a binary stream.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Deserialize fills this instance in place and returns it instead of creating a new
            // object.
            drive.PathfindPositionType typedInstance = this;
            // Any nonzero byte counts as "Location present", which covers the 1 that Serialize
            // writes. When the byte is 0, any existing _Location on this instance is kept, not set
            // to null.
            if ((reader.ReadByte() != 0))
            {
                // Relies on Position.Deserialize reading exactly its own encoding, so that the
                // reader then sits at the start of the Orientation double.
                typedInstance._Location = ((Position)(((Microsoft.Dss.Core.IDssSerializable)(new Position())).Deserialize(reader)));
            }
            // Reads the 8 bytes written by writer.Write(double); a stream that ends early makes
            // ReadDouble throw EndOfStreamException.
            typedInstance._Orientation = reader.ReadDouble();
            return typedInstance;
        }
    }
    #endregion
    
    #region PathfindGoalType
    /// <summary>
    /// A body with no fields, carried by ContinuePathfind. Its serialized form is empty, so the
    /// request holds only the operation itself.
    /// </summary>
    [DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
    [XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "PathfindGoalType")]
    public class PathfindGoalType
        : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {
        
        /// <summary>
        /// PathfindGoalType Constructor
        /// </summary>
        public PathfindGoalType()
        {
        }
        
        /// <summary>
        /// A Virtual Method that copies the values of the 
        /// current instance to the target. 
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // Only checks the type; there are no fields to copy. A target of another type throws
            // InvalidCastException.
            drive.PathfindGoalType typedTarget = ((drive.PathfindGoalType)(target));
        }
        
        /// <summary>
        /// A Virtual Method that performs a Clone of the current instance. 
        /// </summary>
        public virtual object Clone()
        {
            // Produces a new, empty instance, because CopyTo transfers nothing.
            drive.PathfindGoalType _newInstance = new drive.PathfindGoalType();
            this.CopyTo(_newInstance);
            return _newInstance;
        }
        
        /// <summary>
        /// Serializes the object to a binary stream.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Deserializes the object from a binary stream.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Reads nothing and returns this, which matches the empty Serialize: zero bytes are
            // written and zero are consumed.
            drive.PathfindGoalType typedInstance = this;
            return typedInstance;
        }
    }
    #endregion
    
    #region IterateRequestType
    /// <summary>
    /// The same empty shape as PathfindGoalType: no fields, an empty binary form, and Clone
    /// returning a fresh instance.
    /// </summary>
    [XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "IterateRequestType")]
    [DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
    public class IterateRequestType
        : Microsoft.Dss.Core.IDssSerializable, ICloneable
    {
        
        /// <summary>
        /// IterateRequestType Constructor
        /// </summary>
        public IterateRequestType()
        {
        }
        
        /// <summary>
        /// A Virtual Method that copies the values of the 
        /// current instance to the target. 
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            // Type check only; with no fields there is nothing to copy.
            drive.IterateRequestType typedTarget = ((drive.IterateRequestType)(target));
        }
        
        /// <summary>
        /// A Virtual Method that performs a Clone of the current instance. 
        /// </summary>
        public virtual object Clone()
        {
            // Returns a new empty instance through CopyTo, following the same pattern as the other
            // body types.
            drive.IterateRequestType _newInstance = new drive.IterateRequestType();
            this.CopyTo(_newInstance);
            return _newInstance;
        }
        
        /// <summary>
        /// Serializes the object to a binary stream.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Deserializes the object from a binary stream.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            // Consumes no bytes, which matches the empty Serialize.
            drive.IterateRequestType typedInstance = this;
            return typedInstance;
        }
    }
    #endregion
    #endregion
    
    #region DSSP Operations
    #region Get
    /// <summary>
    /// A DSSP Get with a GetRequestType body. The reply port accepts either a DriveState or a
    /// Fault. IncludeInSchema = false keeps this operation class out of the generated XML schema,
    /// so only the body types appear there.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class Get : Microsoft.Dss.ServiceModel.Dssp.Get<GetRequestType, PortSet<DriveState, Fault>>
    {
        
        /// <summary>
        /// Each operation class has three constructors that pass their arguments unchanged to the
        /// base verb. Only the third lets the caller supply the PortSet the reply is posted to.
        /// </summary>
        public Get()
                    : 
                base()
        {
        }
        
        public Get(GetRequestType body)
                    : 
                base(body)
        {
        }
        
        public Get(GetRequestType body, PortSet<DriveState, Fault> responsePort)
                    : 
                base(body, responsePort)
        {
        }
    }
    #endregion
    #region Iterate
    /// <summary>
    /// A DSSP Submit with a FinishedRequestType body. Its reply is a DefaultSubmitResponseType or a
    /// Fault.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class Iterate : Microsoft.Dss.ServiceModel.Dssp.Submit<FinishedRequestType, PortSet<DefaultSubmitResponseType, Fault>>
    {
        
        public Iterate()
                    : 
                base()
        {
        }
        
        public Iterate(FinishedRequestType body)
                    : 
                base(body)
        {
        }
        
        public Iterate(FinishedRequestType body, PortSet<DefaultSubmitResponseType, Fault> responsePort)
                    : 
                base(body, responsePort)
        {
        }
    }
    #endregion
    #region Finished
    /// <summary>
    /// A Submit with a FinishedRequestType body. The handler must post a DefaultSubmitResponseType,
    /// or a Fault on failure.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class Finished : Microsoft.Dss.ServiceModel.Dssp.Submit<FinishedRequestType, PortSet<DefaultSubmitResponseType, Fault>>
    {
        
        public Finished()
                    : 
                base()
        {
        }
        
        public Finished(FinishedRequestType body)
                    : 
                base(body)
        {
        }
        
        public Finished(FinishedRequestType body, PortSet<DefaultSubmitResponseType, Fault> responsePort)
                    : 
                base(body, responsePort)
        {
        }
    }
    #endregion
    #region Stop
    /// <summary>
    /// A Submit with a StopRequestType body, replying with DefaultSubmitResponseType or Fault.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class Stop : Microsoft.Dss.ServiceModel.Dssp.Submit<StopRequestType, PortSet<DefaultSubmitResponseType, Fault>>
    {
        
        public Stop()
                    : 
                base()
        {
        }
        
        public Stop(StopRequestType body)
                    : 
                base(body)
        {
        }
        
        public Stop(StopRequestType body, PortSet<DefaultSubmitResponseType, Fault> responsePort)
                    : 
                base(body, responsePort)
        {
        }
    }
    #endregion
    #region Turn
    /// <summary>
    /// An Insert, not a Submit, so the reply port expects DefaultInsertResponseType. Posting a
    /// Submit-style response here would not match the PortSet.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class Turn : Microsoft.Dss.ServiceModel.Dssp.Insert<TurnRequestType, PortSet<DefaultInsertResponseType, Fault>>
    {
        
        public Turn()
                    : 
                base()
        {
        }
        
        public Turn(TurnRequestType body)
                    : 
                base(body)
        {
        }
        
        public Turn(TurnRequestType body, PortSet<DefaultInsertResponseType, Fault> responsePort)
                    : 
                base(body, responsePort)
        {
        }
    }
    #endregion
    #region Straight
    /// <summary>
    /// An Insert with a StraightRequestType body. Its reply is DefaultInsertResponseType or Fault.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class Straight : Microsoft.Dss.ServiceModel.Dssp.Insert<StraightRequestType, PortSet<DefaultInsertResponseType, Fault>>
    {
        
        public Straight()
                    : 
                base()
        {
        }
        
        public Straight(StraightRequestType body)
                    : 
                base(body)
        {
        }
        
        public Straight(StraightRequestType body, PortSet<DefaultInsertResponseType, Fault> responsePort)
                    : 
                base(body, responsePort)
        {
        }
    }
    #endregion
    #region Backup
    /// <summary>
    /// A Submit with a BackupType body, so the reply type is DefaultSubmitResponseType, unlike Turn
    /// and Straight.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class Backup : Microsoft.Dss.ServiceModel.Dssp.Submit<BackupType, PortSet<DefaultSubmitResponseType, Fault>>
    {
        
        public Backup()
                    : 
                base()
        {
        }
        
        public Backup(BackupType body)
                    : 
                base(body)
        {
        }
        
        public Backup(BackupType body, PortSet<DefaultSubmitResponseType, Fault> responsePort)
                    : 
                base(body, responsePort)
        {
        }
    }
    #endregion
    #region Pathfind
    /// <summary>
    /// An Insert with a PathfindRequestType body, replying with DefaultInsertResponseType or Fault.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class Pathfind : Microsoft.Dss.ServiceModel.Dssp.Insert<PathfindRequestType, PortSet<DefaultInsertResponseType, Fault>>
    {
        
        public Pathfind()
                    : 
                base()
        {
        }
        
        public Pathfind(PathfindRequestType body)
                    : 
                base(body)
        {
        }
        
        public Pathfind(PathfindRequestType body, PortSet<DefaultInsertResponseType, Fault> responsePort)
                    : 
                base(body, responsePort)
        {
        }
    }
    #endregion
    #region PathfindAddObstackle
    /// <summary>
    /// An Insert with a PathfindAddObstackleType body, replying with DefaultInsertResponseType or
    /// Fault.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class PathfindAddObstackle : Microsoft.Dss.ServiceModel.Dssp.Insert<PathfindAddObstackleType, PortSet<DefaultInsertResponseType, Fault>>
    {
        
        public PathfindAddObstackle()
                    : 
                base()
        {
        }
        
        public PathfindAddObstackle(PathfindAddObstackleType body)
                    : 
                base(body)
        {
        }
        
        public PathfindAddObstackle(PathfindAddObstackleType body, PortSet<DefaultInsertResponseType, Fault> responsePort)
                    : 
                base(body, responsePort)
        {
        }
    }
    #endregion
    #region PathfindAddWall
    /// <summary>
    /// An Insert with a PathfindAddWallType body, replying with DefaultInsertResponseType or Fault.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class PathfindAddWall : Microsoft.Dss.ServiceModel.Dssp.Insert<PathfindAddWallType, PortSet<DefaultInsertResponseType, Fault>>
    {
        
        public PathfindAddWall()
                    : 
                base()
        {
        }
        
        public PathfindAddWall(PathfindAddWallType body)
                    : 
                base(body)
        {
        }
        
        public PathfindAddWall(PathfindAddWallType body, PortSet<DefaultInsertResponseType, Fault> responsePort)
                    : 
                base(body, responsePort)
        {
        }
    }
    #endregion
    #region PathfindPosition
    /// <summary>
    /// An Insert carrying the PathfindPositionType defined above. Its Location may arrive null,
    /// which the body's serialization preserves with the flag byte.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class PathfindPosition : Microsoft.Dss.ServiceModel.Dssp.Insert<PathfindPositionType, PortSet<DefaultInsertResponseType, Fault>>
    {
        
        public PathfindPosition()
                    : 
                base()
        {
        }
        
        public PathfindPosition(PathfindPositionType body)
                    : 
                base(body)
        {
        }
        
        public PathfindPosition(PathfindPositionType body, PortSet<DefaultInsertResponseType, Fault> responsePort)
                    : 
                base(body, responsePort)
        {
        }
    }
    #endregion
    #region ContinuePathfind
    /// <summary>
    /// An Insert carrying the empty PathfindGoalType, so the request has no data. The reply is
    /// DefaultInsertResponseType or Fault.
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema = false)]
    public class ContinuePathfind : Microsoft.Dss.ServiceModel.Dssp.Insert<PathfindGoalType, PortSet<DefaultInsertResponseType, Fault>>
    {
        
        public ContinuePathfind()
                    : 
                base()
        {
        }
        
        public ContinuePathfind(PathfindGoalType body)
                    : 
                base(body)
        {
        }
        
        public ContinuePathfind(PathfindGoalType body, PortSet<DefaultInsertResponseType, Fault> responsePort)
                    : 
                base(body, responsePort)
        {
        }
    }
    #endregion
    #endregion
}
