/*
 * Declares the data contract types describing robot state: byte-sized flag sets for bumpers,
 * buttons, drops and overcurrent, a charging state code, fixed body dimensions, and a fault
 * record. Flag values are distinct bits, so several conditions combine with bitwise OR and are
 * tested with AND.
 */
using System;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;

namespace IRobotComm
{
    [Flags]
    [DataContract]
    public enum BumpFlags : byte
    {
        /// <summary>
        /// Combinations fit in one byte, e.g. LeftBumper | RightBumper = 0x03.
        /// </summary>
        None = 0x00,
        LeftBumper = 0x01,
        RightBumper = 0x02,
        VirtualWall = 0x04,
    }
    [DataContract]
    [Flags]
    public enum ButtonFlags : byte
    {
        None = 0x00,
        Play = 0x01,
        /// <summary>
        /// Bit 0x02 has no member here, so Play | Advance is 0x05.
        /// </summary>
        Advance = 0x04,
    }
    [DataContract]
    public enum ChargingState : int
    {
        NotCharging = 0,
        /// <summary>
        /// Values follow on from NotCharging, so ChargingRecovery is 1 and ChargingError is 5.
        /// </summary>
        ChargingRecovery,
        Charging,
        TrickleCharging,
        Waiting,
        ChargingError,
        /// <summary>
        /// Set apart from the 0 to 5 range at 255.
        /// </summary>
        NoResponse = 0xff,
    }
    [DataContract]
    public static class Dimensions
    {
        [DataMember]
        public const double Width = 0.340;

        [DataMember]
        public const double WheelsApart = 0.258;

        [DataMember]
        public const int TitleHeight = 1;

        [DataMember]
        public const double CliffRadius = 0.15;

        [DataMember]
        public const double BumpRadius = 0.17;
    }
    [Flags]
    [DataContract]
    public enum DropFlags : byte
    {
        None = 0x00,
        CliffLeft = 0x01,
        CliffFrontLeft = 0x02,
        CliffFrontRight = 0x04,
        CliffRight = 0x08,
        LeftWheel = 0x10,
        FrontWheel = 0x20,
        RightWheel = 0x40,
    }
    [DataContract]
    [Flags]
    public enum OverCurrentFlags  : byte
    {
        None = 0x00,
        LeftWheel = 0x01,
        RightWheel = 0x02,
        Bay0 = 0x04,
        Bay1 = 0x08,
        Bay2 = 0x10,
    }
    [DataContract]
    [DataMemberConstructor]
    public class FaultType
    {
        public OverCurrentFlags Overcurrent { set; get; }
        public int Temperature { set; get; }
        public bool ConnectionFailed { set; get; }

        public FaultType()
        {
            Overcurrent = OverCurrentFlags.None;
            Temperature = 0;
            ConnectionFailed = false;
        }

        /// <summary>
        /// The third argument defaults to false, so callers passing only overcurrent and
        /// temperature get ConnectionFailed false.
        /// </summary>
        public FaultType(OverCurrentFlags overcurrent, int temperature, bool connectioninterupted = false)
        {
            Overcurrent = overcurrent;
            Temperature = temperature;
            ConnectionFailed = connectioninterupted;
        }
    }
}
