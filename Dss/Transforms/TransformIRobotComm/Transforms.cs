/*
 * Converts each IRobotComm message and state type to and from its Proxy counterpart by registering
 * one conversion delegate per direction with TransformBase. The static constructor first fills the
 * shared cached instances and then calls Register, so the table is built and the caches exist
 * before any transform can run. Converters for types that carry data build a new target object and
 * copy each field across, casting enum values by their number. Converters for the request types
 * and a few other types ignore their input and hand back one shared cached instance.
 */
namespace Dss.Transforms.TransformIRobotComm
{
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.Core.DsspHttp;
    using Microsoft.Dss.Core.Transforms;
    
    
    /// <summary>
    /// Every member is static; the instance side of the class adds nothing to TransformBase, so the
    /// registration done in Register is the class's whole effect.
    /// </summary>
    public class Transforms : TransformBase
    {
        
        /// <summary>
        /// The cached fields come in proxy/service pairs, each named for the type it holds.
        /// </summary>
        private static global::IRobotComm.Proxy.TemperatureTypeRequest _cachedProxyTemperatureTypeRequest;

        private static global::IRobotComm.TemperatureTypeRequest _cachedTemperatureTypeRequest;

        private static global::IRobotComm.Proxy.PowerTypeRequest _cachedProxyPowerTypeRequest;

        private static global::IRobotComm.PowerTypeRequest _cachedPowerTypeRequest;

        private static global::IRobotComm.Proxy.ObstackleAheadTypeRequest _cachedProxyObstackleAheadTypeRequest;

        private static global::IRobotComm.ObstackleAheadTypeRequest _cachedObstackleAheadTypeRequest;

        private static global::IRobotComm.Proxy.CliffDetailTypeRequest _cachedProxyCliffDetailTypeRequest;

        private static global::IRobotComm.CliffDetailTypeRequest _cachedCliffDetailTypeRequest;

        private static global::IRobotComm.Proxy.RemoteControlType _cachedProxyRemoteControlType;

        private static global::IRobotComm.RemoteControlType _cachedRemoteControlType;

        private static global::IRobotComm.Proxy.ChargingType _cachedProxyChargingType;

        private static global::IRobotComm.ChargingType _cachedChargingType;

        private static global::IRobotComm.Proxy.ButtonsType _cachedProxyButtonsType;

        private static global::IRobotComm.ButtonsType _cachedButtonsType;

        private static global::IRobotComm.Proxy.FaultType _cachedProxyFaultType;

        private static global::IRobotComm.FaultType _cachedFaultType;
        
        /// <summary>
        /// Runs once, on first use of the class; the caches are assigned before Register so every
        /// cache-returning transform has its object ready by the time it is registered.
        /// </summary>
        static Transforms()
        {
            _cachedProxyTemperatureTypeRequest = new global::IRobotComm.Proxy.TemperatureTypeRequest();
            _cachedTemperatureTypeRequest = new global::IRobotComm.TemperatureTypeRequest();
            _cachedProxyPowerTypeRequest = new global::IRobotComm.Proxy.PowerTypeRequest();
            _cachedPowerTypeRequest = new global::IRobotComm.PowerTypeRequest();
            _cachedProxyObstackleAheadTypeRequest = new global::IRobotComm.Proxy.ObstackleAheadTypeRequest();
            _cachedObstackleAheadTypeRequest = new global::IRobotComm.ObstackleAheadTypeRequest();
            _cachedProxyCliffDetailTypeRequest = new global::IRobotComm.Proxy.CliffDetailTypeRequest();
            _cachedCliffDetailTypeRequest = new global::IRobotComm.CliffDetailTypeRequest();
            _cachedProxyRemoteControlType = new global::IRobotComm.Proxy.RemoteControlType();
            _cachedRemoteControlType = new global::IRobotComm.RemoteControlType();
            _cachedProxyChargingType = new global::IRobotComm.Proxy.ChargingType();
            _cachedChargingType = new global::IRobotComm.ChargingType();
            _cachedProxyButtonsType = new global::IRobotComm.Proxy.ButtonsType();
            _cachedButtonsType = new global::IRobotComm.ButtonsType();
            _cachedProxyFaultType = new global::IRobotComm.Proxy.FaultType();
            _cachedFaultType = new global::IRobotComm.FaultType();
            // Registration sits here so that touching the class is enough to install every
            // transform pair.
            Register();
        }

