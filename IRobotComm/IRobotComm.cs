/*
 * Defines the DSS contract for a simulated iRobot communication service: the identifier, the
 * operations port and the message and payload classes that travel through it. Queries
 * (GetTemperature, GetPower, GetCliffDetail, GetObstackle) send an empty request body and are
 * answered with a typed payload or a Fault. The Update-based notifier classes carry payloads that
 * the service pushes to subscribers, and SetDriveSpeed is an Insert that carries wheel powers for
 * the drive. Each notifier's parameterless constructor builds a default payload, so its body is
 * never null. Every payload type starts with zero numbers, None flags or NotCharging.
 */
using System;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Xna.Framework;

namespace IRobotComm
{
    /// <summary>
    /// IRobotComm Contract class
    /// </summary>
    public sealed class Contract
    {
        /// <summary>
        /// Service DSS contract identifier
        /// </summary>
        [DataMember]
        public const String Identifier = "http://schemas.tempuri.org/2013/04/irobotcomm.html";
    }

    /// <summary>
    /// IRobotComm Operations Port
    /// </summary>
    [ServicePort]
    public class IRobotCommOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, GetTemperature, GetPower, GetObstackle, GetCliffDetail, LowPowerNotifier, 
					MovementNotifier, ObstackleAheadNotifier, RemoteControlNotifier, ChargingNotifier, ButtonsNotifier, FaultNotifier, SetDriveSpeed, Replace, Subscribe>
    {
    }

    /// <summary>
    /// IRobotComm Get Operation
    /// </summary>
    public class Get : Get<GetRequestType, PortSet<IRobotCommState, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Default Get Operation Constructor
        /// </summary>
        public Get()
        {
        }

        /// <summary>
        /// Get Operation Constructor
        /// </summary>
        /// <param name="body"></param>
        public Get(GetRequestType body)
            : base(body)
        {
        }

        /// <summary>
        /// Get Operation Constructor
        /// </summary>
        /// <param name="body"></param>
        /// <param name="responsePort"></param>
        public Get(GetRequestType body, PortSet<IRobotCommState, Fault> responsePort)
            : base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Set Drive Speed
    /// </summary>
    [DataContract]
    public class SetDriveSpeed : Insert<SetDriveSpeedType, PortSet<DefaultInsertResponseType, Fault>>
    {
        /// <summary>
        /// The body is left as the base constructor sets it. SetDriveSpeedHandler reads
        /// t.Body.LeftWheelPower and t.Body.RightWheelPower, so a message built this way needs a
        /// body assigned before it is posted.
        /// </summary>
        public SetDriveSpeed()
            : base()
        {
        }
        /// <summary>
        /// The one- and two-argument forms pass straight to SetDriveSpeedType's constructors.
        /// </summary>
        public SetDriveSpeed(double drivespeed) : base(new SetDriveSpeedType(drivespeed)) { }
        /// <summary>
        /// The handler forwards the body's LeftWheelPower and RightWheelPower to the drive partner
        /// unchanged.
        /// </summary>
        public SetDriveSpeed(double leftwheel, double rightwheel) : base(new SetDriveSpeedType(leftwheel, rightwheel)) { }
    }

    /// <summary>
    /// Get Operation
    /// </summary>
    public class GetTemperature : Microsoft.Dss.ServiceModel.Dssp.Query<TemperatureTypeRequest, PortSet<TemperatureType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Default Get Operation Constructor
        /// </summary>
        public GetTemperature()
        {
        }
        /// <summary>
        /// The request body has no fields, so every GetTemperature gets the same answer: the
        /// state's current Temperature object.
        /// </summary>
        public GetTemperature(TemperatureTypeRequest body)
            : base(body)
        {
        }

