// Stand-ins for the robot platform's pieces the services name: the physical model's value types, the
// webcam state and its proxy operations, the simulation engine (one entity per name, its pose advanced
// from its wheel speeds) and the differential drive contract the simulated drive service answers.
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

namespace Microsoft.Robotics.PhysicalModel
{
    [DataContract]
    public class Vector2
    {
        [DataMember] public float X { get; set; }
        [DataMember] public float Y { get; set; }
    }

    [DataContract]
    public class Vector3
    {
        [DataMember] public float X { get; set; }
        [DataMember] public float Y { get; set; }
        [DataMember] public float Z { get; set; }
    }

    [DataContract]
    public class Quaternion
    {
        [DataMember] public float X { get; set; }
        [DataMember] public float Y { get; set; }
        [DataMember] public float Z { get; set; }
        [DataMember] public float W { get; set; }
    }

    [DataContract]
    public class Pose
    {
        [DataMember] public Vector3 Position { get; set; }
        [DataMember] public Quaternion Orientation { get; set; }
    }
}

namespace Microsoft.Robotics.PhysicalModel.Proxy
{
    [DataContract]
    public class Vector2
    {
        [DataMember] public float X { get; set; }
        [DataMember] public float Y { get; set; }
    }

    [DataContract]
    public class Vector3
    {
        [DataMember] public float X { get; set; }
        [DataMember] public float Y { get; set; }
        [DataMember] public float Z { get; set; }
    }

    [DataContract]
    public class Quaternion
    {
        [DataMember] public float X { get; set; }
        [DataMember] public float Y { get; set; }
        [DataMember] public float Z { get; set; }
        [DataMember] public float W { get; set; }
    }

    [DataContract]
    public class Pose
    {
        [DataMember] public Vector3 Position { get; set; }
        [DataMember] public Quaternion Orientation { get; set; }
    }
}

namespace Microsoft.Robotics.Services.WebCam
{
    using Microsoft.Robotics.PhysicalModel;

    [DataContract]
    public class WebCamState
    {
        [DataMember] public string CameraDeviceName { get; set; }
        [DataMember] public Pose Pose { get; set; }
        [DataMember] public Vector2 ImageSize { get; set; }
        [DataMember] public double ViewAngle { get; set; }
        [DataMember] public double Quality { get; set; }
        [DataMember] public DateTime LastFrameUpdate { get; set; }
    }
}

namespace Microsoft.Robotics.Services.WebCam.Proxy
{
    using System.IO;
    using Microsoft.Dss.Core;
    using Microsoft.Robotics.PhysicalModel.Proxy;

    [DataContract]
    public class WebCamState : IDssSerializable, ICloneable
    {
        [DataMember] public string CameraDeviceName { get; set; }
        [DataMember] public Pose Pose { get; set; }
        [DataMember] public Vector2 ImageSize { get; set; }
        [DataMember] public double ViewAngle { get; set; }
        [DataMember] public double Quality { get; set; }
        [DataMember] public DateTime LastFrameUpdate { get; set; }

        public virtual void CopyTo(IDssSerializable target)
        {
            WebCamState t = (WebCamState)target;
            t.CameraDeviceName = CameraDeviceName;
            t.Pose = Pose;
            t.ImageSize = ImageSize;
            t.ViewAngle = ViewAngle;
            t.Quality = Quality;
            t.LastFrameUpdate = LastFrameUpdate;
        }

        public virtual object Clone()
        {
            WebCamState c = new WebCamState();
            CopyTo(c);
            return c;
        }

        /// <summary>
        /// Writes only the camera name (null as an empty string), view angle, quality and
        /// frame-time ticks, and Deserialize reads them back in that order; Pose and ImageSize are
        /// not serialized in this stub, whereas the platform's generated proxy serializes every
        /// data member.
        /// </summary>
        public virtual void Serialize(BinaryWriter writer)
        {
            writer.Write(CameraDeviceName ?? "");
            writer.Write(ViewAngle);
            writer.Write(Quality);
            writer.Write(LastFrameUpdate.Ticks);
        }

        public virtual object Deserialize(BinaryReader reader)
        {
            CameraDeviceName = reader.ReadString();
            ViewAngle = reader.ReadDouble();
            Quality = reader.ReadDouble();
            LastFrameUpdate = new DateTime(reader.ReadInt64());
            return this;
        }
    }

    public static class Contract
    {
        public const string Identifier = "urn:stand-in:webcam";
    }

    public class WebCamOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, QueryFrame, UpdateFrame, Subscribe>
    {
    }

    [DataContract] public class QueryFrameRequest { }
    /// <summary>
    /// Empty in this stub, while the platform's frame response carries the image, its format, size
    /// and time stamp.
    /// </summary>
    [DataContract] public class QueryFrameResponse { }

    [DataContract]
    public class UpdateFrameRequest
    {
        [DataMember] public DateTime TimeStamp { get; set; }
        public UpdateFrameRequest() { }
        public UpdateFrameRequest(DateTime timeStamp) { TimeStamp = timeStamp; }
    }

    public class QueryFrame : Query<QueryFrameRequest, PortSet<QueryFrameResponse, Fault>>
    {
        public QueryFrame() { }
        public QueryFrame(QueryFrameRequest body) : base(body) { }
    }

    public class UpdateFrame : Update<UpdateFrameRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public UpdateFrame() { }
        public UpdateFrame(UpdateFrameRequest body) : base(body) { }
    }

    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
        public Subscribe() { }
        public Subscribe(SubscribeRequestType body) : base(body) { }
    }
}

namespace Microsoft.Robotics.Services.Drive.Proxy
{
    public static class Contract
    {
        public const string Identifier = "urn:stand-in:differentialdrive";
    }

    [DataContract]
    public class EnableDriveRequest
    {
        [DataMember] public bool Enable { get; set; }
    }

    [DataContract]
    public class SetDriveSpeedRequest
    {
        [DataMember] public double LeftWheelSpeed { get; set; }
        [DataMember] public double RightWheelSpeed { get; set; }
    }

    public class EnableDrive : Update<EnableDriveRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public EnableDrive() { }
        public EnableDrive(EnableDriveRequest body) : base(body) { }
    }

    public class SetDriveSpeed : Update<SetDriveSpeedRequest, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetDriveSpeed() { }
        public SetDriveSpeed(SetDriveSpeedRequest body) : base(body) { }
    }

    /// <summary>
    /// Carries only lookup, drop, enable and set-speed messages here; the platform's drive
    /// operations port also carries others such as Get, Subscribe and AllStop.
    /// </summary>
    public class DriveOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, EnableDrive, SetDriveSpeed>
    {
        public PortSet<DefaultUpdateResponseType, Fault> EnableDrive(bool enable)
        {
            EnableDrive op = new EnableDrive(new EnableDriveRequest { Enable = enable });
            Post(op);
            return op.ResponsePort;
        }

        public PortSet<DefaultUpdateResponseType, Fault> SetDriveSpeed(double left, double right)
        {
            SetDriveSpeed op = new SetDriveSpeed(new SetDriveSpeedRequest { LeftWheelSpeed = left, RightWheelSpeed = right });
            Post(op);
            return op.ResponsePort;
        }
    }
}
