/*
 * Defines the messages of a DSS localization service and the state object that does its work.
 * LocalizationState is filled from serialized settings. Init then checks each room, loads the
 * valid ones into a HouseMap and sets the starting pose. UpdatePosition corrects odometry steps
 * and moves the tracked pose, and AddTempObstackle records sensed obstacles as points. The two
 * DriveTo iterators plan a route through the map and ask the drive service to pathfind leg by leg,
 * first to each doorway and then to the goal. They post doorway notifications to the main port and
 * one result to the requester. _commandinprogress acts as a token that lets a newer command cancel
 * an older drive between legs.
 */
using System;
using System.Collections.Generic;
using W3C.Soap;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Transforms;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Microsoft.Ccr.Core;
using System.Text.RegularExpressions;
using Drive.Proxy;
using IRobotComm.Proxy;

namespace Localization
{

    #region OPERATIONS

    /// <summary>
    /// Port set of the messages the service accepts; the drive iterators also post
    /// TransitionAheadNotifier messages back onto it through _mainport.
    /// </summary>
    [ServicePort]
    public class LocalizationOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, RobotPositionNotifier, RobotPositionMainNotifier, TransitionAheadNotifier, GotoPosition, GotoName, StopPathfinding, SetPosition, Subscribe>
    {
    }

    public class Get : Get<GetRequestType, PortSet<LocalizationState, Fault>>
    {
        public Get()
        {
        }
        public Get(GetRequestType body)
            : base(body)
        {
        }
    }

    public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
    {
        public Subscribe()
        {
        }
        public Subscribe(SubscribeRequestType body)
            : base(body)
        {
        }
    }

    /// <summary>
    /// Submit with a Position body; the parameterless constructor still builds a GotoPositionType
    /// body, so a fresh message does not start without one.
    /// </summary>
    [DataContract]
    public class GotoPosition : Submit<Position, PortSet<CommandResponseType, Fault>>
    {
        public GotoPosition()
            : base(new GotoPositionType())
        {
        }
        public GotoPosition(GotoPositionType g)
            : base(g)
        {
        }
    }

    /// <summary>
    /// Submit naming a goal; DriveTo(GotoName) passes Body.Name to HouseMap.FindPath.
    /// </summary>
    [DataContract]
    public class GotoName : Submit<GotoNameType, PortSet<CommandResponseType, Fault>>
    {
        public GotoName() { }
        public GotoName(String s)
            : base(new GotoNameType(s))
        {
        }
    }

    [DataContract]
    public class StopPathfinding : Submit<StopPathfindingType, PortSet<CommandResponseType, Fault>>
    {
        public StopPathfinding()
        {
        }
    }

    /// <summary>
    /// Update that replaces the robot pose; its reply is a CommandResponseType rather than the
    /// default update response.
    /// </summary>
    [DataContract]
    public class SetPosition : Update<SetPositionType, PortSet<CommandResponseType, Fault>>
    {
        public SetPosition()
        {
        }
        public SetPosition(RobotPositionType p)
            : base(new SetPositionType(p))
        {
        }
    }

