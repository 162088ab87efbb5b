/*
 * Defines the data types and messages for a drive service that steers a two-wheeled robot in modes
 * such as turning, driving straight and pathfinding. DriveState holds the current mode, power,
 * direction values and the reply port of the running command, plus a nested PathfindingState with
 * the goal, obstacles, walls and robot pose. PathfindingState adds a pull toward the goal to
 * pushes away from nearby obstacles and wall segments to get a heading. It then turns the angle
 * between that heading and the robot's orientation into left and right wheel powers. Position
 * wraps an XNA Vector2 with arithmetic operators; Goal adds intensity and range, Obstackle reuses
 * them, and Wall is a segment whose closest point to the robot does the pushing. The operation
 * classes wrap these request bodies for the service's port set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using W3C.Soap;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Core.DsspHttp;

using Microsoft.Xna.Framework;

using IRobotComm.Proxy;

namespace Drive
{
    /// <summary>
    /// Modes the drive can be in. DriveState starts in Idle, while NotSpecified is the first value
    /// and so is what an unset ModeType holds.
    /// </summary>
    [DataContract]
    public enum ModeType
    {
        NotSpecified,
        Idle,
        Stop,
        Turning,
        Straight,
        Pathfind,
        PathfindTurn
    }

    /// <summary>
    /// Request body for PathfindAddObstackle, carrying one obstacle. The parameterless constructor
    /// supplies an obstacle at the origin with intensity 1 and unlimited range.
    /// </summary>
    [DataContract]
    [DataMemberConstructor]
    public class PathfindAddObstackleType
    {
        private Obstackle obstackle = new Obstackle();

        public PathfindAddObstackleType()
        {
            obstackle = new Obstackle();
        }

        public PathfindAddObstackleType(Obstackle o)
        {
            obstackle = o;
        }

        [DataMember()]
        public Obstackle Obst
        {
            get { return obstackle; }
            set { obstackle = value; }
        }
    }

    /// <summary>
    /// Request body for PathfindAddWall; its Obst property carries the Wall. The parameterless
    /// constructor gives a zero-length wall at the origin.
    /// </summary>
    [DataContract]
    [DataMemberConstructor]
    public class PathfindAddWallType
    {
        private Wall wall = new Wall();

        public PathfindAddWallType()
        {
            wall = new Wall();
        }

        public PathfindAddWallType(Wall w)
        {
            wall = w;
        }

        [DataMember()]
        public Wall Obst
        {
            get { return wall; }
            set { wall = value; }
        }
    }

    /// <summary>
    /// Request body for PathfindPosition: a location plus an orientation value.
    /// </summary>
    [DataContract]
    [DataMemberConstructor]
    public class PathfindPositionType
    {
        private double direction;
        private Position position = new Position();

        public PathfindPositionType()
        {
            position = new Position();
            direction = 0.0;
        }

        public PathfindPositionType(Position p, double o)
        {
            position = p;
            direction = o;
        }

        /// <summary>
        /// Writes into the Position created by the field initializer, so the coordinates pass
        /// through Position's float storage.
        /// </summary>
        public PathfindPositionType(double x, double y, double o)
        {
            position.X = x;
            position.Y = y;
            direction = o;
        }

        [DataMember()]
        public Position Location
        {
            get { return position; }
            set { position = value; }
        }

        [DataMember()]
        public double Orientation
        {
            get { return direction; }
            set { direction = value; }
        }
    }

    /// <summary>
    /// Request body for ContinuePathfind, carrying the Goal to steer toward.
    /// </summary>
    [DataContract]
    [DataMemberConstructor]
    public class PathfindGoalType
    {
        public PathfindGoalType() { }
        public PathfindGoalType(Goal g) { Destination = g; }

        public Goal Destination { get; set; }
    }

    [DataContract()]
    public class DriveState
    {       
        private ModeType _driveState = ModeType.Idle;

        [DataMember()]
        public ModeType State
        {
            get { return _driveState; }
            // Every assignment, even of the same mode, raises the flag that Init reports, so a
            // reader can tell State was set since its last check.
            set { _initState = true; _driveState = value; }
        }

        private bool _initState = false;

        /// <summary>
        /// One-shot flag: reading Init returns whether State was set since the last read and then
        /// clears it. After one State assignment, two reads in a row give true and then false.
        /// Evaluating it in a debugger also consumes it.
        /// </summary>
        public bool Init
        {
            get 
            { 
                bool ret = _initState; 
                _initState = false; 
                return ret;
            }
            set { _initState = value; }
        }
       
        [DataMember()]
        public DriveState.PathfindingState Pathfind = new PathfindingState() ;

        /// <summary>
        /// Default turning power, used as the field initializer in TurnRequestType.
        /// </summary>
        public const double _powerDefault = 0.5;
        // limeted motor power for the drive
        double _powerRequired = 0;

        [DataMember()]
        public double Power
        {
            // get/sets power for the rotation or turning state
            get { return _powerRequired; }
            set { _powerRequired = value; }
        }

        /// <summary>
        /// Port where Responses will be posted: the reply port of the command currently running; a
        /// newer command faults it, Finished answers it with success, and Stop answers it with a fault.
        /// </summary>
        public PortSet<DefaultInsertResponseType, W3C.Soap.Fault> RequestResponsePort
        {
            get { return _requestResponsePort; }
            set { _requestResponsePort = value; }
        }
        PortSet<DefaultInsertResponseType, W3C.Soap.Fault> _requestResponsePort;

        // direction of the rotation or turning (+1 right, -1 left, 0 forward, other degree)
        // for -+ 1 should (pseudo) motors callculated
        int _turnDirection = 0;

        [DataMember()]
        public int Turn
        {
            get { return _turnDirection; }
            set { _turnDirection = value; }
        }

        int _straightDirection = 0;

        [DataMember()]
        public int Straight
        {
            get { return _straightDirection; }
            set { _straightDirection = value; }
        }
        
      /// <summary>
      /// Holds what the steering calculation needs: the goal, obstacles, walls, the robot's
      /// position and its orientation in degrees. The calculations read these fields directly, so
      /// changes to the lists or positions take effect on the next call.
      /// </summary>
      [DataContract()]
        [DataMemberConstructor]
        public class PathfindingState
        {
            private List<Obstackle> _obstackles = new List<Obstackle>(5);
            private List<Wall> _walls = new List<Wall>(5);
            private Goal _destination = new Goal();
            private Position _position = new Position();
            private double _orientationDegrees = 0;

            public PathfindingState()
            {
                _obstackles = new List<Obstackle>(5);
                _walls = new List<Wall>(5);
                _destination = new Goal();
                _position = new Position();
                _orientationDegrees = 0;
            }

            /// <summary>
            /// Shares the lists and the goal and position objects of ps instead of copying them, so
            /// an obstacle added through either instance shows in both.
            /// </summary>
            public PathfindingState(PathfindingState ps)
            {
                _obstackles = ps.Obstackles;
                _walls = ps.Walls;
                _destination = ps.Destination;
                _position = ps.Location;
                _orientationDegrees = ps.Orientation;
            }

            /// <summary>
            /// Half-width of the forward cone. When the desired heading is more than 60 degrees off
            /// the robot's orientation on either side, CalculateMotorSpeeds spins in place instead
            /// of steering.
            /// </summary>
            const double degreesBehindToStartSpin = 60.0;

            /// <summary>
            /// Returns the heading, in Position.ToDegrees terms, that the robot should take at
            /// from. It starts with a pull of length Destination.I toward the goal and adds a push
            /// away from each obstacle or wall point that passes the distance tests.
            /// </summary>
            public double CalculateDirectionDegrees(Position from)
            {
                // dir first points from the goal to from. Dividing by len / -I flips it and scales
                // it to length I. Example: from (0,0), goal (0,-2), I 1 gives (0,2), len 2 and
                // divisor -2, so dir becomes (0,-1), heading 0.
                Position dir = from - Destination;
                double d = 0, dd = 0;
                double len = dir.Length();
                dir = dir / (len / -Destination.I);

                /* obstackles */
                if (_obstackles != null)
                    foreach (Obstackle o in _obstackles)
                    {
                        // An obstacle counts only if it is within its range R of from, closer to
                        // from than the goal distance plus 0.17, and within the goal distance plus
                        // 0.68 of the goal. Obstacles far behind the robot or well past the goal
                        // therefore have no effect.
                        dd = o.Distance(Destination);
                        d = from.Distance(o);
                        // The push points from the obstacle toward the robot with magnitude I/d,
                        // since from - o has length d and is divided by d squared. The tiny
                        // constant keeps the division finite when the robot sits on the obstacle.
                        if (d < len+0.17 && dd < len + 0.68 && o.R > d)
                            dir = dir + (from - o) * o.I / (d * d + 0.00000000001);
                    }
                
                /* walls */
                if (_walls != null)
                    foreach (Wall w in _walls)
                    {
                        Position p = w.Projection(from);
                        if (p != null)
                        {
                            dd = p.Distance(Destination);
                            d = from.Distance(p);
                            if (d < len+0.17 && dd < len + 0.68 && w.R > d)
                                dir = dir + ((from - p) * (w.I) / (d*d + 0.00000000001));
                        }
                    }

                // Only the direction of the summed vector matters; its length is dropped when it
                // becomes an angle.
                return dir.ToDegrees();
            }

            /// <summary>
            /// Turns the heading at the current position into wheel powers. Outside the 60 degree
            /// cone it spins in place. Inside the cone the outer wheel runs at maxPower and the
            /// inner wheel is scaled down linearly with the angle. Returns null when the robot is
            /// judged to sit in a local minimum.
            /// </summary>
            public SetDriveSpeedType CalculateMotorSpeeds(double maxPower)
            {
                double degreesO = CalculateDirectionDegrees(_position);
                SetDriveSpeedType c = new SetDriveSpeedType();

                // Relative angle in [0,360) between the desired heading and the orientation. The
                // added multiple of 360 keeps the left side of % positive, because C# % keeps the
                // sign of the dividend. Example: heading 10, orientation 350 gives 10 - 350 +
                // 3600000 = 3599660, and 3599660 % 360 = 20.
                double degreesX = (degreesO - _orientationDegrees + 3600000) % 360;
                double degreesGoal = (Destination - _position).ToDegrees();
                // This is the field heading minus the direct-to-goal heading, shifted by 270 (630
                // is 360 + 270) and wrapped. It is below 180 exactly when the field points 90 to
                // 270 degrees away from the goal direction. Example: equal headings give 270,
                // opposite headings give 90.
                double degreesDiffGoal = ((630.0 - degreesGoal) % 360 + degreesO) % 360;

                // The eight-point minimum test runs only when the field turns the robot away from
                // the goal. A null result leaves the reaction to the caller.
                if (degreesDiffGoal < 180 && CalculateLocalMinima())
                    return null;

                // Outside the cone, the left wheel is set to -1 and the right wheel gets the
                // relative angle itself, kept positive up to 180 and negated above. Example:
                // degreesX 90 gives right 90; degreesX 200 gives right -200.
                if(degreesX > degreesBehindToStartSpin && degreesX < (360-degreesBehindToStartSpin))
                {
                    c.LeftWheelPower = -1.0f;
                    if (degreesX > 180)
                        c.RightWheelPower = -degreesX;
                    else
                        c.RightWheelPower = degreesX;
                    return c;
                }

                double coef;
                // Inside the cone, an angle from 300 to 360 puts the left wheel at maxPower, and
                // one up to 60 puts the right wheel there. coef is 1 when the robot is aligned and
                // falls to 0 at the cone edge on either side.
                if (degreesX > 180)
                {
                    c.LeftWheelPower = maxPower;
                    coef = (degreesX - (360-degreesBehindToStartSpin)) / degreesBehindToStartSpin;
                }
                else
                {
                    c.RightWheelPower = maxPower;
                    coef = 1.0f - degreesX / degreesBehindToStartSpin;
                }
                // CoefLin leaves coef unchanged. CoefExp, CoefSin and CoefCot also map 0 to 0 and
                // 1 to 1, but along different curves.
                coef = CoefLin(coef);

                // The other wheel gets maxPower * coef. Example: degreesX 30 with maxPower 0.5
                // gives right 0.5, coef 0.5, left 0.25. degreesX 330 mirrors this with left 0.5
                // and right 0.25, and degreesX 0 drives both wheels at 0.5.
                if (degreesX > 180)
                    c.RightWheelPower = maxPower * coef;
                else
                    c.LeftWheelPower = maxPower * coef;

                return c;
            }

            /// <summary>
            /// Evaluates the heading at the eight neighbours 0.17 away in x and y, diagonals
            /// included, and returns true only if none of them points further out along its own
            /// offset. A heading h stands for the vector (-sin h, -cos h), so x*sin h &gt;= 0 means
            /// the x part points back toward the centre or is zero; the y test works the same way.
            /// The first neighbour whose heading leads away ends the test with false.
            /// </summary>
            bool CalculateLocalMinima()
            {
                for (int x = -1; x < 2; x ++)
                    for (int y = -1; y < 2; y++)
                    {
                        if (x == 0 && y == 0)
                            continue;

                        double direction =
                            CalculateDirectionDegrees(new Position(_position.X + 0.17 * x, _position.Y + 0.17 * y));

                        if (!(x * System.Math.Sin(System.Math.PI * direction / 180) >= 0))
                            return false;
                        if (!(y * System.Math.Cos(System.Math.PI * direction / 180) >= 0))
                            return false;
                   }

                return true;
            }

            /// <summary>
            /// Exponential curve (e^c - 1)/(e - 1), which gives 0 at c 0 and 1 at c 1. An e of 1
            /// would divide by zero, so the linear limit c is returned for it.
            /// </summary>
            double CoefExp(double c, double e)
            {
                return (e == 1) ? c : (Math.Pow(e, c) - 1) / (e - 1);
            }

            /// <summary>
            /// Sine curve: rises fastest near 0 and flattens toward 1.
            /// </summary>
            double CoefSin(double c)
            {
                return Math.Sin(c * Math.PI / 2);
            }

            /// <summary>
            /// One minus cosine: flat near 0 and rising steeply toward 1.
            /// </summary>
            double CoefCot(double c)
            {
                return 1 - Math.Cos(c * Math.PI / 2);
            }

            /// <summary>
            /// Identity curve, the one CalculateMotorSpeeds applies.
            /// </summary>
            double CoefLin(double c)
            {
                return c;
            }

            /// <summary>
            /// Returns true only when the obstacle was appended. Contains uses reference equality
            /// here, because Obstackle, Goal and Position do not override Equals, so a separate
            /// instance with the same coordinates is still added. If the list is null, the
            /// exception is swallowed and false is returned.
            /// </summary>
            public bool AddObstackle(Obstackle o)
            {
                try
                {
                    // An obstacle already in the list is not added again.
                    if (!_obstackles.Contains(o))
                    {
                        _obstackles.Add(o);
                        return true;
                    }
                }
                catch { }

                return false;
            }


            /// <summary>
            /// Uses the same reference-based duplicate test as AddObstackle, but has no try block,
            /// so a null Walls list throws to the caller.
            /// </summary>
            public bool AddWall(Wall w)
            {
                if (!_walls.Contains(w))
                {
                    _walls.Add(w);
                    return true;
                }

                return false; 
            }

            /// <summary>
            /// Robot position read by CalculateMotorSpeeds and the minimum test; the getter hands
            /// out the stored object itself.
            /// </summary>
            [DataMember()]
            public Position Location
            {
                get { return _position; }
                set { _position = value; }
            }

            /// <summary>
            /// Robot orientation in degrees, subtracted from headings produced by
            /// Position.ToDegrees to get the relative angle.
            /// </summary>
            [DataMember()]
            public double Orientation
            {
                get { return _orientationDegrees; }
                set { _orientationDegrees = value; }
            }

            [DataMember()]
            public Goal Destination
            {
                get { return _destination; }
                set { _destination = value; }
            }

            /// <summary>
            /// May be set to null. The heading calculation then skips obstacles, and AddObstackle
            /// returns false.
            /// </summary>
            [DataMember()]
            public List<Obstackle> Obstackles
            {
                get { return _obstackles; }
                set { _obstackles = value; }
            }

            [DataMember()]
            public List<Wall> Walls
            {
                get { return _walls; }
                set { _walls = value; }
            }     
        }
    }

    /// <summary>
    /// Messages the drive service's port accepts. Get returns the whole DriveState; Turn, Straight,
    /// Pathfind and the Pathfind-prefixed inserts carry request bodies; Finished, Stop, Iterate and
    /// Backup carry empty ones.
    /// </summary>
    [ServicePort()]
    public class DriveOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, Iterate, Finished, Stop, Turn, Straight, Backup, Pathfind, PathfindAddObstackle, PathfindAddWall, PathfindPosition, ContinuePathfind>
    {
    }

    /// <summary>
    /// Get Operation
    /// </summary>
    [DataContract]
    public class Get : Get<GetRequestType, PortSet<DriveState, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public Get()
        {
        }

        /// <summary>
        /// Get Operation
        /// </summary>
        /// <param name="body"></param>
        public Get(GetRequestType body)
            : base(body)
        {
        }

        /// <summary>
        /// Get Operation
        /// </summary>
        /// <param name="body"></param>
        /// <param name="responsePort"></param>
        public Get(GetRequestType body, PortSet<DriveState, W3C.Soap.Fault> responsePort)
            : base(body, responsePort)
        {
        }
    }

    /// <summary>
    /// Turn command. The one-argument form leaves power at 0; the three-argument form also sets
    /// power and the turn-before-pathfinding flag.
    /// </summary>
    [DataContract]
    public class Turn : Insert<TurnRequestType, PortSet<DefaultInsertResponseType, W3C.Soap.Fault>>
    {
        public Turn() { }
        public Turn(int td) : base(new TurnRequestType(td)) { }
        public Turn(int td, double pw, bool tbp) : base(new TurnRequestType(td, pw, tbp)) { }
    }

    /// <summary>
    /// Straight command. The one-argument form leaves power at 0.
    /// </summary>
    [DataContract]
    public class Straight : Insert<StraightRequestType, PortSet<DefaultInsertResponseType, W3C.Soap.Fault>>
    {
        public Straight() { }
        public Straight(int dd) : base(new StraightRequestType(dd)) { }
        public Straight(int dd, double pw) : base(new StraightRequestType(dd, pw)) { }
    }

    /// <summary>
    /// Pathfind command built from an existing pathfinding state. Its body shares that state's
    /// lists and objects and has power 0.
    /// </summary>
    [DataContract]
    public class Pathfind : Insert<PathfindRequestType, PortSet<DefaultInsertResponseType, W3C.Soap.Fault>>
    {
        public Pathfind() { }
        public Pathfind(DriveState.PathfindingState ps) : base(new PathfindRequestType(ps, 0)) { }
    }

    /// <summary>
    /// Insert carrying one obstacle for the pathfinding state.
    /// </summary>
    [DataContract]
    public class PathfindAddObstackle : Insert<PathfindAddObstackleType, PortSet<DefaultInsertResponseType, W3C.Soap.Fault>>
    {
        public PathfindAddObstackle() { }
        public PathfindAddObstackle(Obstackle o) : base(new PathfindAddObstackleType(o)) { }
    }

    /// <summary>
    /// Insert carrying one wall segment for the pathfinding state.
    /// </summary>
    [DataContract]
    public class PathfindAddWall : Insert<PathfindAddWallType, PortSet<DefaultInsertResponseType, W3C.Soap.Fault>>
    {
        public PathfindAddWall() { }
        public PathfindAddWall(Wall w) : base(new PathfindAddWallType(w)) { }
    }

    /// <summary>
    /// Insert carrying a position and orientation pair.
    /// </summary>
    [DataContract]
    public class PathfindPosition : Insert<PathfindPositionType, PortSet<DefaultInsertResponseType, W3C.Soap.Fault>>
    {
        public PathfindPosition() { }
        public PathfindPosition(Position position, double orientation) : base(new PathfindPositionType(position, orientation)) { }
    }

    /// <summary>
    /// Insert carrying a new Goal.
    /// </summary>
    [DataContract]
    public class ContinuePathfind : Insert<PathfindGoalType, PortSet<DefaultInsertResponseType, W3C.Soap.Fault>>
    {
        public ContinuePathfind() { }
        public ContinuePathfind(Goal g) : base(new PathfindGoalType(g)) { }
    }

    [DataContract]
    public class Finished : Submit<FinishedRequestType, PortSet<DefaultSubmitResponseType, W3C.Soap.Fault>>
    {
    }

    [DataContract]
    public class Stop : Submit<StopRequestType, PortSet<DefaultSubmitResponseType, W3C.Soap.Fault>>
    {
    }

    /// <summary>
    /// Iterate carries FinishedRequestType, the same empty body type as Finished.
    /// </summary>
    [DataContract]
    public class Iterate : Submit<FinishedRequestType, PortSet<DefaultSubmitResponseType, W3C.Soap.Fault>>
    {
    }

    [DataContract]
    public class Backup : Submit<BackupType, PortSet<DefaultSubmitResponseType, W3C.Soap.Fault>>
    {
    }

    [DataContract()]
    public class IterateRequestType
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public IterateRequestType()
        {
        }
    }


    [DataContract()]
    public class FinishedRequestType
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public FinishedRequestType()
        {
        }
    }

    [DataContract()]
    public class BackupType
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public BackupType()
        {
        }
    }

    [DataContract()]
    public class StopRequestType
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public StopRequestType()
        {
        }
    }

    /// <summary>
    /// Turn request
    /// </summary>
    [DataContract()]
    [DataMemberConstructor]
    public class TurnRequestType 
    {
        /// <summary>
        /// Every constructor below overwrites this initializer, so Power is 0 unless the
        /// three-argument constructor supplies a value.
        /// </summary>
        private int turnDirection = 0;
        private double turnPower = DriveState._powerDefault;
        private bool turnBeforePathfinding = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public TurnRequestType()
        {
            turnDirection = 0;
            turnPower = 0;
            turnBeforePathfinding = false;
        }

        /// <summary>
        /// Parameterised Constructor
        /// </summary>
        /// <param name="td"></param>
        public TurnRequestType(int td) 
        {
            turnDirection = td;
            turnPower = 0;
            turnBeforePathfinding = false;
        }

        /// <summary>
        /// Parametreised Constructor
        /// </summary>
        /// <param name="td">Direction</param>
        /// <param name="pw">Power</param>
        public TurnRequestType(int td, double pw, bool tbp)
        {
            turnDirection = td;
            turnPower = pw;
            turnBeforePathfinding = tbp;
        }


        [DataMember()]
        public int Direction
        {
            get { return turnDirection; }
            set { turnDirection = value; }
        }

        [DataMember()]
        public double Power
        {
            get { return turnPower; }
            set { turnPower = value; }
        }

        public bool TurnBeforePathfinding
        {
            get { return turnBeforePathfinding; }
            set { turnBeforePathfinding = value; }
        }
    }

    /// <summary>
    /// Straight request
    /// </summary>
    [DataContract()]
    [DataMemberConstructor]
    public class StraightRequestType
    {
        /// <summary>
        /// Direction and power both start at 0; the one-argument constructor also leaves power at
        /// 0.
        /// </summary>
        private int driveDirection;
        private double drivePower;

        public StraightRequestType()
        {
            driveDirection = 0;
            drivePower = 0;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dd"></param>
        public StraightRequestType(int dd)
        {
            driveDirection = dd;
            drivePower = 0;
        }

        /// <summary>
        /// Parametrized Constructor
        /// </summary>
        /// <param name="dd">Drive Direction</param>
        /// <param name="pw">Drive Power</param>
        public StraightRequestType(int dd, double pw)
        {
            driveDirection = dd;
            drivePower = pw;
        }

        [DataMember()]
        public int Direction
        {
            get { return driveDirection; }
            set { driveDirection = value; }
        }

        [DataMember()]
        public double Power
        {
            get { return drivePower; }
            set { drivePower = value; }
        }
    }

    /// <summary>
    /// Pathfinding request
    /// </summary>
    [DataContract]
    [DataMemberConstructor]
    public class PathfindRequestType : DriveState.PathfindingState
    {
       /// <summary>
       /// Drive power added on top of the inherited pathfinding state, so one request body carries
       /// goal, obstacles, walls, pose and power together.
       /// </summary>
       private double drivePower;

        public PathfindRequestType()
        {
            drivePower = 0;
        }

        /// <summary>
        /// pw defaults to 0. The base copy constructor shares ps's lists and objects rather than
        /// copying them.
        /// </summary>
        public PathfindRequestType(DriveState.PathfindingState ps, double pw = 0) : base(ps) { drivePower = pw; }

        [DataMember()]
        public double Power
        {
            get { return drivePower; }
            set { drivePower = value; }
        }

    }


    /// <summary>
    /// 2-D point or vector stored in an XNA Vector2. Every coordinate is held as a float and
    /// rounded to one, even though the API uses double.
    /// </summary>
    [DataContract()]
    [DataMemberConstructor]
    public class Position : System.ICloneable
    {
        protected Vector2 _pos = new Vector2(0, 0);

        [DataMember()]
        public double X 
        { 
            get 
            { 
                return _pos.X;
            }
            set
            {
                _pos.X = (float)value;
            }
        }
        [DataMember()]
        public double Y
        {
            get
            {
                return _pos.Y;
            }
            set
            {
                _pos.Y = (float)value;
            }
        }

        public double Distance(Vector2 v) { return Vector2.Distance(_pos, v); }
        public double Distance(Position v) { return Vector2.Distance(_pos, v.Vector2); }

        public double DistanceSquared(Vector2 v) { return Vector2.DistanceSquared(_pos, v); }
        public double DistanceSquared(Position v) { return Vector2.DistanceSquared(_pos, v.Vector2); }

        /// <summary>
        /// Distance from the origin, which is the vector's length when the Position is used as a
        /// direction.
        /// </summary>
        public double Length() { return _pos.Length();  }

        public double LengthSquared() { return _pos.LengthSquared(); }

        /// <summary>
        /// Worked check: (0,-1) gives Atan2(0,1) = 0, so 0; (-1,0) gives Atan2(-1,0) = -90 degrees,
        /// which times -1 is 90.
        /// </summary>
        public double ToDegrees()
        {
            // Angle in [0,360) as the robot's heading counts it: (0,-1) gives 0, (-1,0) gives 90
            // and (1,0) gives 270.
            return ((Math.Atan2(X, -Y) * -180.0 / Math.PI) + 360) % 360;
        }

        /// <summary>
        /// Vector2 is a struct, so the getter returns a copy; changing that copy does not change
        /// the Position unless it is written back through the setter.
        /// </summary>
        public Vector2 Vector2
        {
            get { return _pos; }
            set { _pos = value; }
        }

        public Position()
        {
            _pos = Vector2.Zero;
        }

        public Position(Vector2 v)
        {
            _pos = v;
        }

        /// <summary>
        /// Goes through the X and Y setters, so both values are cast to float.
        /// </summary>
        public Position(double x, double y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Operators work component-wise. + and - with a double shift both coordinates; * and /
        /// with another Position multiply or divide each coordinate pair; with a double they scale
        /// both. Each returns a new plain Position, even when an operand is a Goal or Obstackle.
        /// </summary>
        public static Position operator+(Position p1, Position p2)
        {
            return new Position(p1.Vector2 + p2.Vector2);
        }

        public static Position operator +(Position p, double d)
        {
            return new Position(p.Vector2 + new Vector2((float)d, (float)d));
        }

        public static Position operator-(Position p1, Position p2)
        {
            return new Position(p1.Vector2 - p2.Vector2);
        }

        public static Position operator -(Position p, double d)
        {
            return new Position(p.Vector2 - new Vector2((float)d, (float)d));
        }

        public static Position operator*(Position p1, Position p2)
        {
            return new Position(p1.Vector2 * p2.Vector2);
        }

        public static Position operator *(Position p, double d)
        {
            return new Position(p.Vector2 * new Vector2((float)d, (float)d));
        }

        public static Position operator /(Position p1, Position p2)
        {
            return new Position(p1.Vector2 / p2.Vector2);
        }

        public static Position operator /(Position p, double d)
        {
            // Dividing by 0 gives infinities or NaN under float rules instead of throwing.
            return new Position(p.Vector2 / new Vector2((float)d, (float)d));
        }

        public static Position operator -(Position p)
        {
            return p * (-1);
        }

        /// <summary>
        /// Copies only X and Y into a new Position.
        /// </summary>
        public object Clone()
        {
           return new Position(X, Y);
        }
    }

    /// <summary>
    /// A point with an intensity I, which scales its pull or push, and a range R, the distance
    /// within which obstacles and walls act. The parameterless constructor leaves R at
    /// double.MaxValue, while the coordinate constructors default R to 0.
    /// </summary>
    [DataContract()]
    [DataMemberConstructor]
    public class Goal : Position, System.ICloneable
    {
        protected double _intensity = 1;
        protected double _range = double.MaxValue;

        [DataMember()]
        public double I
        {
            get { return _intensity; }
            set { _intensity = value; }
        }

        [DataMember()]
        public double R
        {
            get { return _range; }
            set { _range = value; }
        }

        /// <summary>
        /// Position at the origin with unlimited range.
        /// </summary>
        public Goal(double i = 1)
        {
            _intensity = i;
        }

        public Goal(double x, double y, double i = 1, double r = 0) : base(x,y)
        {
            _intensity = i;
            _range = r;
        }

        public Goal(Vector2 v, double i = 1, double r = 0) : base(v)
        {
            _intensity = i;
            _range = r;
        }
    }



    [DataContract]
    [DataMemberConstructor]
    public class Obstackle : Goal, System.ICloneable
    {
        public Obstackle() : base()
        {
           _range = double.MaxValue;
        }

        public Obstackle(double x, double y, double i = 1, double r = double.MaxValue) : base(x,y,i,r)
        {
        }

        /// <summary>
        /// Copies coordinates, intensity and range. Because Obstackle lists ICloneable itself,
        /// cloning through that interface reaches this method and yields an Obstackle.
        /// </summary>
        public object Clone()
        {
            return new Obstackle(X, Y, I, R);
        }
    }

    [DataContract()]
    [DataMemberConstructor]
    public class Wall : System.ICloneable
    {
        private Obstackle _dest = new Obstackle();

        private Position _pos = new Position();

        double _lengthSquared;

        /// <summary>
        /// Changing the start or end Position objects directly, for example ones passed to
        /// Wall(Position, Obstackle), bypasses this method and leaves the cached length stale.
        /// </summary>
        private void RecalculateLength()
        {
            _lengthSquared = Math.Pow(_dest.Distance(_pos), 2);
        }

        [DataMember()]
        public double X1
        {
            get
            {
                return _pos.X;
            }
            set
            {
                _pos.X = value;
                RecalculateLength();
            }
        }
        [DataMember()]
        public double Y1
        {
            get
            {
                return _pos.Y;
            }
            set
            {
                _pos.Y = value;
                RecalculateLength();
            }
        }
        [DataMember()]
        public double X2
        {
            get
            {
                return _dest.X;
            }
            set
            {
                _dest.X = value;
                RecalculateLength();
            }
        }
        [DataMember()]
        public double Y2
        {
            get
            {
                return _dest.Y;
            }
            set
            {
                _dest.Y = value;
                RecalculateLength();
            }
        }

        /// <summary>
        /// Intensity and range are stored on the end-point object.
        /// </summary>
        [DataMember()]
        public double I
        {
            get { return _dest.I; }
            set { _dest.I = value; }
        }

        [DataMember()]
        public double R
        {
            get { return _dest.R; }
            set { _dest.R = value; }
        }

        /// <summary>
        /// X coordinate of the segment's closest point to v.
        /// </summary>
        public double X(Position v)
        {
            Position p = Projection(v);
            return (p == null) ? Double.MaxValue : p.X;
        }

        /// <summary>
        /// Y coordinate of the segment's closest point to v.
        /// </summary>
        public double Y(Position v)
        {
            Position p = Projection(v);
            return (p == null) ? Double.MaxValue : p.Y;
        }

        /// <summary>
        /// Closest point on the segment. t is v's projection onto the segment direction as a
        /// fraction of its length, clamped to the end points. Example: wall (0,0)-(2,0) and v (1,3)
        /// give dot 2, length squared 4, t 0.5, result (1,0); v (-1,1) gives t -0.5 and so the
        /// start point.
        /// </summary>
        public Position Projection (Position v)
        {
            // A zero-length wall, such as one from the parameterless constructor, has no
            // direction, so its start point stands for the whole wall and the division below is
            // avoided.
            if (_lengthSquared == 0)
                return _pos;

            double t = Vector2.Dot(v.Vector2 - _pos.Vector2, _dest.Vector2 - _pos.Vector2) / _lengthSquared;
            // Both clamped cases return the stored start or end object itself, not a copy, so
            // changing the returned Position moves the wall.
            if (t < 0)
                return _pos;
            if (t > 1)
                return _dest;

            return _pos + (_dest - _pos)*t;
        }

        /// <summary>
        /// Distance from v to the segment's closest point.
        /// </summary>
        public double Distance(Position v)
        {
            Position p = Projection(v);
            return (p == null) ? Double.MaxValue : v.Distance(p);
        }
        public double DistanceSquared(Position v)
        {
            Position p = Projection(v);
            return (p == null) ? Double.MaxValue : v.DistanceSquared(Projection(p));
        }

        public double Length() { return Math.Sqrt(_lengthSquared); }

        public double LengthSquared() { return _lengthSquared; }

        /// <summary>
        /// Both ends are at the origin, so the length is 0 until coordinates are set.
        /// </summary>
        public Wall() 
        {
            RecalculateLength();
        }

        /// <summary>
        /// Keeps references to p1 and p2 instead of copying them.
        /// </summary>
        public Wall(Position p1, Obstackle p2)
        {
            _pos = p1;
            _dest = p2;
            RecalculateLength();
        }

        /// <summary>
        /// Intensity defaults to 1 and range to unlimited.
        /// </summary>
        public Wall(double x1, double y1, double x2, double y2, double i = 1, double r = double.MaxValue)
        {
            _pos = new Position(x1, y1);
            _dest = new Obstackle(x2, y2, i, r);
            RecalculateLength();
        }

        public object Clone()
        {
            return new Wall(X1, Y1, X2, Y2, I, R);
        }
    }
}
