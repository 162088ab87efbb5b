/*
 * Tracks the robot's position and temporary obstacles from iRobot notifications and turns goto and
 * stop requests into drive commands. Movement notifications update the shared state, which then
 * publishes the position and a map update with the path and obstacles to subscribers. Bump
 * notifications back the robot up, record a temporary obstacle at a bearing and, while a command
 * runs, pass it to the drive pathfinder and resume it. Goto requests stop any running drive first,
 * stamp the start time and run the state's DriveTo iterator. _commandinprogress equal to
 * DateTime.MinValue means no command is running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using drive = Drive.Proxy;
using dssphttp = Microsoft.Dss.Core.DsspHttp;
using localization = Localization.Proxy;
using mainservice = MainService.Proxy;
using irobot = IRobotComm.Proxy;
using W3C.Soap;
using Microsoft.Dss.Services.SubscriptionManager;
using Microsoft.Dss.Core.DsspHttpUtilities;

using System.IO;
namespace Localization
{
	[Contract("http://schemas.tempuri.org/2013/04/localization.html")]
	[DisplayName("Localization")]
	[Description("Localization service (no description provided)")]
	class LocalizationService : DsspServiceBase
	{
		[ServiceState]
		[InitialStatePartner(Optional = true, ServiceUri = "/mountpoint/store/Localization.State.xml")]
		private LocalizationState _state = new LocalizationState();

		[ServicePort("/Localization", AllowMultipleInstances = false)]
		private LocalizationOperations _mainPort = new LocalizationOperations();

		[SubscriptionManagerPartner]
		private SubscriptionManagerPort _submgrPort = new SubscriptionManagerPort();

		[Partner("IRobotCommService", Contract = "http://schemas.tempuri.org/2013/04/irobotcomm.html", CreationPolicy = PartnerCreationPolicy.CreateAlways)]
		private irobot.IRobotCommOperations _iRobotCommServicePort = new irobot.IRobotCommOperations();
		/// <summary>
		/// Not a partner port; it only receives the robot's notifications once Start subscribes it,
		/// and the interleave set up in Start routes them to the handlers.
		/// </summary>
		private irobot.IRobotCommOperations _iRobotCommServiceNotify = new irobot.IRobotCommOperations();

		[Partner("Drive", Contract = "http://schemas.tempuri.org/2013/04/drive.html", CreationPolicy = PartnerCreationPolicy.CreateAlways)]
		private drive.DriveOperations _drivePort = new drive.DriveOperations();

		public LocalizationService(DsspServiceCreationPort creationPort)
			: base(creationPort)
		{
		}

		/// <summary>
		/// Service Start
		/// </summary>
		protected override void Start()
		{
			// A null state is replaced so the field is not left null, but the service still logs
			// the error and aborts startup by throwing.
			if (_state == null)
			{
				_state = new LocalizationState();
				LogError("Could not load house map (Service Localization), make sure that init xml file is valid");
				throw new Exception("Could not load house map (Service Localization), make sure that init xml file is valid");
			}
			base.Start();

			// Listen on the notification port of the robot for movement, remote and obstacle messages.
			// They change the position and the obstacles, so they run one at a time.
			MainPortInterleave.CombineWith(new Interleave(
				new TeardownReceiverGroup(),
				new ExclusiveReceiverGroup(
				Arbiter.ReceiveWithIterator<irobot.MovementNotifier>(true, _iRobotCommServiceNotify, MovementHandler),
				Arbiter.ReceiveWithIterator<irobot.RemoteControlNotifier>(true, _iRobotCommServiceNotify, RemoteHandler),
				Arbiter.ReceiveWithIterator<irobot.ObstackleAheadNotifier>(true, _iRobotCommServiceNotify, ObstackleAheadHandler)),
				new ConcurrentReceiverGroup()));
			// The state gets the drive port and the main port before the robot subscription, so
			// notifications reach a prepared state.
			_state.Init(_drivePort);
			_state._mainport = _mainPort;
			_iRobotCommServicePort.Subscribe(_iRobotCommServiceNotify);
		}

		#region Handlers
		[ServiceHandler]
		public void SubscribeHandler(Subscribe subscribe)
		{
			base.SubscribeHelper(_submgrPort, subscribe.Body, subscribe.ResponsePort);
		}

		IEnumerator<ITask> MovementHandler(irobot.MovementNotifier a)
		{
			// The state computes the new pose from the reported distance and angle; the handler
			// then reads the result back.
			_state.UpdatePosition(a.Body.Distance, a.Body.Angle);
			RobotPositionType p = _state.RobotPosition;
			if (p != null)
			{
				// Position notifications go out only while a command is running, but the map
				// update below is sent on every movement.
				if (_state._commandinprogress != DateTime.MinValue)
				{
					SendNotification<RobotPositionNotifier>(_submgrPort, new RobotPositionNotifier(p));
				}
				// The map update is built from proxy types, so the pose, path and obstacles are
				// copied field by field; Path and Obstackles stay null when the state has none.
				mainservice.MapUpdateType m = new mainservice.MapUpdateType();
				m.Type = mainservice.MapUpdateType.UpdateType.Replace;
				m.Position = new localization.RobotPositionType();
				m.Position.Orientation = p.Orientation;
				m.Position.X = p.X;
				m.Position.Y = p.Y;
				if (_state._currentpath != null)
				{
					m.Path = new List<localization.Position>();
					foreach (Position pos in _state._currentpath)
					{
						m.Path.Add(new localization.Position(pos.X, pos.Y));
					}
				}
				if (_state._tempobst != null)
				{
					m.Obstackles = new List<localization.Obstackle>();
					foreach (Drive.Proxy.Obstackle so in _state._tempobst)
					{
						localization.Obstackle sd = new localization.Obstackle();
						sd.X = so.X;
						sd.Y = so.Y;
						m.Obstackles.Add(sd);
					}
				}
				SendNotification<RobotPositionMainNotifier>(_submgrPort, new RobotPositionMainNotifier(new MapUpdateType(m)));
			}
			yield break;
		}

		

		/// <summary>
		/// Remote control notifications are received and ignored.
		/// </summary>
		IEnumerator<ITask> RemoteHandler(irobot.RemoteControlNotifier r)
		{
			yield break;
		}

		/// <summary>
		/// Blockage Handler
		/// </summary>
		IEnumerator<ITask> ObstackleAheadHandler(irobot.ObstackleAheadNotifier a)
		{
			// Any nonzero bumper value backs the robot up first; the backup's success or fault is
			// ignored.
			if (a.Body.Bumper > 0)
			{
				yield return Arbiter.Choice(_drivePort.Backup(),
					delegate(DefaultSubmitResponseType r) { },
					delegate(W3C.Soap.Fault f) { });
				double bump = irobot.Dimensions.BumpRadius;
				Drive.Proxy.Obstackle o = new Drive.Proxy.Obstackle();
				// Both bumpers give bearing 0, left only gives 50, right only gives 310, and a
				// bumper value exactly equal to VirtualWall gives 0. Any other value keeps the
				// empty obstacle created above.
				if ((a.Body.Bumper & irobot.BumpFlags.LeftBumper) != 0)
				{
					if ((a.Body.Bumper & irobot.BumpFlags.RightBumper) != 0)
					{
						o = _state.AddTempObstackle(0, bump);
					}
					else
					{
						o = _state.AddTempObstackle(50, bump);
					}
				}
				else if ((a.Body.Bumper & irobot.BumpFlags.RightBumper) != 0)
				{
					o = _state.AddTempObstackle(310, bump);
				}
				else if (a.Body.Bumper == irobot.BumpFlags.VirtualWall)
				{
					o = _state.AddTempObstackle(0, bump);
				}
				// The obstacle reaches the pathfinder only while a command runs, and any exception
				// from these posts is swallowed.
				if (_state._commandinprogress != DateTime.MinValue)
				{
					try
					{
						if (o != null)
						{
							_drivePort.PathfindAddObstackle(o);
						}
						_drivePort.Post(new Drive.Proxy.ContinuePathfind());
					}
					catch { }
				}
			}
		}

		/// <summary>
		/// Relays transition warnings unchanged to this service's subscribers.
		/// </summary>
		[ServiceHandler(ServiceHandlerBehavior.Concurrent)]
		public void TransitionAheadHandler(TransitionAheadNotifier t)
		{
			SendNotification<TransitionAheadNotifier>(_submgrPort, t);
		}

		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public IEnumerator<ITask> StopHandler(StopPathfinding s)
		{
			// Cleared before stopping, so movement updates stop sending position notifications
			// even if the drive stop faults.
			_state._commandinprogress = DateTime.MinValue;
			yield return Arbiter.Choice(_drivePort.Stop(),
						delegate(DefaultSubmitResponseType r)
						{ s.ResponsePort.Post(new CommandResponseType(true)); },
						delegate(W3C.Soap.Fault f) { s.ResponsePort.Post(f); }
						);
		}

		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public IEnumerator<ITask> GotoNameHandler(GotoName g)
		{
			// A running command is stopped first; DriveTo starts only after the stop succeeds, and
			// on a fault the request fails and the old timestamp stays.
			if (_state._commandinprogress != DateTime.MinValue)
			{
				yield return Arbiter.Choice(_drivePort.Stop(),
						delegate(DefaultSubmitResponseType r)
						{
							_state._commandinprogress = DateTime.Now;
							SpawnIterator<GotoName>(g, _state.DriveTo);
						},
						delegate(W3C.Soap.Fault f) { g.ResponsePort.Post(f); }
						);
			}
			else
			{
				_state._commandinprogress = DateTime.Now;
				SpawnIterator<GotoName>(g, _state.DriveTo);
			}
		}

		/// <summary>
		/// Same stop-then-drive sequence as GotoNameHandler, but for a coordinate target.
		/// </summary>
		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public IEnumerator<ITask> GotoPositionHandler(GotoPosition g)
		{
			if (_state._commandinprogress != DateTime.MinValue)
			{
				yield return Arbiter.Choice(_drivePort.Stop(),
						delegate(DefaultSubmitResponseType s)
						{
							_state._commandinprogress = DateTime.Now;
							SpawnIterator<GotoPosition>(g, _state.DriveTo);
						},
						delegate(W3C.Soap.Fault f) { g.ResponsePort.Post(f); }
						);
			}
			else
			{
				_state._commandinprogress = DateTime.Now;
				SpawnIterator<GotoPosition>(g, _state.DriveTo);
			}
		}

		[ServiceHandler(ServiceHandlerBehavior.Exclusive)]
		public IEnumerator<ITask> SetPositionHandler(SetPosition p)
		{
			// A null position resets the robot to a copy of its initial position; otherwise only the
			// stored position is replaced.
			if (p.Body.Position == null)
				_state._position = new RobotCurrentPosition((RobotPositionType)_state._initposition.Clone());
			else
				_state._position.Position = p.Body.Position;
			// Success is reported for both cases without any checks.
			p.ResponsePort.Post(new CommandResponseType(true));
			yield break;
		}
		#endregion




	}
}