    /// <summary>
    /// Update carrying a pose; the three-number constructor builds the RobotPositionType from x, y
    /// and orientation.
    /// </summary>
    public class RobotPositionNotifier : Update<RobotPositionType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public RobotPositionNotifier()
            : base(new RobotPositionType())
        {
        }
        public RobotPositionNotifier(RobotPositionType t)
            : base(t)
        {
        }
        public RobotPositionNotifier(double x, double y, double o)
            : base(new RobotPositionType(x, y, o))
        {
        }
    }

    public class RobotPositionMainNotifier : Update<MapUpdateType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public RobotPositionMainNotifier()
            : base(new MapUpdateType())
        {
        }
        public RobotPositionMainNotifier(MapUpdateType t)
            : base(t)
        {
        }
    }

    /// <summary>
    /// Posted by both DriveTo methods at the start of each leg that ends at a doorway, carrying
    /// that doorway's position.
    /// </summary>
    [DataContract]
    public class TransitionAheadNotifier : Update<TransitionAheadType, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public TransitionAheadNotifier()
            : base(new TransitionAheadType())
        {
        }
        public TransitionAheadNotifier(TransitionAheadType t)
            : base(t)
        {
        }
    }
    #endregion

    #region TYPES

    [DataMemberConstructor]
    [DataContract]
    public class StopPathfindingType
    {
        public StopPathfindingType()
        {
        }
    }

    [DataMemberConstructor]
    [DataContract]
    public class GotoNameType
    {
        [DataMember]
        public String Name { get; set; }
        public GotoNameType()
        {
        }
        public GotoNameType(String s)
        {
            Name = s;
        }
    }

    [DataMemberConstructor]
    [DataContract]
    public class GotoPositionType : Position
    {
        public GotoPositionType()
        {
        }
        public GotoPositionType(Position p)
            : base(p)
        {
        }
        public GotoPositionType(double x, double y)
            : base(x, y)
        {
        }

    }

    [DataMemberConstructor]
    [DataContract]
    public class SetPositionType
    {
        [DataMember]
        public RobotPositionType Position { get; set; }
        public SetPositionType()
        {
        }
        public SetPositionType(RobotPositionType p)
        {
            Position = p;
        }
        /// <summary>
        /// Builds a pose with Certainty 0 from raw coordinates; this overload cannot pass a
        /// certainty.
        /// </summary>
        public SetPositionType(double x, double y, double o)
        {
            Position = new RobotPositionType();
            Position.Certainty = 0;
            Position.X = x;
            Position.Y = y;
            Position.Orientation = o;
        }

    }

    /// <summary>
    /// Reply to drive and position commands; a new instance reports failure until Success is set.
    /// DriveTo posts false when a newer command cancels it.
    /// </summary>
    [DataContract]
    public class CommandResponseType
    {
        [DataMember]
        public bool Success { get; set; }
        public CommandResponseType()
        {
            Success = false;
        }
        public CommandResponseType(bool success)
        {
            Success = success;
        }

    }

    [DataMemberConstructor]
    [DataContract]
    public class TransitionAheadType : Position
    {
        public TransitionAheadType()
        {
        }
        public TransitionAheadType(Position t)
            : base(t)
        {
        }
        public TransitionAheadType(double x, double y)
            : base(new Position(x, y))
        {
        }

    }
    #endregion

    #region STATE

    [DataContract()]
    public class LocalizationState
    {
        #region Fields

        #region Serialized
        [DataMember]
        public double MovementErrorRatio
        {
            get { return _movementErrorRatio; }
            set { _movementErrorRatio = value; }
        }
        /// <summary>
        /// Fractional correction that UpdatePosition applies to zero and negative angles. Only
        /// values strictly between -1 and 1 are kept; anything else, including exactly 1, is stored
        /// as 0, which turns the correction off.
        /// </summary>
        [DataMember]
        public double RotationRightApproximation
        {
            get { return _rotationRApproximation; }
            set
            {
                if (value < 1 && value > -1)
                    _rotationRApproximation = value;
                else
                    _rotationRApproximation = 0;
            }
        }
        /// <summary>
        /// Same rule as the right-turn value, applied to positive angles: 0.05 is kept, 1.2 becomes
        /// 0.
        /// </summary>
        [DataMember]
        public double RotationLeftApproximation
        {
            get { return _rotationLApproximation; }
            set
            {
                if (value < 1 && value > -1)
                    _rotationLApproximation = value;
                else
                    _rotationLApproximation = 0;

            }
        }
        /// <summary>
        /// Used only for near-straight moves: with 5, a 1000 mm step is counted as 1005 mm.
        /// </summary>
        [DataMember]
        public double StraightApproximation;	// expected mm moved per 1000mm

        /// <summary>
        /// Zero is stored as double.MaxValue, so the division in UpdatePosition adds almost no
        /// drift instead of infinity. UpdatePosition divides the corrected distance by this value
        /// and converts the quotient from radians to degrees.
        /// </summary>
        [DataMember]
        public double StraightAngleApproximation
        {
            get { return _StraightAApproximation; }
            set
            {
                if (value == 0) _StraightAApproximation = double.MaxValue;
                else _StraightAApproximation = value;
            }
        }	// expected mm/deg turned while moving straight

        [DataMember]
        public List<Room> Rooms = new List<Room>();	// List of rooms in map;


        #region Init
        [DataMember]
        public RobotPositionType DefaultPosition
        {
            get;
            set;
        }


        /// <summary>
        /// Must be set before any drive, because both DriveTo methods read .Value for the
        /// pathfinding goal.
        /// </summary>
        [DataMember]
        public double? DefaultGoalIntensity
        {
            get;
            set;
        }

        /// <summary>
        /// Read through .Value by AddTempObstackle as the intensity of each new obstacle.
        /// </summary>
        [DataMember]
        public double? DefaultObstackleIntensity
        {
            get;
            set;
        }
        /// <summary>
        /// Call once after the serialized settings are loaded and before any drive, because it
        /// supplies _driveport and the starting pose. A room that fails a check is left out of the
        /// map and the next room is tried. Colour, name and whitespace problems only produce
        /// warnings.
        /// </summary>
        public void Init(DriveOperations driveport)
        {
            // The warning does not stop Init: DefaultPosition is cloned on the next line, so it
            // has to be set.
            if (DefaultPosition == null || DefaultGoalIntensity == null || DefaultObstackleIntensity == null)
                Console.WriteLine("Could not initiate service Localization properly, fault init file");

            _position.Position = (RobotPositionType)DefaultPosition.Clone();
            _initposition = (RobotPositionType)DefaultPosition.Clone();
            _driveport = driveport;
            if (driveport == null)
                throw new Exception("Invalid init, driveport not set in localization state init");
            // With no room list, the pose and drive port are still set, but the map gets no rooms.
            if (Rooms == null)
                return;
            bool hashomebase = false;
            foreach (Room r in Rooms)
            {
                if (r.Shape == null || r.Shape.Count < 3)
                {
                    Console.WriteLine("Room dissmissed, reason: not enough room cerners;");
                    continue;
                }
                // Infrared identifiers must fit in one byte, 0 to 255 inclusive.
                if (r.IRID < 0 || r.IRID > 255)
                {
                    Console.WriteLine("Room dissmissed, reason: invalid infrared identifier: " + r.IRID + ";");
                    continue;
                }
                if (!string.IsNullOrEmpty(r.RoomColor))
                {
                    // Accepts # with three or six hex digits, transparent, or one of 15 named
                    // colours, ignoring case. For example, #abc and RED pass, but #abcd does not.
                    if (!Regex.Match(r.RoomColor, @"^(?:#(?:[0-9a-fA-F]{3}){1,2}|transparent|black|green|silver|gray|olive|white|yellow|maroon|navy|red|blue|purple|teal|fuchsia|aqua)$", RegexOptions.IgnoreCase).Success)
                    {
                        Console.WriteLine("Room warning, reason: invalid room color: \"" + r.RoomColor + "\" specified, using default instead;");
                        r.RoomColor = "transparent";
                    }
                }
                if (!string.IsNullOrEmpty(r.Name))
                {
                    // ASCII encoding replaces each character outside ASCII with '?', so the round
                    // trip differs from the name when it has such a character: Kök comes back as
                    // K?k.
                    if (r.Name != System.Text.Encoding.ASCII.GetString(System.Text.Encoding.ASCII.GetBytes(r.Name)))
                        Console.WriteLine("Room warning, reason: use of non-ASCII characters\nIn room: " + r.Name + ";");
                    foreach (char c in r.Name)
                    {
                        if (Char.IsWhiteSpace(c))
                        {
                            Console.WriteLine("Room warning, reason: use of whitespace\nIn room: " + r.Name + ";");
                            break;
                        }
                    }
                }

                // A bad point of interest drops the whole room, even after its colour has been
                // repaired.
                if (CheckSpecialPlaces(r.SpecialPlaces))
                    continue;

                _housemap.AddRoom(r);
                // Every room with a HomeBase overrides the start position, so the last one in the
                // list wins. The robot's position is a copy, so driving does not move the HomeBase.
                if (r.HomeBase != null)
                {
                    if (hashomebase)
                    {
                        Console.WriteLine("Room warning, reason: repeated homebase entry;");
                    }
                    else
                    {
                        Console.WriteLine("Room info, reason: HomeBase set;");
                    }
                    hashomebase = true;
                    _position.Position = (RobotPositionType)r.HomeBase.Clone();
                    // _initposition keeps the room's HomeBase object itself, not the Clone result
                    // given to the current pose.
                    _initposition = r.HomeBase;
                }

            } //for each
        } //init

        /// <summary>
        /// Checks the points in order and stops at the first bad one; a null list counts as valid.
        /// An empty name, a name containing whitespace or a missing position rejects the room,
        /// while a non-ASCII name only warns.
        /// </summary>
        private bool CheckSpecialPlaces(List<PointOfInterest> l)
        {
            // Ok when return false, bad when true;   
            if (l == null) return false;
            foreach (PointOfInterest p in l)
            {
                if (string.IsNullOrEmpty(p.Name))
                {
                    Console.WriteLine("Room dissmissed, reason: invalid point of interest;");
                    return true;
                }
                foreach (char c in p.Name)
                {
                    if (Char.IsWhiteSpace(c))
                    {
                        Console.WriteLine("Room dissmissed, reason: invalid point of interest;");
                        return true;
                    }
                }
                if (p.Position == null)
                {
                    Console.WriteLine("Room dissmissed, reason: invalid point of interest;");
                    return true;
                }
                if (p.Name != System.Text.Encoding.ASCII.GetString(System.Text.Encoding.ASCII.GetBytes(p.Name)))
                    Console.WriteLine("Room warning, reason: use of non-ASCII characters in point of interest name;");
            }
            return false;
        }


        #endregion
        #endregion
        /// <summary>
        /// _position is the pose moved by odometry and read by every drive. _tempobst holds the
        /// obstacles added by AddTempObstackle and is sent with each DriveTo(GotoName) leg.
        /// </summary>
        public RobotCurrentPosition _position;
        public RobotPositionType _initposition;
        public List<Drive.Proxy.Obstackle> _tempobst = new List<Drive.Proxy.Obstackle>();
        /// <summary>
        /// A drive saves this value when it starts and stops with a false reply once the value
        /// becomes later. Finishing or failing drives reset it to default(DateTime). A cancelled
        /// drive leaves it alone, so the newer command's value stands.
        /// </summary>
        public DateTime _commandinprogress;
        public HouseMap _housemap;
        /// <summary>
        /// Points of the route in progress; set by DriveTo and cleared when a drive completes or a
        /// pathfinding leg fails.
        /// </summary>
        public List<Position> _currentpath;

        private double _StraightAApproximation = double.MaxValue;     // Initializing value to avoid NaN in initial position


        /// <summary>
        /// Init supplies _driveport, and every Pathfind request goes to it. The owner must assign
        /// _mainport before a drive passes a doorway, because the notifications are posted to it.
        /// </summary>
        public DriveOperations _driveport;
        public LocalizationOperations _mainport;

        /// <summary>
        /// Running totals kept by UpdatePosition: signed degrees, absolute degrees turned and
        /// corrected millimetres travelled.
        /// </summary>
        private double _totaldeg;
        private double _totalturn;
        private double _totaldist;
        private double _movementErrorRatio;
        private double _rotationRApproximation;
        private double _rotationLApproximation;

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the LocalizationState class.
        /// </summary>
        public LocalizationState()
        {
            // Starts with every correction off: zero turn factors, zero error ratio and MaxValue
            // for the straight-angle divisor. Until settings arrive, UpdatePosition passes
            // odometry through almost unchanged.
            _rotationLApproximation = 0;
            _StraightAApproximation = double.MaxValue;
            _rotationRApproximation = 0;
            _movementErrorRatio = 0;

            _position = new RobotCurrentPosition();
            _housemap = new HouseMap();
        }
        #endregion
        #region Methods

        /// <summary>
        /// Takes one odometry step in millimetres and degrees, corrects it, adds it to the totals
        /// and moves _position by the result in metres. Positive angles count as left turns and get
        /// the left factor; zero and negative angles get the right factor.
        /// </summary>
        public void UpdatePosition(double distance, double angle)
        {
            try
            {
                // approximated turns, depends on left right
                if (angle > 0)
                    angle += (angle * (_rotationLApproximation));
                else
                    angle -= (angle * (_rotationRApproximation));

                // Only corrected angles strictly between -2 and 2 degrees count as straight. For
                // example, 1000 mm with StraightApproximation 5 becomes 1005 mm. With
                // StraightAngleApproximation 100000, the step then adds 1005/100000 rad, about
                // 0.58 degrees.
                if (angle > -2 && angle < 2)
                    //approximated straight movements (angle is very small)
                {
                    distance += distance * StraightApproximation / 1000; //calculate
                    angle += (distance / StraightAngleApproximation) * 180 / Math.PI;
                }
            }
            catch { }
            // The totals use the corrected values, including turns outside the straight band.
            _totaldeg += angle;
            _totalturn += Math.Abs(angle);
            _totaldist += distance;


            // The robot reports millimetres; the map is in metres.
            _position.UpdatePosition(distance / 1000, angle, _movementErrorRatio);
        }

        /// <summary>
        /// Drives to a named place leg by leg: one pathfinding request per doorway in the planned
        /// transition list, then one to the path's goal if it has one. Replies Fault when the pose
        /// is unknown, no path exists or a leg fails. Replies false when a newer command cancels it
        /// and true on completion.
        /// </summary>
        public IEnumerator<ITask> DriveTo(GotoName dest)
        {
            string goal = dest.Body.Name;
            DateTime MyCommandToken = _commandinprogress;
            if (_position.PositionIsUnknown())
            {
                _currentpath = null;
                _commandinprogress = new DateTime();
                dest.ResponsePort.Post(new Fault());
                yield break;
            }
            // FindPath plans from the map's Position, so that Position is synced to the current
            // pose first.
            _housemap.Position = _position.Position;
            TransitionPath tp = _housemap.FindPath(goal);
            if (tp == null)
            {
                _currentpath = null;
                _commandinprogress = new DateTime();
                dest.ResponsePort.Post(new Fault());

                yield break;
            }
            _currentpath = (tp.ReturnTransitionPoints(_position.Position)); //save point list

            TransitionList tl = tp.ReturnTransitionPath();
            List<RoomID> rl = new List<RoomID>();
            // Rooms around the robot; they supply walls and obstacles only when the path has no
            // doorways and goes straight to the goal.
            rl = _housemap.GetRoomID(_position.Position);
            int count = 0;
            Transition t = new Transition();
            {
                while (true)
                {
                    bool succ;
                    // Checked before each leg, so a cancellation takes effect between legs, not
                    // during one.
                    if (MyCommandToken < _commandinprogress)
                    {
                        dest.ResponsePort.Post(new CommandResponseType(false));
                        yield break;
                    }
                    // Trace with two doorways: count 0 and count 1 drive to them, count 2 drives
                    // to the goal, then ++count gives 3 > 2 and the loop ends. Without a goal, the
                    // loop breaks at count 2.
                    if (count >= tl.Count)
                        if (tp.Goal != null)
                            t = new Transition(null, null, tp.Goal.X, tp.Goal.Y);
                        else
                            break;
                    else
                    {
                        t = tl[count];
                        // Subscribers hear of each doorway as the leg to it starts.
                        _mainport.Post(new TransitionAheadNotifier(new TransitionAheadType(t._pos)));
                        // Walls and obstacles come from the two rooms the doorway joins; the goal
                        // leg keeps the pair from the last doorway.
                        rl = new List<RoomID>
					     {
						     t.Room1,
						     t.Room2
					     };
                    }
                    List<Drive.Proxy.Obstackle> obstacles = new List<Drive.Proxy.Obstackle>();
                    // The map obstacles for these rooms and the temporary ones from
                    // AddTempObstackle are merged into one list for the request.
                    try
                    {
                        obstacles.AddRange(_housemap.GetObstackles(rl));
                    }
                    catch { }
                    try
                    {
                        obstacles.AddRange(_tempobst);
                    }
                    catch { }
                    succ = false;
                    // Waits for the drive service to answer: DefaultInsertResponseType counts as
                    // success and a Fault as failure. Each leg starts from the pose as it is at
                    // that moment, so movement during earlier legs is included.
                    yield return Arbiter.Choice(_driveport.Pathfind(new PathfindRequestType(0.5, new Drive.Proxy.Position(_position.Position.X, _position.Position.Y), _position.Position.Orientation, new Drive.Proxy.Goal(DefaultGoalIntensity.Value, 0.17, t.X, t.Y), obstacles, _housemap.GetWalls(rl))),
                        delegate(DefaultInsertResponseType d) { succ = true; },
                    delegate(Fault f) { succ = false; });
                    if (!succ)
                    {
                        _currentpath = null;
                        _commandinprogress = new DateTime();
                        dest.ResponsePort.Post(new Fault());
                        yield break;
                    }
                    // The count goes one past the last doorway so that the extra pass handles the
                    // goal leg.
                    if (++count > tl.Count)
                        break;
                }
                _currentpath = null;
                _commandinprogress = new DateTime();
                dest.ResponsePort.Post(new CommandResponseType(true));
            }
        }

        /// <summary>
        /// Same leg-by-leg drive as the named version, but to a coordinate. The final leg to that
        /// point always runs, using the rooms that contain it, and the drive fails when no room
        /// contains it.
        /// </summary>
        public IEnumerator<ITask> DriveTo(GotoPosition dest)
        {
            Position goal = dest.Body;
            DateTime MyCommandToken = _commandinprogress;
            if (_position.PositionIsUnknown())
            {
                _commandinprogress = new DateTime();
                dest.ResponsePort.Post(new Fault());
                yield break;
            }
            _housemap.Position = _position.Position;
            TransitionPath tp = _housemap.FindPath(goal);
            if (tp == null)
            {
                _commandinprogress = new DateTime();
                dest.ResponsePort.Post(new Fault());

                yield break;
            }
            _currentpath = (tp.ReturnTransitionPoints(null));
            TransitionList tl = tp.ReturnTransitionPath();
            List<RoomID> rl = new List<RoomID>();
            // With no doorways, the robot must stand in a room. The rooms found here only gate the
            // drive, because the goal leg replaces rl with the goal's rooms.
            if (tl.Count == 0)
            {
                rl = _housemap.GetRoomID(_position.Position);
                if (rl == null || rl.Count == 0)
                {
                    _currentpath = null;
                    _commandinprogress = new DateTime();
                    dest.ResponsePort.Post(new Fault());
                    yield break;
                }
            }
            int count = 0;
            Transition t = new Transition();
            {
                while (true)
                {
                    bool succ;
                    if (MyCommandToken < _commandinprogress)
                    {
                        dest.ResponsePort.Post(new CommandResponseType(false));
                        yield break;
                    }
                    if (count >= tl.Count)
                    {
                        t = new Transition(null, null, goal.X, goal.Y);
                        rl = _housemap.GetRoomID(goal);
                        if (rl == null || rl.Count == 0)
                        {
                            _currentpath = null;
                            _commandinprogress = new DateTime();
                            dest.ResponsePort.Post(new Fault());
                            yield break;
                        }
                    }
                    else
                    {
                        t = tl[count];
                        // Subscribers hear of each doorway as the leg to it starts.
                        _mainport.Post(new TransitionAheadNotifier(new TransitionAheadType(t._pos)));
                        rl = new List<RoomID>
						     {
							     t.Room1,
							     t.Room2
						     };
                    }
                    succ = false;
                    // Unlike the named drive, this request sends only the map obstacles for rl,
                    // without _tempobst.
                    yield return Arbiter.Choice(_driveport.Pathfind(new PathfindRequestType(0.5, new Drive.Proxy.Position(_position.Position.X, _position.Position.Y), _position.Position.Orientation, new Drive.Proxy.Goal(DefaultGoalIntensity.Value, 0.17, t.X, t.Y), _housemap.GetObstackles(rl), _housemap.GetWalls(rl))),
					delegate(DefaultInsertResponseType d) { succ = true; },
					delegate(Fault f) { succ = false; });

                    if (!succ)
                    {
                        _currentpath = null;
                        _commandinprogress = new DateTime();
                        dest.ResponsePort.Post(new Fault());
                        yield break;
                    }
                    if (++count > tl.Count)
                        break;
                }
                _currentpath = null;
                _commandinprogress = new DateTime();
                dest.ResponsePort.Post(new CommandResponseType(true));
            }
        }

        public bool PathfindTo(Position pos)
        {
            return true;
        }
        /// <summary>
        /// Exposes the tracked pose as serialized state, so a Get reply carries it and a
        /// deserialized value replaces _position's pose.
        /// </summary>
        [DataMember]
        public RobotPositionType RobotPosition { get { return _position.Position; } set { _position.Position = value; } }

        /// <summary>
        /// Turns a range reading into a temporary obstacle point. The angle is in degrees relative
        /// to the robot's heading, and dist is in the pose's metres. Returns the new obstacle.
        /// Returns null when the map lookup returns null, finds static obstacles near the point, or
        /// an existing temporary obstacle lies within the pose Certainty.
        /// </summary>
        public Drive.Proxy.Obstackle AddTempObstackle(double angle, double dist)
        {
            double objectangle = ((_position.Position.Orientation + angle) + 360) % 360 * Math.PI / 180;

            // A heading of 0 places the point at (X, Y - dist); a heading of 90 places it at (X -
            // dist, Y).
            double objectx = _position.Position.X - Math.Sin(objectangle) * dist;
            double objecty = _position.Position.Y - Math.Cos(objectangle) * dist;

            Position p = new Position(objectx, objecty);


            List<Position> closeobjects = _housemap.GetStaticObstackles(p, _position.Position.Certainty);
            if (closeobjects == null)
                return null;
            // Certainty is the duplicate radius, so a pose with Certainty 0 only rejects a point
            // identical to an existing one.
            foreach (Drive.Proxy.Obstackle o in _tempobst)
            {
                if (p.Distance(new Position(o.X, o.Y)) <= _position.Position.Certainty)
                    return null;
            }

            if (closeobjects.Count == 0)
            {
                Drive.Proxy.Obstackle temp = new Drive.Proxy.Obstackle();
                temp.X = p.X;
                temp.Y = p.Y;
                temp.I = DefaultObstackleIntensity.Value;
                _tempobst.Add(temp);
                return temp;
            }
            return null;
        }
        #endregion
    }
    #endregion
}
