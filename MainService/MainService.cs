/*
 * Runs the robot's operator console and web front end as a DSS service. Start gives the shared
 * RobotCommand object in the state the drive and localization ports, arms the timer and
 * pathfind-result receivers, and adds exclusive handlers for localization notifications. It then
 * subscribes to localization and spawns MainLoop. MainLoop seeds the map and position from
 * localization, then turns console words into drive, pathfind, query, reset and sensor-fetch
 * actions. HTTP POST maps form values onto the same command object, and every map change, from
 * notifications or MapUpdate messages, goes through MapUpdate, which keeps TempMap.HomeBase as the
 * robot's last known pose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.DsspHttpUtilities;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Dss.Services.SubscriptionManager;

using W3C.Soap;

using WebCam.Proxy;
using IRobotComm.Proxy;
using Localization.Proxy;
using Drive.Proxy;

namespace MainService
{
	[Contract(Contract.Identifier)]
    [DisplayName("MainService")]
    [Description("Main interface service")]
    class MainService : DsspServiceBase
    {
        /// <summary>
        /// Shared by every handler, the console loop and the timer; Command carries the ports and
        /// timer port, TempMap holds obstacles, walls and the current pose in HomeBase, and Path
        /// holds the active route.
        /// </summary>
        [ServiceState]
        MainServiceState _state = new MainServiceState();
        /// <summary>
        /// Sent along with the state in the HTTP GET and default POST responses, so the state XML
        /// is paired with this stylesheet.
        /// </summary>
        string _transform = "/mountpoint/store/transforms/WebService.xslt";

        /// <summary>
        /// AllowMultipleInstances = false keeps this service to a single instance at this path.
        /// </summary>
        [ServicePort("/MainService", AllowMultipleInstances = false)]
        private MainServiceOperations _mainPort = new MainServiceOperations();

        // List of service proxies 
        [Partner("WebCamService", Contract = WebCam.Proxy.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        private WebCamServiceOperations _webcamPort = new WebCamServiceOperations();

        /// <summary>
        /// Like the webcam and drive partners, CreationPolicy.CreateAlways has DSS start a new
        /// instance of this partner together with this service.
        /// </summary>
        [Partner("IRobotComm", Contract = IRobotComm.Proxy.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        private IRobotComm.Proxy.IRobotCommOperations _robotCommPort = new IRobotCommOperations();

        [Partner("Localization", Contract = Localization.Proxy.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        private Localization.Proxy.LocalizationOperations _localizationPort = new LocalizationOperations();

        /// <summary>
        /// Not a partner: this port is only the target passed to Subscribe in Start, and it
        /// receives the localization notifications handled by MapUpdateNotifyHandler and
        /// TransitionAheadHandler.
        /// </summary>
        private Localization.Proxy.LocalizationOperations _localizationNotify = new LocalizationOperations();

        [Partner("Drive", Contract = Drive.Proxy.Contract.Identifier, CreationPolicy = PartnerCreationPolicy.CreateAlways)]
        private DriveOperations _drivePort = new DriveOperations();

        /// <summary>
        /// Used only by SubscribeHandler to record subscribers to this service.
        /// </summary>
        [SubscriptionManagerPartner]
        private SubscriptionManagerPort _submgrPort = new SubscriptionManagerPort();

        /// <summary>
        /// Replaced in Start by a created utilities service; HttpPostHandler needs that instance to
        /// parse form data.
        /// </summary>
        private DsspHttpUtilitiesPort _utilitiesPort = new DsspHttpUtilitiesPort();
        public MainService(DsspServiceCreationPort creationPort)
            : base(creationPort)
        {
        }

        /// <summary>
        /// Order matters: the command object gets its ports before the timer, pathfind reporter or
        /// console loop can use it, and the notification receivers are active before Subscribe, so
        /// notifications are handled as soon as they arrive.
        /// </summary>
        protected override void Start()
        {
            base.Start();

            // Falls back to an empty state so the Command assignments below never dereference
            // null.
            if (this._state == null)
            {
                this._state = new MainServiceState();
            }

            // RobotCommand sends its drive and pathfind requests through these ports; without them
            // every Execute or DoPathfind call would have nothing to post to.
            _state.Command._drivePort = _drivePort;
            _state.Command._localizationPort = _localizationPort;

            // HttpPostHandler posts ReadFormData to this port to turn a POST body into a
            // name/value collection.
            _utilitiesPort = DsspHttpUtilitiesService.Create(Environment);

            // Persistent receiver: every bool posted to Command.TimerPort starts one TimerTick
            // iterator, which waits about three seconds before calling back into the command
            // object.
            Activate(Arbiter.ReceiveWithIterator<bool>(true, _state.Command.TimerPort, TimerTick));
            // Each route started by a command tells on the console how it ended.
            Activate(Arbiter.Receive<PortSet<Localization.Proxy.CommandResponseType, Fault>>(true, _state.Command.PathfindPort,
                delegate(PortSet<Localization.Proxy.CommandResponseType, Fault> response)
                {
                    // A one-shot Choice per response: Success true prints the success line, while
                    // Success false and a Fault both print the same failure line.
                    Activate(Arbiter.Choice(response,
                        delegate(Localization.Proxy.CommandResponseType r) { Console.WriteLine(r.Success ? "\tPathfinding has finished successfully." : "\tPathfinding has failed."); },
                        delegate(Fault f) { Console.WriteLine("\tPathfinding has failed."); }));
                }));
            // Joining the main interleave makes these notification handlers exclusive with the
            // service's own handlers, so MapUpdate from a notification never runs while
            // HttpPostHandler (concurrent) or an exclusive handler such as HttpGetHandler is
            // reading the state.
            MainPortInterleave.CombineWith(new Interleave(
                new TeardownReceiverGroup(),
                new ExclusiveReceiverGroup(
                    Arbiter.ReceiveWithIterator<Localization.Proxy.RobotPositionMainNotifier>(true, this._localizationNotify, MapUpdateNotifyHandler),
                    Arbiter.ReceiveWithIterator<Localization.Proxy.TransitionAheadNotifier>(true, this._localizationNotify, TransitionAheadHandler)),
                new ConcurrentReceiverGroup()));

            // Localization notifications from here on arrive on _localizationNotify and are
            // dispatched by the receivers just added.
            _localizationPort.Subscribe(_localizationNotify);
            // MainLoop blocks on Console.ReadLine inside an endless loop, so it holds one CCR
            // thread for the life of the service.
            SpawnIterator(MainLoop);
        }

        /// <summary>
        /// Reads input until the process ends. Each line is split on spaces and tabs, the first
        /// token is lowercased and matched, and the remaining tokens keep their case as arguments.
        /// </summary>
        public IEnumerator<ITask> MainLoop()
        {
            Localization.Proxy.LocalizationState state = new Localization.Proxy.LocalizationState();
            // On a fault the error is logged and the exception ends this iterator, so the console
            // never starts.
            yield return Arbiter.Choice(
                _localizationPort.Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType.Instance),
                delegate(Localization.Proxy.LocalizationState s) { state = s; },
                delegate(W3C.Soap.Fault f)
                {
                    LogError("Could not retrieve actual state from robot, or there is none set, make sure to create init file for the robot");
                    throw new System.Exception("Could not retrieve actual state from robot, or there i none set, make sure to create init file for the robot");
                });
            // Seeding HomeBase with the localization pose lets "position" answer before any
            // notification has arrived.
            _state.Map = state.Rooms;
            _state.TempMap.HomeBase = state.RobotPosition;

            // One-shot 3000 ms timeout; the banner and prompt appear only after it fires.
            yield return Arbiter.Receive<DateTime>(false, TimeoutPort(3000), delegate(DateTime timeout) { });
            Console.WriteLine("");
            Console.WriteLine("***");
            Console.WriteLine("Robot in the smart House Console");
            Console.WriteLine("Main Service startup has completed");
            String line = "";
            char[] delim = new char[] { ' ', '\t' };
            String[] command;
            while (true)
            {
                Console.Write(">");
                line = Console.ReadLine();
                command = line.Split(delim);
                if (command.Length < 1)
                {
                    Console.WriteLine("\tUnknown command");
                }
                else
                {
                    // Only the command word is lowercased, so "STOP" and "Stop" both match while a
                    // location name in "goto Kitchen" keeps its case.
                    command[0] = command[0].ToLower();
                    try
                    {
                        switch (command[0])
                        {
                            case "s":
                            case "stop":
                                //notify drive service to stop movement
                                if (_state.Command.Execute(RobotCommand.CommandType.Stop, RobotCommand.Author.Terminal))
                                {
                                    Console.WriteLine("\tRobot has been stopped");
                                }
                                else
                                {
                                    Console.WriteLine("\tSome error prevented robot from being stopped");
                                }
                                break;
                            case "a":
                            case "ahead":
                                // The direct moves ahead, left, right and back differ only in
                                // CommandType; Execute returns whether the command object accepted
                                // it, with Terminal as the author.
                                if (_state.Command.Execute(RobotCommand.CommandType.DriveAhead, RobotCommand.Author.Terminal))
                                {
                                    Console.WriteLine("\tDriving ahead, make sure to issue STOP!");
                                }
                                else
                                {
                                    Console.WriteLine("\tSome error prevented robot to do that");
                                }
                                break;
                            case "l":
                            case "left":
                                if (_state.Command.Execute(RobotCommand.CommandType.DriveLeft, RobotCommand.Author.Terminal))
                                {
                                    Console.WriteLine("\tTurning left, make sure to issue STOP!");
                                }
                                else
                                {
                                    Console.WriteLine("\tSome error prevented robot to do that");
                                }
                                break;
                            case "r":
                            case "right":
                                if (_state.Command.Execute(RobotCommand.CommandType.DriveRight, RobotCommand.Author.Terminal))
                                {
                                    Console.WriteLine("\tTurning right, make sure to issue STOP!");
                                }
                                else
                                {
                                    Console.WriteLine("\tSome error prevented robot to do that");
                                }
                                break;
                            case "b":
                            case "back":
                                if (_state.Command.Execute(RobotCommand.CommandType.DriveBack, RobotCommand.Author.Terminal))
                                {
                                    Console.WriteLine("\tDriving backwards, make sure to issue STOP!");
                                }
                                else
                                {
                                    Console.WriteLine("\tSome error prevented robot to do that");
                                }
                                break;
                            case "g":
                            case "go":
                            case "goto":
                                // One argument means a named location and two or more mean
                                // coordinates; tokens after the third are ignored. Example: "g 2.5
                                // 1" gives x = 2.5 and y = 1 under a culture that uses '.' as the
                                // decimal separator.
                                if (command.Length < 2)
                                {
                                    Console.WriteLine("\tGo where?");
                                }
                                else
                                {
                                    if (command.Length > 2)
                                    {
                                        double x, y;
                                        x = Convert.ToDouble(command[1]);
                                        y = Convert.ToDouble(command[2]);
                                        // A true result only means the route was started;
                                        // completion is reported later by the PathfindPort
                                        // receiver set up in Start.
                                        if (_state.Command.DoPathfind(x, y))
                                        {
                                            Console.WriteLine("\tPathfinding to position: " + x + " x " + y + " has been initiated.");
                                        }
                                        else
                                        {
                                            Console.WriteLine("\tCould not pathfind to that location... is it within the house?");
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if (_state.Command.DoPathfind(command[1]))
                                        {
                                            Console.WriteLine("\tPathfinding to " + command[1] + " has been initiated.");
                                        }
                                        else
                                        {

                                            Console.WriteLine("\tCould not pathfind to that location... is it this position within the house?");
                                            break;
                                        }
                                    }
                                }
                                break;
                            case "pos":
                            case "getpos":
                            case "position":
                                // The heading is cast to int, which truncates: an orientation of
                                // 89.7 prints as 89.
                                if (_state.TempMap.HomeBase != null)
                                {
                                    Console.WriteLine("\tCurently the robot is at position: " + _state.TempMap.HomeBase.X + " x " + _state.TempMap.HomeBase.Y + " \n\tand it's heading is " + (int)_state.TempMap.HomeBase.Orientation + " degrees (increasing counter-clockwise).");
                                }
                                else
                                {
                                    Console.WriteLine("\tOoops, robot's current position is unknown, but the best effort is done to figure it out.");
                                }

                                break;
                            case "reset":
                                // Posted without waiting for a reply, so the confirmation line
                                // prints whatever localization does with the null position.
                                this._localizationPort.SetPosition(new SetPositionType(null));
                                Console.WriteLine("Robot's position has been reset to it's original...");
                                break;
                            case "fetch":
                                // Runs as its own iterator so the prompt returns at once; its
                                // output arrives later, which is why it prints its own ">" when
                                // done.
                                this.SpawnIterator(PrintRobotComm);
                                break;
                            case "?":
                            case "help":
                                PrintHelp();
                                break;
                            default:
                                Console.WriteLine("\tUnknown command: " + command[0] + "\nWrite help or ? to print out list of available commands.");
                                break;
                        }
                    }
                    catch
                    {
                        Console.WriteLine("Could not parse the command: " + line + "\nmake sure to check if you use corect decimal separator.");
                    }
                }

            }
        }

        /// <summary>
        /// Prints fixed help text; it should be updated whenever a command word is added to the
        /// switch in MainLoop.
        /// </summary>
        private void PrintHelp()
        {
            Console.WriteLine("*** Help for Robot in the smart House Console");
            Console.WriteLine("\nCommand  Parameters  Abreviation  Description");
            Console.WriteLine("stop     none        s            Immediately stops robot's movement.");
            Console.WriteLine("\nDirect move commands. These will expire in 3 seconds, unless refreshed.");
            Console.WriteLine("Command  Parameters  Abreviation  Description");
            Console.WriteLine("ahead    none        a            Robot will go ahead in half speed.");
            Console.WriteLine("back     none        b            Robot will go backwards in half speed");
            Console.WriteLine("left     none        l            Robot start's turning on the spot to the left.");
            Console.WriteLine("right    none        r            Robot start's turning on the spot to the right.");
            Console.WriteLine("\nPathfinding commands. Will return success/failure message once finished.");
            Console.WriteLine("Command  Parameters  Abreviation  Description");
            Console.WriteLine("goto     posx posy   go, g        Robot will attempt to pathfind to designated");
            Console.WriteLine("goto     \"name\"                   position. This will return succ/fail message");
            Console.WriteLine("\nQuery and set commands.");
            Console.WriteLine("Command  Parameters  Abreviation  Description");
            Console.WriteLine("position none        getpos, pos  Returns position of the robot in XY coords.");
            Console.WriteLine("reset    none                     Resets robot position to default (in dock)");
            Console.WriteLine("");
        }
        /// <summary>
        /// Requests obstacle, cliff, temperature and power data one after another. A fault's
        /// "return" only leaves its delegate, so the iterator moves on to the next request with
        /// that variable still null, and the matching section below is skipped.
        /// </summary>
        IEnumerator<ITask> PrintRobotComm()
        {
            IRobotComm.Proxy.ObstackleAheadType obst = null;
            IRobotComm.Proxy.CliffDetailType cliff = null;
            IRobotComm.Proxy.TemperatureType temp = null;
            IRobotComm.Proxy.PowerType power = null;
            Console.Write("\n\nAssynchronous fetch of robot sensor data");
            yield return Arbiter.Choice(this._robotCommPort.GetObstackle(),
                 delegate(ObstackleAheadType o) { obst = o; },
                 delegate(W3C.Soap.Fault f)
                 {
                     Console.WriteLine("\nCould not retrieve obstackle state from the robot, make sure the robot is running and connected.");
                     return;
                 });
            Console.Write(".");
            yield return Arbiter.Choice(this._robotCommPort.GetCliffDetail(),
                 delegate(CliffDetailType c) { cliff = c; },
                 delegate(W3C.Soap.Fault f)
                 {
                     Console.WriteLine("\nCould not retrieve cliff detail from the robot, make sure the robot is running and connected.");
                     return;
                 });
            Console.Write(".");
            yield return Arbiter.Choice(this._robotCommPort.GetTemperature(),
                 delegate(TemperatureType t) { temp = t; },
                 delegate(W3C.Soap.Fault f)
                 {
                     Console.WriteLine("\nCould not retrieve temperature from the robot, make sure the robot is running and connected.");
                     return;
                 });
            Console.Write(".");
            yield return Arbiter.Choice(this._robotCommPort.GetPower(),
                 delegate(PowerType p) { power = p; },
                 delegate(W3C.Soap.Fault f)
                 {
                     Console.WriteLine("\nCould not retrieve cliff detail from the robot, make sure the robot is running and connected.");
                     return;
                 });
            Console.Write(".");
            
            // Each block prints only if its request succeeded, so a partial fetch still shows the
            // data that arrived.
            if (obst != null)
            {
                Console.WriteLine("\n\nActivated bump sensors are: " + obst.Bumper);
                Console.WriteLine("Activated cliff sensors are: " + obst.Cliff);
            }
            if (cliff != null)
            {
                Console.WriteLine("\nInteger value of clif sensors are \n\tleft: " + cliff.Left + "\n\tfront left: " + cliff.LeftFront + "\n\tfront right: " + cliff.RightFront + "\n\tright: " + cliff.Right);
                Console.WriteLine("\nInteger value of wall sensor is: " + cliff.Wall);
            }
            if (temp != null)
            {
                Console.WriteLine("\nRobot's temperature is curently: " + temp.Temperature + "C");
            }
            if (power != null)
            {
                Console.WriteLine("\nPower stats:");
                Console.WriteLine("Robot's battery temperature is curently: " + power.Temperature + "C");
                Console.WriteLine("Battery charge is: " + power.Charge + "mAh (Note: this does not work properly for alkaline battery pack)");
                Console.WriteLine("Batery voltage is: " + power.Voltage + "V");
                Console.WriteLine("Battery current is: " + power.Current + "mA (Note: negative value means that robot uses electricity, positive value means that the robot is charging)");
                Console.WriteLine("Robot's charging state is: " + power.State);
            }
            // Position comes from the cached TempMap.HomeBase, not from the robot, so it is as
            // fresh as the last localization update.
            if (_state.TempMap.HomeBase != null)
            {
                Console.WriteLine("\nCurently the robot is at position: " + _state.TempMap.HomeBase.X + " x " + _state.TempMap.HomeBase.Y + " \n\tand it's heading is " + (int)_state.TempMap.HomeBase.Orientation + " degrees (increasing counter-clockwise).");
            }
            else
            {
                Console.WriteLine("\nOoops, robot's current position is unknown, but the best effort is done to figure it out.");
            }
            Console.Write(">");            
        }

        /// <summary>
        /// A false value does nothing. A true value waits 3001 ms, then calls
        /// Command.TimerTick(true). Whether ticks repeat depends on what the command object posts
        /// back to TimerPort.
        /// </summary>
        public IEnumerator<ITask> TimerTick(bool b)
        {
            if (b)
            {
                yield return Arbiter.Receive(false, TimeoutPort(3001), delegate(DateTime timeout) { this._state.Command.TimerTick(true); });
            }
            yield break;
        }

        /// <summary>
        /// Returns the whole service state with the XSLT path; exclusive, so no map update changes
        /// the state while it is being sent.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> HttpGetHandler(HttpGet get)
        {
            get.ResponsePort.Post(new HttpResponseType(System.Net.HttpStatusCode.OK, this._state, _transform));
            yield break;
        }

        /// <summary>
        /// Dispatches on the value of the first form field and, for goto, uses the first field's
        /// name as the destination: a body "Kitchen=goto" gives collection[0] = "goto" and Keys[0]
        /// = "Kitchen". Exactly one reply is posted on every path.
        /// </summary>
        [ServiceHandler(ServiceHandlerBehavior.Concurrent)]
        public IEnumerator<ITask> HttpPostHandler(HttpPost post)
        {
            W3C.Soap.Fault fault = null;
            bool result = true;
            System.Collections.Specialized.NameValueCollection collection = null;
            ReadFormData form = new ReadFormData(post);
            this._utilitiesPort.Post(form);
            // A parse failure leaves collection null and sets fault, so the switch is skipped and
            // the fault is returned below.
            yield return Arbiter.Choice(
                form.ResultPort,
                            delegate(System.Collections.Specialized.NameValueCollection col) { collection = col; },
                            delegate(Exception e) { fault = W3C.Soap.Fault.FromException(e); LogError(null, "Error processing form data", fault); });
            result = true;
            // An empty form runs no command and leaves result true, so the reply is the
            // NotModified state page.
            if (collection != null && collection.Count > 0)
            {
                switch (collection[0])
                {
                    case "image":
                    case "map":
                        // Built from the cached TempMap; the path is attached only while the
                        // command object reports pathfinding in progress.
                        MapUpdateType map = new MapUpdateType(MapUpdateType.UpdateType.Replace, _state.TempMap.HomeBase, _state.TempMap.Obstackles, _state.TempMap.Walls);
                        if (_state.Command.IsPathFinding())
                        {
                            map.Path = _state.Path;
                        }
                        post.ResponsePort.Post(new HttpResponseType(System.Net.HttpStatusCode.OK, map));
                        // Leaves before the generic reply below, so the map response is the only
                        // one posted.
                        yield break;
                    case "position":
                        // Only Position is set, so the reply carries the current pose without
                        // obstacles or walls.
                        MapUpdateType res = new MapUpdateType();
                        res.Position = _state.TempMap.HomeBase;
                        post.ResponsePort.Post(new HttpResponseType(System.Net.HttpStatusCode.OK, res));
                        yield break;
                    case "goto":
                        result = _state.Command.DoPathfind(collection.Keys[0]);
                        break;
                    case "ahead":
                        result = _state.Command.Execute(RobotCommand.CommandType.DriveAhead, RobotCommand.Author.Http);
                        break;
                    case "back":
                        result = _state.Command.Execute(RobotCommand.CommandType.DriveBack, RobotCommand.Author.Http);
                        break;
                    case "left":
                        result = _state.Command.Execute(RobotCommand.CommandType.DriveLeft, RobotCommand.Author.Http);
                        break;
                    case "right":
                        result = _state.Command.Execute(RobotCommand.CommandType.DriveRight, RobotCommand.Author.Http);
                        break;
                    case "stop":
                        result = _state.Command.Execute(RobotCommand.CommandType.Stop, RobotCommand.Author.Http);
                        break;
                    default:
                        // An unknown action value turns into the "Cannot be asked to do that!"
                        // fault.
                        result = false;
                        break;
                }
            }
            if (!result)
            {
                fault = W3C.Soap.Fault.FromException(new Exception("Cannot be asked to do that!"));
            }
            if (fault != null)
            {
                post.ResponsePort.Post(fault);
            }
            else
            {
                // A successful command replies with NotModified and the state with the XSLT path,
                // not with OK.
                post.ResponsePort.Post(new HttpResponseType(System.Net.HttpStatusCode.NotModified, this._state, _transform));
            }

        }

        [ServiceHandler(ServiceHandlerBehavior.Exclusive)]
        public IEnumerator<ITask> HttpQueryHandler(HttpQuery query)
        {
            // Nothing is posted on query.ResponsePort here; the request's context is handed to the
            // webcam service through QueryImage.
            this._webcamPort.QueryImage(new QueryImageType(query.Body.Context));
            yield break;
        }

        [ServiceHandler]
        public void SubscribeHandler(Subscribe subscribe)
        {
            // Registers the subscriber with the subscription manager partner.
            base.SubscribeHelper(this._submgrPort, subscribe.Body, subscribe.ResponsePort);
        }

        [ServiceHandler]
        public IEnumerator<ITask> MapUpdateHandler(MapUpdate update)
        {
            // Local MapUpdate messages and localization notifications share MapUpdate, so both
            // follow the same Replace/Add rules.
            this.MapUpdate(update.Body);
            yield break;
        }

        public IEnumerator<ITask> MapUpdateNotifyHandler(Localization.Proxy.RobotPositionMainNotifier update)
        {
            // Turns the localization proxy's update into the local MapUpdateType; the enum cast
            // maps values by number, so both UpdateType enums must keep the same numeric values.
            MapUpdateType map = new MapUpdateType((MapUpdateType.UpdateType)update.Body.update.Type, update.Body.update.Position, update.Body.update.Obstackles, update.Body.update.Walls, update.Body.update.Path);
            this.MapUpdate(map);
            yield break;
        }

        /// <summary>
        /// Replace clears obstacles, walls and path before applying the update, while Add appends
        /// obstacles and walls to the current lists. Example: Replace with 2 obstacles and null
        /// walls leaves 2 obstacles, no walls and an empty path; a following Add with 3 obstacles
        /// makes 5.
        /// </summary>
        public void MapUpdate(MapUpdateType update)
        {
            switch (update.Type)
            {
                case MapUpdateType.UpdateType.Add:
                    break;
                case MapUpdateType.UpdateType.Replace:
                    _state.TempMap.Obstackles = new List<Localization.Proxy.Obstackle>();
                    _state.TempMap.Walls = new List<Localization.Proxy.Wall>();
                    _state.Path = new List<Localization.Proxy.Position>();
                    break;
                default:
                    // Any type other than Add or Replace throws, so unexpected data never partly
                    // changes the map.
                    throw new Exception("Data corruption Error, check the localization service for malfunction");
            }

            if (update.Obstackles != null && update.Obstackles.Count > 0)
            {
                _state.TempMap.Obstackles.AddRange(update.Obstackles);
            }

            if (update.Walls != null && update.Walls.Count > 0)
            {
                _state.TempMap.Walls.AddRange(update.Walls);
            }

            // A non-null path always replaces the stored path, even under Add, and an empty list
            // clears it.
            if (update.Path != null)
            {
                _state.Path = update.Path;
            }

            // A null position keeps the last known pose, so an update without a position never
            // erases HomeBase.
            if (update.Position != null)
            {
                _state.TempMap.HomeBase = update.Position;
            }
        }

        /// <summary>
        /// Prints where the next transition point lies, with X and Y truncated to whole numbers,
        /// then reprints the prompt because the console loop is waiting on input.
        /// </summary>
        public IEnumerator<ITask> TransitionAheadHandler(Localization.Proxy.TransitionAheadNotifier update)
        {
            if (update.Body != null)
            {
                Console.WriteLine("Next transition robot is to pass is at position: " + (int)update.Body.X + " x " + (int)update.Body.Y + " please do make way!");
                Console.Write(">");
            }
            yield break;
        }
    }
}