        /// <summary>
        /// Adds two delegates per type: AddProxyTransform is keyed by the Proxy type and maps it to
        /// the service type, AddSourceTransform is keyed by the service type and maps it back.
        /// Fourteen type pairs are registered, so 28 delegates in all; a type missing here has no
        /// conversion even if its methods below exist.
        /// </summary>
        public static void Register()
        {
            // The state type's converters call the SimulatedRobotObject converters directly, and
            // SimulatedRobotObject is also registered on its own at the next two lines.
            AddProxyTransform(typeof(global::IRobotComm.Proxy.IRobotCommState), new Transform(IRobotComm_Proxy_IRobotCommState_TO_IRobotComm_IRobotCommState));
            AddSourceTransform(typeof(global::IRobotComm.IRobotCommState), new Transform(IRobotComm_IRobotCommState_TO_IRobotComm_Proxy_IRobotCommState));
            AddProxyTransform(typeof(global::IRobotComm.Proxy.IRobotCommState.SimulatedRobotObject), new Transform(IRobotComm_Proxy_IRobotCommState_SimulatedRobotObject_TO_IRobotComm_IRobotCommState_SimulatedRobotObject));
            AddSourceTransform(typeof(global::IRobotComm.IRobotCommState.SimulatedRobotObject), new Transform(IRobotComm_IRobotCommState_SimulatedRobotObject_TO_IRobotComm_Proxy_IRobotCommState_SimulatedRobotObject));
            // From here on, Request types and the RemoteControl, Charging, Buttons and Fault types
            // resolve to cached objects, while Temperature, Power, ObstackleAhead, CliffDetail,
            // Movement and SetDriveSpeed are copied field by field.
            AddProxyTransform(typeof(global::IRobotComm.Proxy.TemperatureTypeRequest), new Transform(IRobotComm_Proxy_TemperatureTypeRequest_TO_IRobotComm_TemperatureTypeRequest));
            AddSourceTransform(typeof(global::IRobotComm.TemperatureTypeRequest), new Transform(IRobotComm_TemperatureTypeRequest_TO_IRobotComm_Proxy_TemperatureTypeRequest));
            AddProxyTransform(typeof(global::IRobotComm.Proxy.TemperatureType), new Transform(IRobotComm_Proxy_TemperatureType_TO_IRobotComm_TemperatureType));
            AddSourceTransform(typeof(global::IRobotComm.TemperatureType), new Transform(IRobotComm_TemperatureType_TO_IRobotComm_Proxy_TemperatureType));
            AddProxyTransform(typeof(global::IRobotComm.Proxy.PowerTypeRequest), new Transform(IRobotComm_Proxy_PowerTypeRequest_TO_IRobotComm_PowerTypeRequest));
            AddSourceTransform(typeof(global::IRobotComm.PowerTypeRequest), new Transform(IRobotComm_PowerTypeRequest_TO_IRobotComm_Proxy_PowerTypeRequest));
            AddProxyTransform(typeof(global::IRobotComm.Proxy.PowerType), new Transform(IRobotComm_Proxy_PowerType_TO_IRobotComm_PowerType));
            AddSourceTransform(typeof(global::IRobotComm.PowerType), new Transform(IRobotComm_PowerType_TO_IRobotComm_Proxy_PowerType));
            AddProxyTransform(typeof(global::IRobotComm.Proxy.ObstackleAheadTypeRequest), new Transform(IRobotComm_Proxy_ObstackleAheadTypeRequest_TO_IRobotComm_ObstackleAheadTypeRequest));
            AddSourceTransform(typeof(global::IRobotComm.ObstackleAheadTypeRequest), new Transform(IRobotComm_ObstackleAheadTypeRequest_TO_IRobotComm_Proxy_ObstackleAheadTypeRequest));
            AddProxyTransform(typeof(global::IRobotComm.Proxy.ObstackleAheadType), new Transform(IRobotComm_Proxy_ObstackleAheadType_TO_IRobotComm_ObstackleAheadType));
            AddSourceTransform(typeof(global::IRobotComm.ObstackleAheadType), new Transform(IRobotComm_ObstackleAheadType_TO_IRobotComm_Proxy_ObstackleAheadType));
            AddProxyTransform(typeof(global::IRobotComm.Proxy.CliffDetailTypeRequest), new Transform(IRobotComm_Proxy_CliffDetailTypeRequest_TO_IRobotComm_CliffDetailTypeRequest));
            AddSourceTransform(typeof(global::IRobotComm.CliffDetailTypeRequest), new Transform(IRobotComm_CliffDetailTypeRequest_TO_IRobotComm_Proxy_CliffDetailTypeRequest));
            AddProxyTransform(typeof(global::IRobotComm.Proxy.CliffDetailType), new Transform(IRobotComm_Proxy_CliffDetailType_TO_IRobotComm_CliffDetailType));
            AddSourceTransform(typeof(global::IRobotComm.CliffDetailType), new Transform(IRobotComm_CliffDetailType_TO_IRobotComm_Proxy_CliffDetailType));
            // MovementType has no cached pair; both directions allocate a new object and copy
            // Distance and Angle.
            AddProxyTransform(typeof(global::IRobotComm.Proxy.MovementType), new Transform(IRobotComm_Proxy_MovementType_TO_IRobotComm_MovementType));
            AddSourceTransform(typeof(global::IRobotComm.MovementType), new Transform(IRobotComm_MovementType_TO_IRobotComm_Proxy_MovementType));
            AddProxyTransform(typeof(global::IRobotComm.Proxy.RemoteControlType), new Transform(IRobotComm_Proxy_RemoteControlType_TO_IRobotComm_RemoteControlType));
            AddSourceTransform(typeof(global::IRobotComm.RemoteControlType), new Transform(IRobotComm_RemoteControlType_TO_IRobotComm_Proxy_RemoteControlType));
            AddProxyTransform(typeof(global::IRobotComm.Proxy.ChargingType), new Transform(IRobotComm_Proxy_ChargingType_TO_IRobotComm_ChargingType));
            AddSourceTransform(typeof(global::IRobotComm.ChargingType), new Transform(IRobotComm_ChargingType_TO_IRobotComm_Proxy_ChargingType));
            AddProxyTransform(typeof(global::IRobotComm.Proxy.ButtonsType), new Transform(IRobotComm_Proxy_ButtonsType_TO_IRobotComm_ButtonsType));
            AddSourceTransform(typeof(global::IRobotComm.ButtonsType), new Transform(IRobotComm_ButtonsType_TO_IRobotComm_Proxy_ButtonsType));
            AddProxyTransform(typeof(global::IRobotComm.Proxy.FaultType), new Transform(IRobotComm_Proxy_FaultType_TO_IRobotComm_FaultType));
            AddSourceTransform(typeof(global::IRobotComm.FaultType), new Transform(IRobotComm_FaultType_TO_IRobotComm_Proxy_FaultType));
            // SetDriveSpeedType is the last pair; its converters copy both wheel power values.
            AddProxyTransform(typeof(global::IRobotComm.Proxy.SetDriveSpeedType), new Transform(IRobotComm_Proxy_SetDriveSpeedType_TO_IRobotComm_SetDriveSpeedType));
            AddSourceTransform(typeof(global::IRobotComm.SetDriveSpeedType), new Transform(IRobotComm_SetDriveSpeedType_TO_IRobotComm_Proxy_SetDriveSpeedType));
        }
        
