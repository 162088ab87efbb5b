using System;
using W3C.Soap;
using System.Diagnostics.CodeAnalysis;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;

using drive = Drive;
using robotcomm = IRobotComm.Proxy;

namespace Drive
{
    /// <summary>
    /// Drive service state
    /// </summary>
    [DataContract]
    public class DriveState
    {
		/// <summary>
		/// Holds the reply port of the command currently running; a newer command faults it,
		/// Finished answers it with success, and Stop answers it with a fault.
		/// </summary>
		[DataMember]
		public PortSet<DefaultInsertResponseType, Fault> RequestResponsePort = null;
        [DataMember]
        public ModeType State = ModeType.Idle;
        [DataMember]
        public double Power = 0.0;
        [DataMember]
        public int Turn = 0;
        [DataMember]
        public int Straight = 0;
        /// <summary>
        /// Replaced by the request body on each Pathfind, so obstacles and walls added before that
        /// are not kept.
        /// </summary>
        [DataMember]
        public PathfindRequestType Pathfind = new PathfindRequestType();
        /// <summary>
        /// Gates the wheel commands in Turning and Straight mode; only the obstacle, wall and
        /// continue handlers set it to true.
        /// </summary>
        [DataMember]
        public bool Init = false;
    }

    /// <summary>
    /// Drive Service Contract
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// DSS Contract Identifier for Drive
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.tempuri.org/2013/04/drive.html";
    }
}