        /// <summary>
        /// Get Operation Constructor
        /// </summary>
        /// <param name="body"></param>
        /// <param name="responsePort"></param>
        public GetTemperature(TemperatureTypeRequest body, PortSet<TemperatureType, Fault> responsePort)
            : base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Get Operation
    /// </summary>
    public class GetPower : Microsoft.Dss.ServiceModel.Dssp.Query<PowerTypeRequest, PortSet<PowerType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Default Get Operation Constructor
        /// </summary>
        public GetPower()
        {
        }
        /// <summary>
        /// Answered with the state's Power object, which holds voltage, current, temperature,
        /// charge, capacity and charging state together.
        /// </summary>
        public GetPower(PowerTypeRequest body)
            : base(body)
        {
        }

        /// <summary>
        /// Get Operation Constructor
        /// </summary>
        /// <param name="body"></param>
        /// <param name="responsePort"></param>
        public GetPower(PowerTypeRequest body, PortSet<PowerType, Fault> responsePort)
            : base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Get Operation
    /// </summary>
    public class GetCliffDetail : Microsoft.Dss.ServiceModel.Dssp.Query<CliffDetailTypeRequest, PortSet<CliffDetailType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Default Get Operation Constructor
        /// </summary>
        public GetCliffDetail()
        {
        }
        /// <summary>
        /// Answered with the state's CliffDetail object, which holds the four cliff readings and
        /// the wall reading.
        /// </summary>
        public GetCliffDetail(CliffDetailTypeRequest body)
            : base(body)
        {
        }

        /// <summary>
        /// Get Operation Constructor
        /// </summary>
        /// <param name="body"></param>
        /// <param name="responsePort"></param>
        public GetCliffDetail(CliffDetailTypeRequest body, PortSet<CliffDetailType, Fault> responsePort)
            : base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Get Operation
    /// </summary>
    public class GetObstackle : Microsoft.Dss.ServiceModel.Dssp.Query<ObstackleAheadTypeRequest, PortSet<ObstackleAheadType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Default Get Operation Constructor
        /// </summary>
        public GetObstackle()
        {
        }
        /// <summary>
        /// Answered with the state's ObstacklesAhead value, which carries the bumper and cliff
        /// flags.
        /// </summary>
        public GetObstackle(ObstackleAheadTypeRequest body)
            : base(body)
        {
        }

        /// <summary>
        /// Get Operation Constructor
        /// </summary>
        /// <param name="body"></param>
        /// <param name="responsePort"></param>
        public GetObstackle(ObstackleAheadTypeRequest body, PortSet<ObstackleAheadType, Fault> responsePort)
            : base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// IRobotComm Replace Operation
    /// </summary>
    public class Replace : Replace<IRobotCommState, PortSet<DefaultReplaceResponseType, W3C.Soap.Fault>>
    {
    }

    /// <summary>
    /// IRobotComm Subscribe Operation
    /// </summary>
    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
        /// <summary>
        /// Subscribe Construtor
        /// </summary>
        public Subscribe()
        {
        }

        /// <summary>
        /// Subscribe Request Operation
        /// </summary>
        /// <param name="body"></param>
        public Subscribe(SubscribeRequestType body)
            : base(body)
        {
        }