        /// <summary>
        /// Builds a fresh service state from a Proxy state; the nested Robot is converted by
        /// calling the SimulatedRobotObject transform directly rather than through the registered
        /// table. A null argument throws NullReferenceException when Robot is read; an argument of
        /// another type throws InvalidCastException.
        /// </summary>
        public static object IRobotComm_Proxy_IRobotCommState_TO_IRobotComm_IRobotCommState(object transformFrom)
        {
            global::IRobotComm.IRobotCommState transformTo = new global::IRobotComm.IRobotCommState();
            global::IRobotComm.Proxy.IRobotCommState robotCommState = ((global::IRobotComm.Proxy.IRobotCommState)(transformFrom));
            // Robot is nullable, so only a present Robot is converted; the nested transform would
            // throw on null.
            if ((robotCommState.Robot != null))
            {
                transformTo.Robot = ((global::IRobotComm.IRobotCommState.SimulatedRobotObject)(IRobotComm_Proxy_IRobotCommState_SimulatedRobotObject_TO_IRobotComm_IRobotCommState_SimulatedRobotObject(robotCommState.Robot)));
            }
            else
            {
                // The null is written explicitly, so a missing Robot on the Proxy side always
                // gives a null Robot on the service side, whatever the constructor set.
                transformTo.Robot = null;
            }
            return transformTo;
        }
        
