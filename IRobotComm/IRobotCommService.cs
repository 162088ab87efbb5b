/*
 * Runs the simulation-side robot service. Start builds the state around a SimulatedRobotObject
 * named after the simulated entity, opens the handlers and spawns InitService. InitService polls
 * the simulation engine for that entity about every 100 ms, turns the change since the last poll
 * into a MovementNotifier and sends it to subscribers through the subscription manager. Query
 * handlers answer from the state objects. SetDriveSpeed first enables the drive partner and then
 * forwards the wheel powers to it.
 */
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.Constructor;
using Microsoft.Dss.Services.SubscriptionManager;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.Services.Drive.Proxy;
using Microsoft.Robotics.Simulation;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Xna.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using W3C.Soap;
using System.Threading;

using Localization.Proxy;

namespace IRobotComm
{
    /// <summary>
    /// Implementation class for IRobotCommsimulation
    /// </summary>
    [Contract(Contract.Identifier)]
    [DisplayName("IRobotCommsimulation")]
    [Description("IRobotCommsimulation service")]
    class IRobotCommService : DsspServiceBase
    {
        /// <summary>
        /// Service state
        /// </summary>
        [ServiceState]
        private IRobotCommState _state = new IRobotCommState();
        /// <summary>
        /// Must match the name of the entity in the simulated scene. If the query fails,
        /// EmptyHandler ignores the fault and no movement notifications are sent.
        /// </summary>
        private const string RobotEntityName = "IRobotCreateMotorBase";

        /// <summary>
        /// Main service port
        /// </summary>
        [ServicePort("/IRobotCommService", AllowMultipleInstances = true)]
        private IRobotCommOperations _mainPort = new IRobotCommOperations();

        /// <summary>
        /// SubscribeHandler registers subscribers here, and InitService's SendNotification delivers
        /// to each one.
        /// </summary>
        [SubscriptionManagerPartner]
        private SubscriptionManagerPort _submgrPort = new SubscriptionManagerPort();

        /// <summary>
        /// UseExisting means the drive service must already be running. The service does not create
        /// one.
        /// </summary>
        [Partner("DifferentialDrive", Contract = Microsoft.Robotics.Services.Drive.Proxy.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExisting)]
        private DriveOperations _drivePort = new DriveOperations();

        [Partner("Localization", Contract = Localization.Proxy.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.UseExistingOrCreate)]
        private LocalizationOperations _localizationPort = new LocalizationOperations();

        private DriveOperations _driveNotify = new DriveOperations();

        /// <summary>
        /// Default Service Constructor
        /// </summary>
        public IRobotCommService(DsspServiceCreationPort creationPort)
            : base(creationPort)
        {
        }

        /// <summary>
        /// Service Start
        /// </summary>
        protected override void Start()
        {
            // Initialize Simulated Robot
            _state = new IRobotCommState();
            // Position and heading start at the origin and 0 degrees. The first poll therefore
            // reports the whole offset of the entity from there as one movement.
            _state.Robot = new IRobotCommState.SimulatedRobotObject(RobotEntityName);

            // Listen on the main port for requests and call the appropriate handler.
            base.Start();

            // Spawned after base.Start so the handlers are already listening. The loop never ends.
            SpawnIterator(InitService);
        }

        #region GetHandlers
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void GetTemperatureHandler(GetTemperature request)
        {
            // Any exception while answering is replaced by an empty Fault on the response port.
            try
            {
                request.ResponsePort.Post(_state.Temperature);
            }
            catch
            {
                request.ResponsePort.Post(new W3C.Soap.Fault());
            }
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void GetPowerHandler(GetPower request)
        {
            try
            {
                request.ResponsePort.Post(_state.Power);
            }
            catch
            {
                request.ResponsePort.Post(new W3C.Soap.Fault());
            }
        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void GetObstackleHandler(GetObstackle request)
        {
            try
            {
                // The state getter builds a new value on each call with Bumper and Cliff set to
                // None.
                request.ResponsePort.Post(_state.ObstacklesAhead);
            }
            catch
            {
                request.ResponsePort.Post(new W3C.Soap.Fault());
            }
        }


        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void GetCliffDetailHandler(GetCliffDetail request)
        {
            try
            {
                request.ResponsePort.Post(_state.CliffDetail);
            }
            catch
            {
                request.ResponsePort.Post(new W3C.Soap.Fault());
            }
        }
        #endregion

        #region Subscribe Handler
        /// <summary>
        /// Subscribe Handler
        /// </summary>
        /// <param name="subscribe">the subscribe request</param>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public void SubscribeHandler(Subscribe subscribe)
        {
            // After this step, every notification sent through _submgrPort reaches the new
            // subscriber.
            SubscribeHelper(_submgrPort, subscribe.Body, subscribe.ResponsePort);
        }
        #endregion

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> SetDriveSpeedHandler(SetDriveSpeed t)
        {
            // The handler waits only for the enable answer. The inner choice is activated without
            // being yielded, so the handler ends before the drive answers the speed request, and
            // that answer arrives later on the caller's port.
            yield return Arbiter.Choice(_drivePort.EnableDrive(true), delegate(DefaultUpdateResponseType enableresponse)
            {
                // Left and right powers are passed through without change. The drive's answer is
                // passed on to the caller.
                Activate(Arbiter.Choice(_drivePort.SetDriveSpeed(t.Body.LeftWheelPower, t.Body.RightWheelPower),
                    delegate(DefaultUpdateResponseType rotateresponse) { t.ResponsePort.Post(new DefaultInsertResponseType()); },
                    delegate(W3C.Soap.Fault f) { t.ResponsePort.Post(f); }));
            }, delegate(W3C.Soap.Fault f) {
                // A failure to enable is reported to the console and to the caller.
                Console.WriteLine("Fault enabling in motor");
                t.ResponsePort.Post(f);
            });
        }

        /// <summary>
        /// Gets the entity info from the simulation engine and updates the subscribers.
        /// </summary>
        private IEnumerator<ITask> InitService()
        {
            // Guards the loop if the state was cleared before it started.
            if (_state == null)
            {
                _state = new IRobotCommState();
            }
            _state.ObstacklesAhead = new ObstackleAheadType();
            while (true)
            {
                // Only the entity name is filled in, and the engine looks up the entity by that
                // name.
                VisualEntity e = new VisualEntity { State = { Name = _state.Robot.Name } };
                yield return Arbiter.Choice(
                SimulationEngine.GlobalInstancePort.Query(e),
                delegate(QuerySimulationEntityResponseType success)
                {
                    // FromVisualEntity also moves the robot's stored baseline. A notification is
                    // sent on every successful poll, even when distance and angle are both zero.
                    SendNotification<MovementNotifier>(_submgrPort, _state.Robot.FromVisualEntity(success.Entity));
                },
                EmptyHandler);

                // Blocks the thread, so polls come roughly 10 times per second, minus the time
                // each query takes.
                Thread.Sleep(100);
            }
        }
    }
}
