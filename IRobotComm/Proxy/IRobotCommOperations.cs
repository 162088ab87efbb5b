#pragma warning disable 1591

namespace IRobotComm.Proxy
{
    using System;
    
    using dssp = Microsoft.Dss.ServiceModel.Dssp;
    
    using Microsoft.Ccr.Core;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.ServiceModel.Dssp;
    using W3C.Soap;
    
    
    /// <summary>
    /// IRobotComm Proxy
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class IRobotCommOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, GetTemperature, GetPower, GetObstackle, GetCliffDetail, LowPowerNotifier, MovementNotifier, ObstackleAheadNotifier, RemoteControlNotifier, ChargingNotifier, ButtonsNotifier, FaultNotifier, SetDriveSpeed, Replace, Subscribe>
    {
        
        /// <summary>
        /// The PortSet base sets up a port for each listed message type; this class keeps no fields
        /// of its own, so every method below works only through Post and the operation it creates.
        /// </summary>
        public IRobotCommOperations()
        {
        }
        
        /// <summary>
        /// Posts a lookup with an empty request and returns its response port, which receives
        /// either a LookupResponse or a Fault; the port is returned right after Post, before any
        /// reply exists.
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup()
        {
            LookupRequestType body = new LookupRequestType();
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Same as the form without parameters, but the posted operation is handed back through the
        /// out parameter, and its response port is returned as a Choice, which is what a CCR
        /// arbiter or iterator can wait on.
        /// </summary>
        public virtual Choice DsspDefaultLookup(out DsspDefaultLookup operation)
        {
            LookupRequestType body = new LookupRequestType();
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body does not throw; it is swapped for a fresh LookupRequestType, so the call
        /// becomes the same as the form without parameters.
        /// </summary>
        public virtual PortSet<LookupResponse, Fault> DsspDefaultLookup(LookupRequestType body)
        {
            if ((body == null))
            {
                body = new LookupRequestType();
            }
            DsspDefaultLookup op = new DsspDefaultLookup(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Combines the null-body fallback with the out operation; operation is assigned before
        /// Post, so the caller's reference is the very message that was posted.
        /// </summary>
        public virtual Choice DsspDefaultLookup(LookupRequestType body, out DsspDefaultLookup operation)
        {
            if ((body == null))
            {
                body = new LookupRequestType();
            }
            operation = new DsspDefaultLookup(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Posts a drop request with an empty body; the response port receives a
        /// DefaultDropResponseType or a Fault.
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop()
        {
            DropRequestType body = new DropRequestType();
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Out form of the drop; the caller receives the posted DsspDefaultDrop message along with
        /// a Choice over its response port.
        /// </summary>
        public virtual Choice DsspDefaultDrop(out DsspDefaultDrop operation)
        {
            DropRequestType body = new DropRequestType();
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null drop body is replaced by a new DropRequestType rather than being posted as null.
        /// </summary>
        public virtual PortSet<DefaultDropResponseType, Fault> DsspDefaultDrop(DropRequestType body)
        {
            if ((body == null))
            {
                body = new DropRequestType();
            }
            DsspDefaultDrop op = new DsspDefaultDrop(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Same null fallback as the form above, plus the posted operation returned through out.
        /// </summary>
        public virtual Choice DsspDefaultDrop(DropRequestType body, out DsspDefaultDrop operation)
        {
            if ((body == null))
            {
                body = new DropRequestType();
            }
            operation = new DsspDefaultDrop(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Query
        /// </summary>
        public virtual PortSet<IRobotCommState, Fault> Get()
        {
            // The reply to this query is the whole IRobotCommState, not a part of it; the request
            // body itself carries nothing beyond a default GetRequestType.
            GetRequestType body = new GetRequestType();
            Get op = new Get(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Query
        /// </summary>
        public virtual Choice Get(out Get operation)
        {
            // Out variant of the state query; the returned Choice resolves to IRobotCommState or
            // Fault.
            GetRequestType body = new GetRequestType();
            operation = new Get(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Query
        /// </summary>
        public virtual PortSet<IRobotCommState, Fault> Get(dssp.GetRequestType body)
        {
            // The body parameter is the Dssp GetRequestType aliased as dssp; a null body falls
            // back to an empty request.
            if ((body == null))
            {
                body = new GetRequestType();
            }
            Get op = new Get(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Query
        /// </summary>
        public virtual Choice Get(dssp.GetRequestType body, out Get operation)
        {
            // Null fallback as in the form above; operation is set before Post so it always refers
            // to the posted message.
            if ((body == null))
            {
                body = new GetRequestType();
            }
            operation = new Get(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Asks for the temperature only; the reply type is TemperatureType, so the caller does not
        /// receive the full state.
        /// </summary>
        public virtual PortSet<TemperatureType, Fault> GetTemperature()
        {
            TemperatureTypeRequest body = new TemperatureTypeRequest();
            GetTemperature op = new GetTemperature(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Out variant of the temperature query, returning a Choice over the same response port.
        /// </summary>
        public virtual Choice GetTemperature(out GetTemperature operation)
        {
            TemperatureTypeRequest body = new TemperatureTypeRequest();
            operation = new GetTemperature(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null TemperatureTypeRequest becomes a new default request, so this behaves like
        /// GetTemperature() in that case.
        /// </summary>
        public virtual PortSet<TemperatureType, Fault> GetTemperature(TemperatureTypeRequest body)
        {
            if ((body == null))
            {
                body = new TemperatureTypeRequest();
            }
            GetTemperature op = new GetTemperature(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice GetTemperature(TemperatureTypeRequest body, out GetTemperature operation)
        {
            if ((body == null))
            {
                body = new TemperatureTypeRequest();
            }
            operation = new GetTemperature(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Asks for power data; the reply is a PowerType, the same type that LowPowerNotifier sends
        /// as its body.
        /// </summary>
        public virtual PortSet<PowerType, Fault> GetPower()
        {
            PowerTypeRequest body = new PowerTypeRequest();
            GetPower op = new GetPower(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice GetPower(out GetPower operation)
        {
            PowerTypeRequest body = new PowerTypeRequest();
            operation = new GetPower(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null PowerTypeRequest is replaced by a default one before posting.
        /// </summary>
        public virtual PortSet<PowerType, Fault> GetPower(PowerTypeRequest body)
        {
            if ((body == null))
            {
                body = new PowerTypeRequest();
            }
            GetPower op = new GetPower(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice GetPower(PowerTypeRequest body, out GetPower operation)
        {
            if ((body == null))
            {
                body = new PowerTypeRequest();
            }
            operation = new GetPower(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Asks for the ObstackleAheadType reading, the same body type that ObstackleAheadNotifier
        /// posts.
        /// </summary>
        public virtual PortSet<ObstackleAheadType, Fault> GetObstackle()
        {
            ObstackleAheadTypeRequest body = new ObstackleAheadTypeRequest();
            GetObstackle op = new GetObstackle(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice GetObstackle(out GetObstackle operation)
        {
            ObstackleAheadTypeRequest body = new ObstackleAheadTypeRequest();
            operation = new GetObstackle(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null request falls back to a new ObstackleAheadTypeRequest.
        /// </summary>
        public virtual PortSet<ObstackleAheadType, Fault> GetObstackle(ObstackleAheadTypeRequest body)
        {
            if ((body == null))
            {
                body = new ObstackleAheadTypeRequest();
            }
            GetObstackle op = new GetObstackle(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice GetObstackle(ObstackleAheadTypeRequest body, out GetObstackle operation)
        {
            if ((body == null))
            {
                body = new ObstackleAheadTypeRequest();
            }
            operation = new GetObstackle(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Asks for a CliffDetailType reply; like the other queries, the returned port carries
        /// either that value or a Fault.
        /// </summary>
        public virtual PortSet<CliffDetailType, Fault> GetCliffDetail()
        {
            CliffDetailTypeRequest body = new CliffDetailTypeRequest();
            GetCliffDetail op = new GetCliffDetail(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice GetCliffDetail(out GetCliffDetail operation)
        {
            CliffDetailTypeRequest body = new CliffDetailTypeRequest();
            operation = new GetCliffDetail(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null CliffDetailTypeRequest is replaced by a default one.
        /// </summary>
        public virtual PortSet<CliffDetailType, Fault> GetCliffDetail(CliffDetailTypeRequest body)
        {
            if ((body == null))
            {
                body = new CliffDetailTypeRequest();
            }
            GetCliffDetail op = new GetCliffDetail(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice GetCliffDetail(CliffDetailTypeRequest body, out GetCliffDetail operation)
        {
            if ((body == null))
            {
                body = new CliffDetailTypeRequest();
            }
            operation = new GetCliffDetail(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Packs the six values into a PowerType in the order given, e.g. (14000, -500, 30, 2000,
        /// 2600, state) makes voltage 14000, current -500, temperature 30, charge 2000 and capacity
        /// 2600. No range check happens here, and the reply is a DefaultUpdateResponseType, so this
        /// is posted as an update.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> LowPowerNotifier(int voltage, int current, int temperature, int charge, int capacity, ChargingState state)
        {
            PowerType body = new PowerType(voltage, current, temperature, charge, capacity, state);
            LowPowerNotifier op = new LowPowerNotifier(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Same packing as the form above; the posted LowPowerNotifier is also returned through
        /// out.
        /// </summary>
        public virtual Choice LowPowerNotifier(int voltage, int current, int temperature, int charge, int capacity, ChargingState state, out LowPowerNotifier operation)
        {
            PowerType body = new PowerType(voltage, current, temperature, charge, capacity, state);
            operation = new LowPowerNotifier(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null PowerType is replaced by a default PowerType, so the update still gets posted,
        /// carrying default values instead of failing.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> LowPowerNotifier(PowerType body)
        {
            if ((body == null))
            {
                body = new PowerType();
            }
            LowPowerNotifier op = new LowPowerNotifier(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice LowPowerNotifier(PowerType body, out LowPowerNotifier operation)
        {
            if ((body == null))
            {
                body = new PowerType();
            }
            operation = new LowPowerNotifier(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Builds a MovementType from distance and angle, e.g. (100, 90) gives distance 100 and
        /// angle 90, and posts it as an update; the values are passed through unchecked.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> MovementNotifier(int distance, int angle)
        {
            MovementType body = new MovementType(distance, angle);
            MovementNotifier op = new MovementNotifier(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice MovementNotifier(int distance, int angle, out MovementNotifier operation)
        {
            MovementType body = new MovementType(distance, angle);
            operation = new MovementNotifier(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null MovementType becomes a default one, so a movement update is posted with default
        /// values.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> MovementNotifier(MovementType body)
        {
            if ((body == null))
            {
                body = new MovementType();
            }
            MovementNotifier op = new MovementNotifier(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice MovementNotifier(MovementType body, out MovementNotifier operation)
        {
            if ((body == null))
            {
                body = new MovementType();
            }
            operation = new MovementNotifier(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Combines the bumper and cliff flag values into one ObstackleAheadType; flags are passed
        /// unchanged, so several bits set in either value travel together in the single update.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> ObstackleAheadNotifier(BumpFlags bumper, DropFlags cliff)
        {
            ObstackleAheadType body = new ObstackleAheadType(bumper, cliff);
            ObstackleAheadNotifier op = new ObstackleAheadNotifier(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice ObstackleAheadNotifier(BumpFlags bumper, DropFlags cliff, out ObstackleAheadNotifier operation)
        {
            ObstackleAheadType body = new ObstackleAheadType(bumper, cliff);
            operation = new ObstackleAheadNotifier(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null ObstackleAheadType falls back to a default instance before posting.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> ObstackleAheadNotifier(ObstackleAheadType body)
        {
            if ((body == null))
            {
                body = new ObstackleAheadType();
            }
            ObstackleAheadNotifier op = new ObstackleAheadNotifier(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice ObstackleAheadNotifier(ObstackleAheadType body, out ObstackleAheadNotifier operation)
        {
            if ((body == null))
            {
                body = new ObstackleAheadType();
            }
            operation = new ObstackleAheadNotifier(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// No fields are set here, so this posts a RemoteControlType in its default state; to send
        /// actual data, use the overload that takes a body.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> RemoteControlNotifier()
        {
            RemoteControlType body = new RemoteControlType();
            RemoteControlNotifier op = new RemoteControlNotifier(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice RemoteControlNotifier(out RemoteControlNotifier operation)
        {
            RemoteControlType body = new RemoteControlType();
            operation = new RemoteControlNotifier(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null body is replaced by a default RemoteControlType, which makes it the same as the
        /// form without parameters.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> RemoteControlNotifier(RemoteControlType body)
        {
            if ((body == null))
            {
                body = new RemoteControlType();
            }
            RemoteControlNotifier op = new RemoteControlNotifier(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice RemoteControlNotifier(RemoteControlType body, out RemoteControlNotifier operation)
        {
            if ((body == null))
            {
                body = new RemoteControlType();
            }
            operation = new RemoteControlNotifier(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Posts a ChargingType in its default state as an update; the overload with a body is the
        /// one that can carry set values.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> ChargingNotifier()
        {
            ChargingType body = new ChargingType();
            ChargingNotifier op = new ChargingNotifier(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice ChargingNotifier(out ChargingNotifier operation)
        {
            ChargingType body = new ChargingType();
            operation = new ChargingNotifier(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null ChargingType becomes a new default instance.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> ChargingNotifier(ChargingType body)
        {
            if ((body == null))
            {
                body = new ChargingType();
            }
            ChargingNotifier op = new ChargingNotifier(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice ChargingNotifier(ChargingType body, out ChargingNotifier operation)
        {
            if ((body == null))
            {
                body = new ChargingType();
            }
            operation = new ChargingNotifier(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Posts a ButtonsType in its default state; no button data is filled in by this overload.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> ButtonsNotifier()
        {
            ButtonsType body = new ButtonsType();
            ButtonsNotifier op = new ButtonsNotifier(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice ButtonsNotifier(out ButtonsNotifier operation)
        {
            ButtonsType body = new ButtonsType();
            operation = new ButtonsNotifier(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null ButtonsType falls back to a default instance before posting.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> ButtonsNotifier(ButtonsType body)
        {
            if ((body == null))
            {
                body = new ButtonsType();
            }
            ButtonsNotifier op = new ButtonsNotifier(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice ButtonsNotifier(ButtonsType body, out ButtonsNotifier operation)
        {
            if ((body == null))
            {
                body = new ButtonsType();
            }
            operation = new ButtonsNotifier(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// Posts a default FaultType as an update notification; the reply port still has a Fault
        /// side for a failed post, which is a separate thing from the FaultType body.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> FaultNotifier()
        {
            FaultType body = new FaultType();
            FaultNotifier op = new FaultNotifier(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice FaultNotifier(out FaultNotifier operation)
        {
            FaultType body = new FaultType();
            operation = new FaultNotifier(body);
            this.Post(operation);
            return operation.ResponsePort;
        }

        /// <summary>
        /// A null FaultType is replaced by a default one.
        /// </summary>
        public virtual PortSet<DefaultUpdateResponseType, Fault> FaultNotifier(FaultType body)
        {
            if ((body == null))
            {
                body = new FaultType();
            }
            FaultNotifier op = new FaultNotifier(body);
            this.Post(op);
            return op.ResponsePort;
        }

        public virtual Choice FaultNotifier(FaultType body, out FaultNotifier operation)
        {
            if ((body == null))
            {
                body = new FaultType();
            }
            operation = new FaultNotifier(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Builds the drive command from the two wheel powers, e.g. (0.5, -0.5) gives left 0.5 and
        /// right -0.5. No clamping happens here, and the reply is a DefaultInsertResponseType, not
        /// an update response like the notifiers.
        /// </summary>
        public virtual PortSet<DefaultInsertResponseType, Fault> SetDriveSpeed(double leftWheelPower, double rightWheelPower)
        {
            SetDriveSpeedType body = new SetDriveSpeedType(leftWheelPower, rightWheelPower);
            SetDriveSpeed op = new SetDriveSpeed(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Same as the form above, with the posted SetDriveSpeed returned through out.
        /// </summary>
        public virtual Choice SetDriveSpeed(double leftWheelPower, double rightWheelPower, out SetDriveSpeed operation)
        {
            SetDriveSpeedType body = new SetDriveSpeedType(leftWheelPower, rightWheelPower);
            operation = new SetDriveSpeed(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// A null SetDriveSpeedType is replaced by a default one, so a drive command with default
        /// powers is still posted.
        /// </summary>
        public virtual PortSet<DefaultInsertResponseType, Fault> SetDriveSpeed(SetDriveSpeedType body)
        {
            if ((body == null))
            {
                body = new SetDriveSpeedType();
            }
            SetDriveSpeed op = new SetDriveSpeed(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        public virtual Choice SetDriveSpeed(SetDriveSpeedType body, out SetDriveSpeed operation)
        {
            if ((body == null))
            {
                body = new SetDriveSpeedType();
            }
            operation = new SetDriveSpeed(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Replace
        /// </summary>
        public virtual PortSet<DefaultReplaceResponseType, Fault> Replace()
        {
            // Sends a newly constructed, default IRobotCommState as the replacement state; the
            // reply is a DefaultReplaceResponseType or a Fault.
            IRobotCommState body = new IRobotCommState();
            Replace op = new Replace(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Replace
        /// </summary>
        public virtual Choice Replace(out Replace operation)
        {
            IRobotCommState body = new IRobotCommState();
            operation = new Replace(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// Replace
        /// </summary>
        public virtual PortSet<DefaultReplaceResponseType, Fault> Replace(IRobotCommState body)
        {
            if ((body == null))
            {
                body = new IRobotCommState();
            }
            Replace op = new Replace(body);
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Replace
        /// </summary>
        public virtual Choice Replace(IRobotCommState body, out Replace operation)
        {
            if ((body == null))
            {
                body = new IRobotCommState();
            }
            operation = new Replace(body);
            this.Post(operation);
            return operation.ResponsePort;
        }
        /// <summary>
        /// The subscription reply comes on the returned port, while notifications go to
        /// notificationPort. Calling with no types gives an empty params array, so TypeFilter
        /// becomes a string array of length 0; only an explicit null leaves TypeFilter unset.
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(IPort notificationPort, params System.Type[] types)
        {
            SubscribeRequestType body = new SubscribeRequestType();
            Subscribe op = new Subscribe(body);
            // The notification port is set on the operation rather than on the body, so it travels
            // with the posted message and is not part of the serialized request.
            op.NotificationPort = notificationPort;
            if ((types != null))
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i++)
                {
                    // Each Type becomes its filter string at the same index, e.g. two types give
                    // TypeFilter[0] and TypeFilter[1]; the filter is filled in before Post, so the
                    // receiver never sees a half-filled body.
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Same as the form above, but the out parameter comes before the params list and receives
        /// the posted Subscribe message.
        /// </summary>
        public virtual Choice Subscribe(IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            SubscribeRequestType body = new SubscribeRequestType();
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null))
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i++)
                {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }
        
        /// <summary>
        /// When types is not null, TypeFilter is rebuilt from scratch, which discards any filter
        /// the caller already put in the body; only with a null types value does the caller's own
        /// filter stay.
        /// </summary>
        public virtual PortSet<SubscribeResponseType, Fault> Subscribe(SubscribeRequestType body, IPort notificationPort, params System.Type[] types)
        {
            if ((body == null))
            {
                body = new SubscribeRequestType();
            }
            // The operation wraps the body object, and TypeFilter is written into that same object
            // afterwards. That is why the loop still has to finish before Post.
            Subscribe op = new Subscribe(body);
            op.NotificationPort = notificationPort;
            if ((types != null))
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i++)
                {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(op);
            return op.ResponsePort;
        }
        
        /// <summary>
        /// Null body fallback, notification port and filter rules are the same as the form above;
        /// operation is assigned before Post, so the caller's out reference is the posted message.
        /// </summary>
        public virtual Choice Subscribe(SubscribeRequestType body, IPort notificationPort, out Subscribe operation, params System.Type[] types)
        {
            if ((body == null))
            {
                body = new SubscribeRequestType();
            }
            operation = new Subscribe(body);
            operation.NotificationPort = notificationPort;
            if ((types != null))
            {
                body.TypeFilter = new string[types.Length];
                for (int i = 0; (i < types.Length); i++)
                {
                    body.TypeFilter[i] = Microsoft.Dss.ServiceModel.DsspServiceBase.DsspServiceBase.GetTypeFilterDescription(types[i]);
                }
            }
            this.Post(operation);
            return operation.ResponsePort;
        }
    }
}

#pragma warning restore 1591