        /// <summary>
        /// Reverse of the state conversion; Robot is read once into a local, and when it is null
        /// the new Proxy state's Robot stays at whatever its constructor set, because no else
        /// branch assigns it.
        /// </summary>
        public static object IRobotComm_IRobotCommState_TO_IRobotComm_Proxy_IRobotCommState(object transformFrom)
        {
            global::IRobotComm.Proxy.IRobotCommState transformTo = new global::IRobotComm.Proxy.IRobotCommState();
            global::IRobotComm.IRobotCommState robotCommState = ((global::IRobotComm.IRobotCommState)(transformFrom));
            global::IRobotComm.IRobotCommState.SimulatedRobotObject robot = robotCommState.Robot;
            // Guard against a null Robot, which the nested converter would dereference.
            if ((robot != null))
            {
                transformTo.Robot = ((global::IRobotComm.Proxy.IRobotCommState.SimulatedRobotObject)(IRobotComm_IRobotCommState_SimulatedRobotObject_TO_IRobotComm_Proxy_IRobotCommState_SimulatedRobotObject(robot)));
            }
            return transformTo;
        }
        
        /// <summary>
        /// Copies the three robot fields from Proxy to service form; Location is assigned as-is
        /// with no nested transform, so no conversion of its type happens here.
        /// </summary>
        public static object IRobotComm_Proxy_IRobotCommState_SimulatedRobotObject_TO_IRobotComm_IRobotCommState_SimulatedRobotObject(object transformFrom)
        {
            global::IRobotComm.IRobotCommState.SimulatedRobotObject transformTo = new global::IRobotComm.IRobotCommState.SimulatedRobotObject();
            global::IRobotComm.Proxy.IRobotCommState.SimulatedRobotObject simulatedRobotObject = ((global::IRobotComm.Proxy.IRobotCommState.SimulatedRobotObject)(transformFrom));
            // Location, OrientationDegrees and Name are assigned directly; any field added to
            // SimulatedRobotObject must be added here and in the reverse method, or it is silently
            // dropped.
            transformTo.Location = simulatedRobotObject.Location;
            transformTo.OrientationDegrees = simulatedRobotObject.OrientationDegrees;
            transformTo.Name = simulatedRobotObject.Name;
            return transformTo;
        }
        
