/*
 * Drives a robot by sending wheel speeds to the IRobotComm partner, in one of several modes: idle,
 * stopped, turning in place, driving straight, or pathfinding to a destination on a map of
 * obstacles and walls. Command handlers set the mode and its parameters in the shared state and
 * post Iterate. IterateHandler then acts on the current mode, and it is also re-run on every
 * position notification from the localization partner, which makes it the control loop. A pathfind
 * request is answered only when it ends: Finished replies with success and Stop with a Fault.
 * Every handler here that writes the state runs exclusively, so state changes never interleave.
 */
using System;
using W3C.Soap;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Core.DsspHttpUtilities;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using System.ComponentModel;

using drive = Drive;
using localization = Localization.Proxy;

using irobotcomm = IRobotComm.Proxy;


namespace Drive
{
    /// <summary>
    /// At most one command reply port is kept pending in the state. A new Turning, Straight or
    /// Pathfind command posts a Fault to the previous one before taking its place.
    /// </summary>
    [DisplayName("Drive")]
    [Description("Drive service (no description provided)")]
    [Contract(Contract.Identifier)]
    class DriveService : DsspServiceBase
    {
        #region state

        /// <summary>
        /// _state
        /// </summary>
        [ServiceState]
        private DriveState _state = new DriveState();

        #endregion

        #region port declaration
        /// <summary>
        /// Main port at /Drive, and several instances may run at once. The handlers post Iterate,
        /// Finished and Stop back to it to drive themselves.
        /// </summary>
        [ServicePort("/Drive", AllowMultipleInstances = true)]
        private DriveOperations _mainPort = new DriveOperations();
        [SubscriptionManagerPartner]
        private Microsoft.Dss.Services.SubscriptionManager.SubscriptionManagerPort _submgrPort = new Microsoft.Dss.Services.SubscriptionManager.SubscriptionManagerPort();
        #endregion

        #region Partner ports

