/*
 * Holds the data contract and message types for a DSS service that keeps a room map, the robot's
 * position, a path and a command controller. Assigning a non-null room list to Map also picks the
 * home base and works out the map's size and offset from the room shapes. RobotCommand either
 * drives the robot directly through the drive port or starts routing through the localization
 * port. Direct drive is bounded by an expiry time that TimerTick checks whenever a true value
 * arrives. MainServiceOperations lists the operations the service accepts, and MapUpdate carries a
 * MapUpdateType as an Update message.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using W3C.Soap;

using MainService.Proxy;

using WebCam.Proxy;
using ClipperLib.Proxy;
using IRComm = IRobotComm.Proxy;

namespace MainService
{
    using Localization = Localization.Proxy;
    using Drive = Drive.Proxy;

    [Contract]
    public sealed class Contract
    {
        /// <summary>
        /// The DSS contract identifier for this service; it names the service, so changing it
        /// changes which service proxies and partners refer to.
        /// </summary>
        [DataMember]
        public const string Identifier = "http://schemas.tempuri.org/2013/04/mainservice.html";
    }

    [DataContract]
    public class MainServiceState
    {
        [DataMember]
        public int RobotWidth;

        /// <summary>
        /// Public backing field with no DataMember; writing it directly skips the setter, so
        /// MapWidth, MapHeight, the offsets and MapHomeBase are not recomputed.
        /// </summary>
        public List<Localization.Room> _map = new List<Localization.Room>();
        [DataMember]
        public List<Localization.Room> Map
        {
            get
            {
                return _map;
            }
            // A null value is stored as-is and leaves the derived size, offset and home base at
            // their previous values.
            set
            {
                if (value != null)
                {
                    double xmin, ymin;
                    xmin = ymin = double.MaxValue;

                    double xmax, ymax;
                    xmax = ymax = double.MinValue;


                    // Each room with a non-null HomeBase overwrites the last one, so the last such
                    // room in the list wins. If no room has one, MapHomeBase keeps its previous
                    // value.
                    foreach (Localization.Room room in value)
                    {
                        if (room.HomeBase != null)
                        {
                            MapHomeBase = room.HomeBase;
                        }
                        
                    }
                    // Bounding box over every shape point, e.g. points (2,3) and (10,7) give xmin
                    // 2, xmax 10, ymin 3, ymax 7, so MapWidth 8, MapHeight 4, MapOffsetX 2,
                    // MapOffsetY 3.
                    foreach (Localization.Room room in value)
                    {
                        if (room.Shape != null)
                        {
                            foreach (IntPoint point in room.Shape)
                            {
                                if (point.x < xmin) xmin = point.x;
                                if (point.x > xmax) xmax = point.x;
                                if (point.y < ymin) ymin = point.y;
                                if (point.y > ymax) ymax = point.y;
                            }
                        }
                    }

                    // When no room has a shape, the map has no size and no offset.
                    if (xmin > xmax)
                    {
                        xmin = xmax = ymin = ymax = 0;
                    }
                    // The size is max minus min, not a point count, so a single point gives width
                    // and height 0.
                    MapWidth = (int)(xmax - xmin);
                    MapHeight = (int)(ymax - ymin);
                    MapOffsetX = (int)xmin;
                    MapOffsetY = (int)ymin;

                }
                this._map = value;
            }
        }
        [DataMember]
        public int MapHeight { get; set; }
        [DataMember]
        public int MapWidth { get; set; }
        [DataMember]
        public int MapOffsetX { get; set; }
        [DataMember]
        public int MapOffsetY { get; set; }

        /// <summary>
        /// These start as empty instances rather than null.
        /// </summary>
        [DataMember]
        public Localization.Room TempMap = new Localization.Room();
        [DataMember]
        public List<Localization.Position> Path = new List<Localization.Position>();
        [DataMember]
        public Localization.RobotPositionType MapPosition = new Localization.RobotPositionType();
        [DataMember]
        public Localization.RobotPositionType MapHomeBase = new Localization.RobotPositionType();


        /// <summary>
        /// Not a DataMember, so the command controller with its ports and timing state is left out
        /// of the serialized state.
        /// </summary>
        public RobotCommand Command = new RobotCommand();
    }

    [DataContract]
    [DataMemberConstructor]
    public class MapUpdateType
    {
        [DataMember]
        public UpdateType Type { get; set; }

        [DataMember]
        public Localization.RobotPositionType Position { get; set; }

        [DataMember]
        public List<Localization.Obstackle> Obstackles { get; set; }

        [DataMember]
        public List<Localization.Wall> Walls { get; set; }

        [DataMember]
        public List<Localization.Position> Path { get; set; }

        /// <summary>
        /// Gives an update of type None with every list and the position null.
        /// </summary>
        public MapUpdateType()
            : this(UpdateType.None, null, null, null, null)
        {
        }

        public MapUpdateType(UpdateType type = UpdateType.None, Localization.RobotPositionType pos = null, List<Localization.Obstackle> obstackles = null, List<Localization.Wall> walls = null, List<Localization.Position> path = null)
        {
            this.Type = type;
            this.Position = pos;
            this.Obstackles = obstackles;
            this.Walls = walls;
            this.Path = path;
        }

        [DataContract]
        public enum UpdateType
        {
            None,
            Add,
            Replace
        }
    }

    [DataContract]
    public class RobotCommand
    {
        [DataContract]
        public enum Author
        {
            None,
            Server,
            Http,
            Terminal,
            Voice
        }

        [DataContract]
        public enum CommandType
        {
            None,
            ResetPos,
            GotoName,
            GotoPos,
            DriveAhead,
            DriveBack,
            DriveLeft,
            DriveRight,
            Stop
        }


        

        /// <summary>
        /// Idle after Init or Stop, DirectDrive after any Go method, Pathfinding after DoPathfind.
        /// TimerTick only acts in DirectDrive, and Execute only cancels routing in Pathfinding.
        /// </summary>
        enum State
        {
            Idle,
            Pathfinding,
            DirectDrive
        }

        /// <summary>
        /// These must be assigned before Execute, Stop, a Go method or DoPathfind runs, since those
        /// calls dereference them.
        /// </summary>
        public Drive.DriveOperations _drivePort;
        public Localization.LocalizationOperations _localizationPort; 

        private State _state;
        private CommandType _type;
        private Author _author;
        /// <summary>
        /// Length of one direct-drive burst in milliseconds: a command issued at time t expires at
        /// t + 3000 ms unless another command moves the expiry.
        /// </summary>
        static int _expireInterval = 3000;
        DateTime _issueed = new DateTime(), _expire = new DateTime();


        public bool IsPathFinding()
        {
            if (_state != State.Pathfinding)
            {
                return false;
            }
            return true;   
        }


        /// <summary>
        /// If a route is in progress, a StopPathfinding request is sent first; both of its response
        /// handlers ignore the reply.
        /// </summary>
        public bool Execute(CommandType command, Author author)
        {
            Boolean isCommitted = false;
            if (_state == State.Pathfinding)
            {
                Arbiter.Choice(
                _localizationPort.StopPathfinding(),
                delegate(Localization.CommandResponseType r)
                {
                },
                delegate(W3C.Soap.Fault f)
                {
                });
            }



            // Stop returns at once. Each drive command starts motion and then falls into the
            // ResetPos branch, which records the command and arms the expiry. ResetPos, GotoName
            // and GotoPos only record and arm, and they return false because isCommitted stays
            // false.
            switch (command)
            {
                case CommandType.Stop:
                    return Stop();
                
                case CommandType.DriveAhead:
                    isCommitted = GoAhead();
                    goto case CommandType.ResetPos;
                
                case CommandType.DriveBack:
                    isCommitted = GoBack();
                    goto case CommandType.ResetPos;
                
                case CommandType.DriveLeft:
                    isCommitted = GoLeft();
                    goto case CommandType.ResetPos;

                case CommandType.DriveRight:
                    isCommitted = GoRight();
                    goto case CommandType.ResetPos;


                case CommandType.ResetPos:
                case CommandType.GotoName:
                case CommandType.GotoPos:
                    _type = command;
                    _issueed = DateTime.Now;
                    _expire = DateTime.Now.AddMilliseconds(_expireInterval);

                    // A true post is what TimerTick acts on, and false makes it return at once. So
                    // Http, Terminal and Voice commands get an expiry check, and Server commands
                    // do not. Any other author returns false before _author is set.
                    switch(author)
                    {
                        case Author.Http:
                        case Author.Terminal:
                        case Author.Voice:
                            TimerPort.Post(true);
                            break;

                        case Author.Server:
                            TimerPort.Post(false);
                            break;

                                    
                        default:
                            return false;
                    }



                    _author = author;
                    return isCommitted;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Halts the drive, resets _expire to the default DateTime and goes Idle. It always returns
        /// true.
        /// </summary>
        public bool Stop()
        {
            _drivePort.Stop();
            _expire = new DateTime();
            _state = State.Idle;
            _type = CommandType.Stop;
            return  true;
        }
        private bool GoAhead()
        {
            _state = State.DirectDrive;
            // The sign of the first argument picks the direction: +1 here, -1 in GoBack. The Turn
            // calls use +1 for left and -1 for right, all with 0.5 as the second argument.
            _drivePort.Straight(1, 0.5);
               return true;                
        }

        private bool GoBack()
        {
            _state = State.DirectDrive;
            _drivePort.Straight(-1, 0.5);
            return true;
        }

        private bool GoLeft()
        {
            _state = State.DirectDrive;
            _drivePort.Turn(1, 0.5);
            
            
            return true;
        }

        private bool GoRight()
        {
            _state = State.DirectDrive;
            _drivePort.Turn(-1, 0.5);
            return true;
        }

        /// <summary>
        /// The response port of the GotoName request is posted to PathfindPort so a receiver can
        /// act when Localization answers. Entering Pathfinding makes the next Execute cancel this
        /// route. Execute is not involved, so no expiry is armed.
        /// </summary>
        public bool DoPathfind(string position)
        {
            _state = State.Pathfinding;
            PathfindPort.Post(_localizationPort.GotoName(position));
            return true;
        }

        /// <summary>
        /// Same as the named variant, but the route goes to coordinates through GotoPosition.
        /// </summary>
        public bool DoPathfind(double x, double y)
        {
            _state = State.Pathfinding;
            PathfindPort.Post(_localizationPort.GotoPosition(x, y));
            return true;
        }


        public bool Init()
        {
            _state = State.Idle;
            return true;
        }


        public Port<bool> TimerPort = new Port<bool>();
        /// <summary>
        /// Each route's response port, so its success or failure can be told once Localization answers.
        /// </summary>
        public Port<PortSet<Localization.CommandResponseType, W3C.Soap.Fault>> PathfindPort = new Port<PortSet<Localization.CommandResponseType, W3C.Soap.Fault>>();
       


        public RobotCommand()
        {
            Init();
            
        }

        /// <summary>
        /// Replaces the default TimerPort with the caller's port, so ticks and expiry posts go
        /// through a port the owner controls.
        /// </summary>
        public RobotCommand(Port<Boolean> p)
        {
            Init();
            this.TimerPort = p;
        }

        /// <summary>
        /// Only a true value in DirectDrive is checked. When expired, Stop runs and !Stop() posts
        /// false, which TimerTick ignores, so the post cannot retrigger itself. Before expiry
        /// nothing happens, so a later true must arrive for the check to repeat.
        /// </summary>
        public void TimerTick(bool i)
        {
            if (i != true)
                return;
            if (_state != State.DirectDrive)
                return;
            if (DateTime.Now >= _expire)
            {
                TimerPort.Post(!Stop());
            }

        }
    }





    /// <summary>
    /// MainService Operations Port
    /// </summary>
	[ServicePort]
    public class MainServiceOperations : PortSet<DsspDefaultLookup, DsspDefaultDrop, Get, Subscribe, MapUpdate, HttpGet, HttpPost, HttpQuery>{}


	/// <summary>
	/// MainService Get Operation
	/// </summary>
	public class Get : Get<GetRequestType, PortSet<MainServiceState, Fault>>
	{
		/// <summary>
		/// Creates a new instance of Get
		/// </summary>
		public Get()
		{
		}

		/// <summary>
		/// Creates a new instance of Get
		/// </summary>
		/// <param name="body">Request message body</param>
		public Get(GetRequestType body) : base(body)
		{
		}

		/// <summary>
		/// Creates a new instance of Get
		/// </summary>
		/// <param name="body">Request message body</param>
		/// <param name="responsePort">Response port for the message</param>
		public Get(GetRequestType body, PortSet<MainServiceState, Fault> responsePort) : base(body, responsePort)
		{
		}
	}

	/// <summary>
	/// MainService Subscribe Operation
	/// </summary>
	public class Subscribe : Subscribe<SubscribeRequestType, PortSet<SubscribeResponseType, Fault>>
	{
		/// <summary>
		/// Creates a new instance of Subscribe
		/// </summary>
		public Subscribe()
		{
		}

		/// <summary>
		/// Creates a new instance of Subscribe
		/// </summary>
		/// <param name="body">Request message body</param>
		public Subscribe(SubscribeRequestType body) : base(body)
		{
		}

		/// <summary>
		/// Creates a new instance of Subscribe
		/// </summary>
		/// <param name="body">Request message body</param>
		/// <param name="responsePort">Response port for the message</param>
		public Subscribe(SubscribeRequestType body, PortSet<SubscribeResponseType, W3C.Soap.Fault> responsePort) : base(body, responsePort)
		{
		}
  }

  /// <summary>
  /// DSS Update operation whose body is a MapUpdateType and whose reply is a default update
  /// response or a Fault.
  /// </summary>
  [DataContract]
	public class MapUpdate : Microsoft.Dss.ServiceModel.Dssp.Update<MapUpdateType, PortSet<DefaultUpdateResponseType, W3C.Soap.Fault>>{
       public MapUpdate() : base(new MapUpdateType())
	  {
	  }

      public MapUpdate(MapUpdateType t)
          : base(t)
      {
      }

      /// <summary>
      /// Only type, pos, obstackles, walls and path go into the MapUpdateType body.
      /// </summary>
      public MapUpdate(MapUpdateType.UpdateType type, Localization.RobotPositionType pos = null, List<Localization.Obstackle> obstackles = null, List<Localization.Wall> walls = null, List<Localization.Position> path = null, int offsetx = 0, int offsety = 0, int width = 0, int height = 0)
          : base(new MapUpdateType(type, pos, obstackles, walls, path))
      {
      }
  }
}