        /// <summary>
        /// Mirror of the Proxy-to-service robot conversion, assigning the same three fields in the
        /// other direction.
        /// </summary>
        public static object IRobotComm_IRobotCommState_SimulatedRobotObject_TO_IRobotComm_Proxy_IRobotCommState_SimulatedRobotObject(object transformFrom)
        {
            global::IRobotComm.Proxy.IRobotCommState.SimulatedRobotObject transformTo = new global::IRobotComm.Proxy.IRobotCommState.SimulatedRobotObject();
            global::IRobotComm.IRobotCommState.SimulatedRobotObject simulatedRobotObject = ((global::IRobotComm.IRobotCommState.SimulatedRobotObject)(transformFrom));
            transformTo.Location = simulatedRobotObject.Location;
            transformTo.OrientationDegrees = simulatedRobotObject.OrientationDegrees;
            transformTo.Name = simulatedRobotObject.Name;
            return transformTo;
        }
        
        /// <summary>
        /// Ignores transformFrom, even when it is null, and returns the single cached service
        /// TemperatureTypeRequest; every call yields that same object, so any change a caller makes
        /// to it is seen by all later callers.
        /// </summary>
        public static object IRobotComm_Proxy_TemperatureTypeRequest_TO_IRobotComm_TemperatureTypeRequest(object transformFrom)
        {
            return _cachedTemperatureTypeRequest;
        }
        
        /// <summary>
        /// Same pattern toward the Proxy side: the argument is unused and the cached Proxy request
        /// instance is shared across calls.
        /// </summary>
        public static object IRobotComm_TemperatureTypeRequest_TO_IRobotComm_Proxy_TemperatureTypeRequest(object transformFrom)
        {
            return _cachedProxyTemperatureTypeRequest;
        }
        
        /// <summary>
        /// Allocates a new service TemperatureType and copies its one Temperature value; both
        /// directions throw if transformFrom is null or of another type.
        /// </summary>
        public static object IRobotComm_Proxy_TemperatureType_TO_IRobotComm_TemperatureType(object transformFrom)
        {
            global::IRobotComm.TemperatureType transformTo = new global::IRobotComm.TemperatureType();
            global::IRobotComm.Proxy.TemperatureType temperature = ((global::IRobotComm.Proxy.TemperatureType)(transformFrom));
            transformTo.Temperature = temperature.Temperature;
            return transformTo;
        }
        
        public static object IRobotComm_TemperatureType_TO_IRobotComm_Proxy_TemperatureType(object transformFrom)
        {
            global::IRobotComm.Proxy.TemperatureType transformTo = new global::IRobotComm.Proxy.TemperatureType();
            global::IRobotComm.TemperatureType temperature = ((global::IRobotComm.TemperatureType)(transformFrom));
            transformTo.Temperature = temperature.Temperature;
            return transformTo;
        }
        
        /// <summary>
        /// Returns the shared cached service PowerTypeRequest regardless of input, so the result
        /// never depends on the request's contents.
        /// </summary>
        public static object IRobotComm_Proxy_PowerTypeRequest_TO_IRobotComm_PowerTypeRequest(object transformFrom)
        {
            return _cachedPowerTypeRequest;
        }
        
        /// <summary>
        /// Returns the shared cached Proxy PowerTypeRequest; transformFrom is not read.
        /// </summary>
        public static object IRobotComm_PowerTypeRequest_TO_IRobotComm_Proxy_PowerTypeRequest(object transformFrom)
        {
            return _cachedProxyPowerTypeRequest;
        }
        