        /// <summary>
        /// Both partners are created with the service: motor commands go to IRobotComm and
        /// positions come from Localization.
        /// </summary>
        [Partner("IRobotCommService", Contract = irobotcomm.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        irobotcomm.IRobotCommOperations _iRobotCommServicePort = new irobotcomm.IRobotCommOperations();
        [Partner("LocalizationService", Contract = localization.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        localization.LocalizationOperations _localizationServicePort = new localization.LocalizationOperations();

        /// <summary>
        /// A local port, not a partner, that receives the localization subscription's
        /// notifications. Start attaches its receiver and then subscribes it.
        /// </summary>
        localization.LocalizationOperations _localizationServiceNotify = new localization.LocalizationOperations();

        #endregion

        #region constructors
        /// <summary>
        /// Service constructor
        /// </summary>
        public DriveService(DsspServiceCreationPort creationPort)
            : base(creationPort)
        {
            
        }
        #endregion

        //Every time the position is updated:
        private void UpdatePositionHandler(localization.RobotPositionNotifier newpos)
        {
            //copy the information...
            _state.Pathfind.Orientation = newpos.Body.Orientation;
            _state.Pathfind.Location.X = newpos.Body.X;
            _state.Pathfind.Location.Y = newpos.Body.Y;
            // Each position notification re-runs the mode logic, so pathfinding steers again from
            // the new location at the pace of localization updates.
            _mainPort.Post(new Iterate());
        }

        #region overrides

        /// <summary>
        /// Service start
        /// </summary>
        protected override void Start()
        {

            if (_state == null)
            {
                _state = new DriveState();
            }

            // base.Start activates the main interleave, which the next step extends with the
            // notification receiver.
            base.Start();

            //subscribe to position. Position updates write the pathfind state, so they run
            // exclusively with the command handlers.
            MainPortInterleave.CombineWith(new Interleave(
                new ExclusiveReceiverGroup(
                    Arbiter.Receive<localization.RobotPositionNotifier>(true, _localizationServiceNotify, UpdatePositionHandler)),
                new ConcurrentReceiverGroup()
            ));

            // Subscribing comes after the receiver is attached, so notifications are handled as
            // they arrive.
            _localizationServicePort.Subscribe(_localizationServiceNotify);
        }

        #endregion

        #region service handlers

        /// <summary>
        /// The current mode determines what to do
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> IterateHandler(Iterate s)
        {
            // The mode is only read here. Each case either sends a motor command or posts a
            // follow-up message; repetition comes from Iterate being re-posted by commands and
            // position updates rather than from a loop here.
            switch (_state.State)
            {
                case ModeType.Idle:
                    {
                        yield break;
                    }
                 case ModeType.Stop:
                    {
                        yield break;
                    }
                case ModeType.Turning:
                case ModeType.PathfindTurn:
                    {
                        // On entering a pathfind turn, the motors are stopped and the handler
                        // pauses 500 ms. As an exclusive iterator it keeps other exclusive
                        // messages, including position updates, waiting during the pause.
                        if (_state.State == ModeType.PathfindTurn && _state.Init) 
                        {
                            _iRobotCommServicePort.SetDriveSpeed(0.0, 0.0);
                            yield return Arbiter.Receive(false,TimeoutPort(500), delegate(DateTime timeout) { });
                            _state.Init = true;
                        }

                        if (_state.Init)
                        {
                            // Turns in place at half power with the wheels opposed. For Power 0.4
                            // and Turn 1, left gets -0.2 and right 0.2; a Turn of 0 or less gives
                            // left 0.2 and right -0.2.
                            double p = _state.Power / 2;

                            _iRobotCommServicePort.SetDriveSpeed(
                            _state.Turn > 0 ? -p : p,
                            _state.Turn > 0 ? p : -p);
                            // Once the turn command is sent, the mode goes back to Pathfind, so
                            // the next Iterate asks the planner again while the wheels keep
                            // turning.
                            if (_state.State == ModeType.PathfindTurn)
                                _state.State = ModeType.Pathfind;
                        }
                        yield break;
                    }
                case ModeType.Straight:
                    {
                        if (_state.Init)
                        {
                            // Both wheels get the same power, forward when Straight is positive
                            // and backward otherwise.
                            _iRobotCommServicePort.SetDriveSpeed(_state.Straight > 0 ? _state.Power : -_state.Power,
                                _state.Straight > 0 ? _state.Power : -_state.Power);
                        }
                        yield break;
                    }

                case ModeType.Pathfind:
                    {
                        // Arrival means being within the destination's radius R: a robot 0.3 from
                        // a destination with R 0.5 has arrived.
                        if (_state.Pathfind.Destination.Distance(_state.Pathfind.Location) < _state.Pathfind.Destination.R)
                        {
                            //reached destination. 
                            _mainPort.Post(new Finished());
                            // break leaves the switch and so ends the iterator, the same as yield
                            // break.
                            break;
                        }
                        // The planner returns null when there is no path, a LeftWheelPower of -1
                        // to ask for a turn with the direction in RightWheelPower, or else wheel
                        // speeds to apply directly.
                        irobotcomm.SetDriveSpeedType speeds = _state.Pathfind.CalculateMotorSpeeds(_state.Power);
                        if (speeds == null)
                        {
                            //No path.
                            _mainPort.Post(new Stop());
                            break;
                        }
                        else
                        {
                            if (speeds.LeftWheelPower == -1)
                            {
                                //turn
                                if (_state.Turn == 0)
                                {
                                    // A nonzero Turn means a pathfind turn is already running, so
                                    // the wheels keep turning until the planner returns speeds.
                                    // The Turn message is flagged TurnBeforePathfinding so that
                                    // TurnHandler keeps this mode and the pending pathfind reply.
                                    _state.State = ModeType.PathfindTurn;
                                    _mainPort.Post(new Turn((int)speeds.RightWheelPower, _state.Power, true));
                                }
                                break;
                            }
                            //straight
                            _state.Turn = 0;
                            // Clearing Turn lets the next turn request from the planner start a
                            // new pathfind turn.
                            _iRobotCommServicePort.SetDriveSpeed(speeds);
                        };
                       
                        yield break ;
                    }
                default:
                    yield break;
            }
        }
    

    /// <summary>
    /// Stop the robot and turn to idle mode.
    /// </summary>        
    [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
    public IEnumerator<ITask> FinishedHandler(Finished s)
    {
        // Ends a move with success: the pending caller gets an insert response, and the mode falls
        // to Idle, so later Iterates do nothing.
        _iRobotCommServicePort.SetDriveSpeed(0,0);
        _state.State = ModeType.Idle;
        _state.Turn = 0;
        if (_state.RequestResponsePort != null)
        {
            _state.RequestResponsePort.Post(new DefaultInsertResponseType());
            _state.RequestResponsePort = null;
        }
        yield break; 
    }

    /// <summary>
    /// Stop the robot and turn to idle mode.
    /// </summary>        
    [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
    public IEnumerator<ITask> StopHandler(Stop s)
    {
        // The pending caller gets a Fault instead of success. The Stop message itself is also
        // answered, with nobody receiving the answer when Iterate posted it.
        _iRobotCommServicePort.SetDriveSpeed(0, 0);
        if (_state.RequestResponsePort != null)
        {
            _state.RequestResponsePort.Post(new Fault());
            _state.RequestResponsePort = null;
        }
        _state.State = ModeType.Stop;
        _state.Turn = 0;
        _mainPort.Post(new Iterate());
        s.ResponsePort.Post(new DefaultSubmitResponseType());
        yield break;
    }
    /// <summary>
    /// Turn the robot.
    /// </summary>
    [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
    public IEnumerator<ITask> TurnHandler(Turn t)
    {
        // A Power of 0 selects DriveState._powerDefault; the same rule applies to Straight and
        // Pathfind.
        _state.Power = t.Body.Power == 0 ? DriveState._powerDefault : t.Body.Power;
        _state.Turn = t.Body.Direction;
        // A turn requested by the planner keeps the PathfindTurn mode and the pending pathfind
        // reply. Only a turn from outside becomes the pending request.
        if (!t.Body.TurnBeforePathfinding)
        {
            if (_state.RequestResponsePort != null)
                _state.RequestResponsePort.Post(new Fault());
            _state.RequestResponsePort = t.ResponsePort;
            _state.State = ModeType.Turning;
        }
        _mainPort.Post(new Iterate());
        t.ResponsePort.Post(new DefaultInsertResponseType());
        yield break;
    }

    /// <summary>
    /// Move straight forward or back.
    /// </summary>
    [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
     public IEnumerator<ITask> StraightHandler(Straight t)
    {
        if (_state.RequestResponsePort != null)
            _state.RequestResponsePort.Post(new Fault());
        _state.RequestResponsePort = t.ResponsePort;
        _state.Power = t.Body.Power == 0  ? DriveState._powerDefault : t.Body.Power;
        _state.Straight = t.Body.Direction;
        _state.Turn = 0;
        _state.State = ModeType.Straight;
        _mainPort.Post(new Iterate());
        t.ResponsePort.Post(new DefaultInsertResponseType());
        yield break;

    }
    /// <summary>
    /// Pathfind to a given position.
    /// </summary>
    [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
    public IEnumerator<ITask> PathfindHandler(Pathfind t)
    {
        // A pathfind arriving during a pathfind turn leaves the current pending reply in place;
        // otherwise it replaces it, faulting the old one. No reply is posted here, because the
        // caller hears back from Finished or Stop.
        if (_state.State != ModeType.PathfindTurn)
        {
            if (_state.RequestResponsePort != null)
                _state.RequestResponsePort.Post(new Fault());
            _state.RequestResponsePort = t.ResponsePort;
        }
        _state.Power = t.Body.Power == 0 ? DriveState._powerDefault : t.Body.Power;
        // The message body becomes the pathfind state itself, including its map, location and
        // destination.
        _state.Pathfind = t.Body;
        _state.State = ModeType.Pathfind;
        _state.Turn = 0;

        _mainPort.Post(new Iterate());
        yield break;
    }
     /// <summary>
    /// Add an obstackle to the map.
    /// </summary>
    [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
    public IEnumerator<ITask> PathfindAddObstackleHandler(PathfindAddObstackle t)
    {
        // Adding an obstacle while pathfinding sets Init. No Iterate is posted, so the new map
        // takes effect at the next position update.
        if (_state.State == ModeType.Pathfind)
            _state.Init = true;
        _state.Pathfind.AddObstackle(t.Body.Obst);
        yield break;
    }
     /// <summary>
    /// Add an wall to the map.
    /// </summary>
    [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
    public IEnumerator<ITask> PathfindAddWallHandler(PathfindAddWall t)
    {
        // Same handling as an obstacle: Init is set when pathfinding, and the wall is used from
        // the next Iterate.
        if (_state.State == ModeType.Pathfind)
            _state.Init = true;
        _state.Pathfind.AddWall(t.Body.Obst);

        yield break;
    }
     /// <summary>
    /// Update the robot's position.
    /// </summary>
     [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
     public IEnumerator<ITask> PathfindPositionHandler(PathfindPosition t)
    {
        // Sets the position directly, as a localization notification would, and re-runs the mode
        // logic.
        _state.Pathfind.Location = t.Body.Location;
        _state.Pathfind.Orientation = t.Body.Orientation;

        _mainPort.Post(new Iterate());
        yield break;
    }

    //Continue the pathfind part to this position.
    [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
     public IEnumerator<ITask> ContinuePathfindHandler(ContinuePathfind t)
    {
        // The reply port already pending (the pathfind being continued) is kept, and answered when
        // the destination is reached.
        if (_state.State == ModeType.Pathfind)
        {
            _state.Init = true;
        }
        // A request without a destination continues to the current one.
        if (t.Body.Destination != null)
            _state.Pathfind.Destination = t.Body.Destination;
        // Pathfind mode is entered from any mode, including Idle after a finished path.
        _state.State = ModeType.Pathfind;
        _state.Turn = 0;
        _mainPort.Post(new Iterate());
        // The caller is acknowledged at once.
        t.ResponsePort.Post(new DefaultInsertResponseType());
        yield break;
    }

     [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
     public IEnumerator<ITask> BackUpHandler(Backup b)
     {
         // Stops, waits 400 ms, reverses both wheels at -0.3 for 500 ms, then stops again. The
         // pauses keep the exclusive lock, so position updates wait until the backup is done.
         irobotcomm.SetDriveSpeed speed;
         _iRobotCommServicePort.SetDriveSpeed(0, 0, out speed);
         if (speed.ResponsePort == null)
         {
             b.ResponsePort.Post(new Fault());
         }
         yield return Arbiter.Receive(false, TimeoutPort(400), delegate(DateTime timeout) { }); //Let the robot stop.
         _iRobotCommServicePort.SetDriveSpeed(-0.3, -0.3, out speed);
         
         if (speed.ResponsePort == null) {
             b.ResponsePort.Post(new Fault());
         }
         yield return Arbiter.Receive(false, TimeoutPort(500), delegate(DateTime timeout) { }); //Let the robot back up.
         _iRobotCommServicePort.SetDriveSpeed(0, 0, out speed);

         if (speed.ResponsePort == null)
         {
             b.ResponsePort.Post(new Fault());
         }
         // Only the mode is reset; Turn and the pending reply port are left as they were.
         _state.State = ModeType.Idle;
         b.ResponsePort.Post(new DefaultSubmitResponseType());
         yield break;
     }

 #endregion
    }
}