        /// <summary>
        /// Subscirbe Request Operation
        /// </summary>
        /// <param name="body"></param>
        /// <param name="responsePort"></param>
        public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, Fault> responsePort)
            : base(body, responsePort)
        {
        }
    }

    
    /// <summary>
    /// LowPowerNotifier Operation
    /// </summary>
    public class LowPowerNotifier : Update<PowerType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// A default notification carries a zeroed PowerType whose State is NotCharging.
        /// </summary>
        public LowPowerNotifier() : base(new PowerType()) { }
        public LowPowerNotifier(PowerType t) : base(t) { }
        public LowPowerNotifier(PowerType body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// Movement Notification Operation
    /// </summary>
    public class MovementNotifier : Update<MovementType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// Built with zero distance and zero angle, so it reports no movement.
        /// </summary>
        public MovementNotifier() : base(new MovementType()) { }
        public MovementNotifier(MovementType t) : base(t) { }
        /// <summary>
        /// FromVisualEntity uses this form with the signed distance in whole millimetres and the
        /// heading change in whole degrees, for example (250, 30).
        /// </summary>
        public MovementNotifier(int distance, int angle) : base(new MovementType(distance, angle)) { }
        public MovementNotifier(MovementType body, PortSet<DefaultUpdateResponseType, Fault> responsePort) : base(body, responsePort) { }
    }

    /// <summary>
    /// ObstackleAheadChanged Operation
    /// </summary>
    public class ObstackleAheadNotifier : Update<ObstackleAheadType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// The default payload has Bumper and Cliff both None, which means nothing is touching and
        /// no drop is seen.
        /// </summary>
        public ObstackleAheadNotifier() : base(new ObstackleAheadType()) { }
        public ObstackleAheadNotifier(ObstackleAheadType t) : base(t) { }
        /// <summary>
        /// The bump flags go to Bumper and the drop flags go to Cliff.
        /// </summary>
        public ObstackleAheadNotifier(BumpFlags b, DropFlags c) : base(new ObstackleAheadType(b, c)) { }
    }

    /// <summary>
    /// Remote Control Notification Operation
    /// </summary>
    public class RemoteControlNotifier : Update<RemoteControlType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// RemoteControlType declares no members, so this notification carries no data beyond its
        /// type.
        /// </summary>
        public RemoteControlNotifier() : base(new RemoteControlType()) { }
        public RemoteControlNotifier(RemoteControlType t) : base(t) { }
    }

    /// <summary>
    /// ChargingNotifier Operation
    /// </summary>
    public class ChargingNotifier : Update<ChargingType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        /// <summary>
        /// The default payload reports NotCharging.
        /// </summary>
        public ChargingNotifier() : base(new ChargingType()) { }
        public ChargingNotifier(ChargingType t) : base(t) { }
    }

    /// <summary>
    /// Button Notification Operation
    /// </summary>
    public class ButtonsNotifier : Update<ButtonsType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public ButtonsNotifier() : base(new ButtonsType()) { }
        public ButtonsNotifier(ButtonsType t) : base(t) { }
    }

    /// <summary>
    /// Fault Notification Operation
    /// </summary>
    public class FaultNotifier : Update<FaultType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public FaultNotifier() : base(new FaultType()) { }
        public FaultNotifier(FaultType t) : base(t) { }
    }


    /// <summary>
    /// Movement Notification Operation
    /// </summary>
    [DataContract]
    [DataMemberConstructor]
    public class MovementType
    {
        /// <summary>
        /// Signed millimetres moved since the previous report. A negative value means the robot
        /// moved against its heading.
        /// </summary>
        [DataMember]
        public int Distance { get; set; }
        /// <summary>
        /// Heading change in whole degrees. FromVisualEntity produces it from a value in the range
        /// -180 to just under 180.
        /// </summary>
        [DataMember]
        public int Angle { get; set; }
        /// <summary>
        /// Zero distance and zero angle stand for "no movement".
        /// </summary>
        public MovementType()
        {
            this.Distance = 0;
            this.Angle = 0;
        }
        public MovementType(int distance, int angle)
        {
            this.Distance = distance;
            this.Angle = angle;
        }
    }

    /// <summary>
    /// A single integer temperature reading that defaults to zero.
    /// </summary>
    [DataContract]
    [DataMemberConstructor]
    public class TemperatureType
    {
        [DataMember]
        public int Temperature { get; set; }
        public TemperatureType()
        {
            this.Temperature = 0;
        }
        public TemperatureType(int temperature)
        {
            this.Temperature = temperature;
        }
    }

    /// <summary>
    /// Battery readings held as integers. Their units are whatever the producer puts in them.
    /// </summary>
    [DataContract]
    [DataMemberConstructor]
    public class PowerType
    {
        [DataMember]
        public int Voltage { get; set; }
        [DataMember]
        public int Current { get; set; }
        [DataMember]
        public int Temperature { get; set; }
        [DataMember]
        public int Charge { get; set; }
        [DataMember]
        public int Capacity { get; set; }
        [DataMember]
        public ChargingState State { get; set; }
        /// <summary>
        /// All readings start at zero and the robot counts as not charging.
        /// </summary>
        public PowerType()
        {
            this.Voltage = 0;
            this.Current = 0;
            this.Temperature = 0;
            this.Charge = 0;
            this.Capacity = 0;
            this.State = ChargingState.NotCharging;
        }
        /// <summary>
        /// This form takes no charging state and always sets NotCharging, so State has to be
        /// assigned afterwards if it differs.
        /// </summary>
        public PowerType(int voltage, int current, int temperature, int charge, int capacity)
        {
            this.Voltage = voltage;
            this.Current = current;
            this.Temperature = temperature;
            this.Charge = charge;
            this.Capacity = capacity;
            this.State = ChargingState.NotCharging;
        }
    }

    /// <summary>
    /// Pairs the bumper flags with the cliff (drop) flags, so one query answers both "hit
    /// something" and "edge ahead".
    /// </summary>
    [DataContract]
    [DataMemberConstructor]
    public class ObstackleAheadType
    {
        [DataMember]
        public BumpFlags Bumper { get; set; }
        [DataMember]
        public DropFlags Cliff { get; set; }
        public ObstackleAheadType()
        {
            this.Bumper = BumpFlags.None;
            this.Cliff = DropFlags.None;
        }
        public ObstackleAheadType(BumpFlags bump, DropFlags drop)
        {
            this.Bumper = bump;
            this.Cliff = drop;
        }
    }

    /// <summary>
    /// Five integer sensor readings: left, left-front, right-front and right cliff, plus a wall
    /// reading.
    /// </summary>
    [DataContract]
    [DataMemberConstructor]
    public class CliffDetailType
    {
        [DataMember]
        public int Left { get; set; }
        [DataMember]
        public int LeftFront { get; set; }
        [DataMember]
        public int RightFront { get; set; }
        [DataMember]
        public int Right { get; set; }
        [DataMember]
        public int Wall { get; set; }
        public CliffDetailType()
        {
            Left = 0;
            LeftFront = 0;
            RightFront = 0;
            Right = 0;
            Wall = 0;
        }
        /// <summary>
        /// Wall is optional. A four-argument call such as (10, 20, 30, 40) leaves Wall at 0.
        /// </summary>
        public CliffDetailType(int left, int leftfront, int rightfront, int right, int wall = 0)
        {
            this.Left = left;
            this.LeftFront = leftfront;
            this.RightFront = rightfront;
            this.Right = right;
            this.Wall = wall;
        }
    }

    /// <summary>
    /// The query request bodies declare no members. They only select which state object the service
    /// returns.
    /// </summary>
    [DataContract]
    public class TemperatureTypeRequest
    {
    }

    [DataContract]
    public class PowerTypeRequest
    {
    }

    [DataContract]
    public class CliffDetailTypeRequest
    {
    }

    [DataContract]
    public class ObstackleAheadTypeRequest
    {
    }

    /// <summary>
    /// An empty payload that is still marked for serialization, so the notification can be sent.
    /// </summary>
    [DataContract]
    [DataMemberConstructor]
    public class RemoteControlType
    {
    }

    /// <summary>
    /// Holds only a charging state, which defaults to NotCharging.
    /// </summary>
    [DataContract]
    [DataMemberConstructor]
    public class ChargingType
    {
        public ChargingState State { get; set; }
        public ChargingType()
        {
            State = ChargingState.NotCharging;
        }
        /// <summary>
        /// The given state is stored unchanged.
        /// </summary>
        public ChargingType(ChargingState state)
        {
            State = state;
        }
    }

}