        /// <summary>
        /// Copies the five numeric power readings directly and converts the charging state by enum
        /// cast.
        /// </summary>
        public static object IRobotComm_Proxy_PowerType_TO_IRobotComm_PowerType(object transformFrom)
        {
            global::IRobotComm.PowerType transformTo = new global::IRobotComm.PowerType();
            global::IRobotComm.Proxy.PowerType power = ((global::IRobotComm.Proxy.PowerType)(transformFrom));
            transformTo.Voltage = power.Voltage;
            transformTo.Current = power.Current;
            transformTo.Temperature = power.Temperature;
            transformTo.Charge = power.Charge;
            transformTo.Capacity = power.Capacity;
            // The cast maps ChargingState by underlying number, not by name: a Proxy value whose
            // number is 2 becomes the service value numbered 2. The two enums must keep matching
            // numbers for states to survive the round trip.
            transformTo.State = (IRobotComm.ChargingState)power.State;
            return transformTo;
        }
        
        /// <summary>
        /// Reverse of the power conversion, copying the same six fields into a new Proxy object.
        /// </summary>
        public static object IRobotComm_PowerType_TO_IRobotComm_Proxy_PowerType(object transformFrom)
        {
            global::IRobotComm.Proxy.PowerType transformTo = new global::IRobotComm.Proxy.PowerType();
            global::IRobotComm.PowerType power = ((global::IRobotComm.PowerType)(transformFrom));
            transformTo.Voltage = power.Voltage;
            transformTo.Current = power.Current;
            transformTo.Temperature = power.Temperature;
            transformTo.Charge = power.Charge;
            transformTo.Capacity = power.Capacity;
            // Same numeric mapping as the other direction; a number with no named member in the
            // Proxy enum is still assigned, since C# enum casts do not check range.
            transformTo.State = (IRobotComm.Proxy.ChargingState)power.State;
            return transformTo;
        }
        
        /// <summary>
        /// Returns the cached service ObstackleAheadTypeRequest for every call, independent of
        /// input.
        /// </summary>
        public static object IRobotComm_Proxy_ObstackleAheadTypeRequest_TO_IRobotComm_ObstackleAheadTypeRequest(object transformFrom)
        {
            return _cachedObstackleAheadTypeRequest;
        }
        
        /// <summary>
        /// Returns the cached Proxy ObstackleAheadTypeRequest for every call; the argument is not
        /// read.
        /// </summary>
        public static object IRobotComm_ObstackleAheadTypeRequest_TO_IRobotComm_Proxy_ObstackleAheadTypeRequest(object transformFrom)
        {
            return _cachedProxyObstackleAheadTypeRequest;
        }
        
        /// <summary>
        /// Builds a new service ObstackleAheadType from the Proxy one; both fields are enum casts.
        /// </summary>
        public static object IRobotComm_Proxy_ObstackleAheadType_TO_IRobotComm_ObstackleAheadType(object transformFrom)
        {
            global::IRobotComm.ObstackleAheadType transformTo = new global::IRobotComm.ObstackleAheadType();
            global::IRobotComm.Proxy.ObstackleAheadType obstacle = ((global::IRobotComm.Proxy.ObstackleAheadType)(transformFrom));
            // Casting keeps the raw integer, so any combination of bits set in Bumper or Cliff
            // carries across unchanged, e.g. a value of 1|2 = 3 stays 3 on the other side.
            transformTo.Bumper = (IRobotComm.BumpFlags)obstacle.Bumper;
            transformTo.Cliff = (IRobotComm.DropFlags)obstacle.Cliff;
            return transformTo;
        }
        
        /// <summary>
        /// Mirror of the obstacle conversion, casting Bumper and Cliff back to the Proxy enum types
        /// by their underlying values.
        /// </summary>
        public static object IRobotComm_ObstackleAheadType_TO_IRobotComm_Proxy_ObstackleAheadType(object transformFrom)
        {
            global::IRobotComm.Proxy.ObstackleAheadType transformTo = new global::IRobotComm.Proxy.ObstackleAheadType();
            global::IRobotComm.ObstackleAheadType obstacle = ((global::IRobotComm.ObstackleAheadType)(transformFrom));
            transformTo.Bumper = (IRobotComm.Proxy.BumpFlags)obstacle.Bumper;
            transformTo.Cliff = (IRobotComm.Proxy.DropFlags)obstacle.Cliff;
            return transformTo;
        }
        
        /// <summary>
        /// Returns the cached service CliffDetailTypeRequest regardless of transformFrom.
        /// </summary>
        public static object IRobotComm_Proxy_CliffDetailTypeRequest_TO_IRobotComm_CliffDetailTypeRequest(object transformFrom)
        {
            return _cachedCliffDetailTypeRequest;
        }
        
        /// <summary>
        /// Returns the cached Proxy CliffDetailTypeRequest; the input plays no part in the result.
        /// </summary>
        public static object IRobotComm_CliffDetailTypeRequest_TO_IRobotComm_Proxy_CliffDetailTypeRequest(object transformFrom)
        {
            return _cachedProxyCliffDetailTypeRequest;
        }
        
        /// <summary>
        /// Copies the four cliff readings and the Wall value into a new service object; the order
        /// of the assignments does not matter since each field is independent.
        /// </summary>
        public static object IRobotComm_Proxy_CliffDetailType_TO_IRobotComm_CliffDetailType(object transformFrom)
        {
            global::IRobotComm.CliffDetailType transformTo = new global::IRobotComm.CliffDetailType();
            global::IRobotComm.Proxy.CliffDetailType cliffDetail = ((global::IRobotComm.Proxy.CliffDetailType)(transformFrom));
            transformTo.Left = cliffDetail.Left;
            transformTo.LeftFront = cliffDetail.LeftFront;
            transformTo.RightFront = cliffDetail.RightFront;
            transformTo.Right = cliffDetail.Right;
            transformTo.Wall = cliffDetail.Wall;
            return transformTo;
        }
        
        /// <summary>
        /// Reverse of the cliff-detail copy; both methods must list the same five fields or a value
        /// will be lost in one direction.
        /// </summary>
        public static object IRobotComm_CliffDetailType_TO_IRobotComm_Proxy_CliffDetailType(object transformFrom)
        {
            global::IRobotComm.Proxy.CliffDetailType transformTo = new global::IRobotComm.Proxy.CliffDetailType();
            global::IRobotComm.CliffDetailType cliffDetail = ((global::IRobotComm.CliffDetailType)(transformFrom));
            transformTo.Left = cliffDetail.Left;
            transformTo.LeftFront = cliffDetail.LeftFront;
            transformTo.RightFront = cliffDetail.RightFront;
            transformTo.Right = cliffDetail.Right;
            transformTo.Wall = cliffDetail.Wall;
            return transformTo;
        }
        
        /// <summary>
        /// Copies Distance and Angle into a new service MovementType; there is no cached instance
        /// for this type.
        /// </summary>
        public static object IRobotComm_Proxy_MovementType_TO_IRobotComm_MovementType(object transformFrom)
        {
            global::IRobotComm.MovementType transformTo = new global::IRobotComm.MovementType();
            global::IRobotComm.Proxy.MovementType movement = ((global::IRobotComm.Proxy.MovementType)(transformFrom));
            transformTo.Distance = movement.Distance;
            transformTo.Angle = movement.Angle;
            return transformTo;
        }
        
        /// <summary>
        /// Copies Distance and Angle back into a new Proxy MovementType; a null or wrongly typed
        /// argument throws.
        /// </summary>
        public static object IRobotComm_MovementType_TO_IRobotComm_Proxy_MovementType(object transformFrom)
        {
            global::IRobotComm.Proxy.MovementType transformTo = new global::IRobotComm.Proxy.MovementType();
            global::IRobotComm.MovementType movement = ((global::IRobotComm.MovementType)(transformFrom));
            transformTo.Distance = movement.Distance;
            transformTo.Angle = movement.Angle;
            return transformTo;
        }
        
        /// <summary>
        /// Returns the cached service RemoteControlType; no field of the Proxy object is copied, so
        /// any data it carries is lost in this conversion.
        /// </summary>
        public static object IRobotComm_Proxy_RemoteControlType_TO_IRobotComm_RemoteControlType(object transformFrom)
        {
            return _cachedRemoteControlType;
        }
        
        /// <summary>
        /// Returns the cached Proxy RemoteControlType, again discarding whatever the service object
        /// holds.
        /// </summary>
        public static object IRobotComm_RemoteControlType_TO_IRobotComm_Proxy_RemoteControlType(object transformFrom)
        {
            return _cachedProxyRemoteControlType;
        }
        
        /// <summary>
        /// Returns the shared cached service ChargingType; the input's contents never reach the
        /// result.
        /// </summary>
        public static object IRobotComm_Proxy_ChargingType_TO_IRobotComm_ChargingType(object transformFrom)
        {
            return _cachedChargingType;
        }
        
        /// <summary>
        /// Returns the shared cached Proxy ChargingType with the argument unread.
        /// </summary>
        public static object IRobotComm_ChargingType_TO_IRobotComm_Proxy_ChargingType(object transformFrom)
        {
            return _cachedProxyChargingType;
        }
        
        /// <summary>
        /// Returns the shared cached service ButtonsType; the Proxy object's values are not copied.
        /// </summary>
        public static object IRobotComm_Proxy_ButtonsType_TO_IRobotComm_ButtonsType(object transformFrom)
        {
            return _cachedButtonsType;
        }
        
        /// <summary>
        /// Returns the shared cached Proxy ButtonsType for every call.
        /// </summary>
        public static object IRobotComm_ButtonsType_TO_IRobotComm_Proxy_ButtonsType(object transformFrom)
        {
            return _cachedProxyButtonsType;
        }
        
        /// <summary>
        /// Returns the shared cached service FaultType; nothing from transformFrom is used.
        /// </summary>
        public static object IRobotComm_Proxy_FaultType_TO_IRobotComm_FaultType(object transformFrom)
        {
            return _cachedFaultType;
        }
        
        /// <summary>
        /// Returns the shared cached Proxy FaultType for every call; the argument is unread.
        /// </summary>
        public static object IRobotComm_FaultType_TO_IRobotComm_Proxy_FaultType(object transformFrom)
        {
            return _cachedProxyFaultType;
        }
        
        /// <summary>
        /// Builds a new service SetDriveSpeedType holding the left and right wheel power copied
        /// from the Proxy message.
        /// </summary>
        public static object IRobotComm_Proxy_SetDriveSpeedType_TO_IRobotComm_SetDriveSpeedType(object transformFrom)
        {
            global::IRobotComm.SetDriveSpeedType transformTo = new global::IRobotComm.SetDriveSpeedType();
            global::IRobotComm.Proxy.SetDriveSpeedType driveSpeed = ((global::IRobotComm.Proxy.SetDriveSpeedType)(transformFrom));
            transformTo.LeftWheelPower = driveSpeed.LeftWheelPower;
            transformTo.RightWheelPower = driveSpeed.RightWheelPower;
            return transformTo;
        }
        
        /// <summary>
        /// Builds a new Proxy SetDriveSpeedType with both wheel power values copied from the
        /// service message; the values pass through as-is, with no scaling or range check here.
        /// </summary>
        public static object IRobotComm_SetDriveSpeedType_TO_IRobotComm_Proxy_SetDriveSpeedType(object transformFrom)
        {
            global::IRobotComm.Proxy.SetDriveSpeedType transformTo = new global::IRobotComm.Proxy.SetDriveSpeedType();
            global::IRobotComm.SetDriveSpeedType driveSpeed = ((global::IRobotComm.SetDriveSpeedType)(transformFrom));
            transformTo.LeftWheelPower = driveSpeed.LeftWheelPower;
            transformTo.RightWheelPower = driveSpeed.RightWheelPower;
            return transformTo;
        }
    }
}
