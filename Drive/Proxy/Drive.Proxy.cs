/*
 * Defines the drive service's state and request records: DriveState with an optional nested
 * PathfindingState, the geometry records Position, Goal, Obstackle and Wall, and the request
 * bodies that carry the turn, straight, stop, finished, backup, pathfind and add operations. Each
 * type implements the same four operations. CopyTo fills a caller-supplied instance of the same
 * type, Clone allocates a fresh instance and delegates to CopyTo, Serialize writes fields to a
 * BinaryWriter in a fixed order, and Deserialize reads that order back into the current instance
 * and returns it. Optional references are written behind a one-byte presence flag, and lists
 * behind a flag plus an Int32 count. Subclass overrides call the base method first, so a derived
 * record's bytes are its base's bytes followed by its own.
 */
namespace Drive.Proxy
{

    /// <summary>
    /// Top-level state record holding a mode, a Power value, two integers and an optional
    /// PathfindingState. With Pathfind null its binary form is 21 bytes: a four-byte mode, an
    /// eight-byte Power, two four-byte integers and one zero flag byte. With Pathfind set, the flag
    /// is 1 and the full PathfindingState record follows it.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "DriveState")]
    [Microsoft.Dss.Core.Attributes.DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
    public class DriveState : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        /// <summary>
        /// Kept as ModeType in memory but written and read through an int cast, so the stream
        /// carries only the numeric value of the cast.
        /// </summary>
        private ModeType _State;
        
        private double _Power;
        
        private int _Turn;
        
        private int _Straight;
        
        /// <summary>
        /// May be null. Serialize records null as a zero flag byte, and CopyTo and Deserialize then
        /// do nothing for this field.
        /// </summary>
        private PathfindingState _Pathfind;

        /// <summary>
        /// Leaves every numeric field at zero and Pathfind null, so serializing a fresh instance
        /// gives four zero fields followed by a zero flag byte.
        /// </summary>
        public DriveState()
        {
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        public ModeType State
        {
            get
            {
                return _State;
            }
            set
            {
                _State = value;
            }
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        public double Power
        {
            get
            {
                return _Power;
            }
            set
            {
                _Power = value;
            }
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        public int Turn
        {
            get
            {
                return _Turn;
            }
            set
            {
                _Turn = value;
            }
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        public int Straight
        {
            get
            {
                return _Straight;
            }
            set
            {
                _Straight = value;
            }
        }

        /// <summary>
        /// The getter hands out the stored reference itself, so changes made through it alter this
        /// state; Clone gives an independent snapshot instead.
        /// </summary>
        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        public PathfindingState Pathfind
        {
            get
            {
                return _Pathfind;
            }
            set
            {
                _Pathfind = value;
            }
        }

        /// <summary>
        /// Casts target to DriveState, so a target of any other type raises InvalidCastException
        /// before any field is written. Value fields are assigned directly. Pathfind goes through
        /// its own CopyTo, so the target gets separate copies of the nested location, destination
        /// and lists rather than the source's objects.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            DriveState typedTarget = ((DriveState)(target));
            typedTarget._State = _State;
            typedTarget._Power = _Power;
            typedTarget._Turn = _Turn;
            typedTarget._Straight = _Straight;
            if ((_Pathfind != null))
            {
                // The nested state is built in a new instance and only then assigned to the
                // target, replacing whatever PathfindingState the target held rather than editing
                // it in place.
                PathfindingState tmpPathfind = new PathfindingState();
                ((Microsoft.Dss.Core.IDssSerializable)(_Pathfind)).CopyTo(((Microsoft.Dss.Core.IDssSerializable)(tmpPathfind)));
                typedTarget._Pathfind = tmpPathfind;
            }
        }
        
        /// <summary>
        /// Returns the deep copy typed as object; callers cast it back to DriveState.
        /// </summary>
        public virtual object Clone()
        {
            DriveState retObj = new DriveState();
            CopyTo(retObj);
            return retObj;
        }
        
        /// <summary>
        /// Writes the fields positionally, with no names, tags or lengths. Deserialize reads the
        /// same sequence, so the statement order here is the binary format, and any reordering must
        /// be mirrored there.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(((int)(_State)));
            writer.Write(_Power);
            writer.Write(_Turn);
            writer.Write(_Straight);
            // A presence byte comes before the nested record: 0 means null and nothing follows, 1
            // means a complete PathfindingState record follows.
            if ((_Pathfind == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                ((Microsoft.Dss.Core.IDssSerializable)(_Pathfind)).Serialize(writer);
            }
        }
        
        /// <summary>
        /// Overwrites this instance from the reader and returns this, which lets callers write new
        /// T().Deserialize(reader) as one expression. If the stream ends early, BinaryReader throws
        /// EndOfStreamException, and fields read before that point keep their new values.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _State = ((ModeType)(reader.ReadInt32()));
            _Power = reader.ReadDouble();
            _Turn = reader.ReadInt32();
            _Straight = reader.ReadInt32();
            // Any nonzero flag byte counts as present, not only the value 1 that Serialize writes.
            if ((reader.ReadByte() != 0))
            {
                // Deserialize returns the same new instance it filled, so the cast result is that
                // freshly read PathfindingState.
                _Pathfind = ((PathfindingState)(((Microsoft.Dss.Core.IDssSerializable)(new PathfindingState())).Deserialize(reader)));
            }
            return this;
        }

        /// <summary>
        /// Pathfinding snapshot made of a location, an orientation, an optional destination and
        /// optional lists of obstacles and walls. PathfindRequestType derives from it and writes
        /// its Power value after these bytes.
        /// </summary>
        [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "PathfindingState")]
        [Microsoft.Dss.Core.Attributes.DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
        public class PathfindingState : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
        {
            
            /// <summary>
            /// Optional. A null value is written as a single zero flag byte with no coordinates
            /// after it.
            /// </summary>
            private Position _Location;
            
            private double _Orientation;
            
            private Goal _Destination;
            
            /// <summary>
            /// Null and empty are distinct states. Null writes one zero byte, while an empty list
            /// writes flag 1 and a count of 0 (five bytes). Entries inside the list may also be
            /// null.
            /// </summary>
            private System.Collections.Generic.List<Obstackle> _Obstackles;
            
            private System.Collections.Generic.List<Wall> _Walls;

            public PathfindingState()
            {
            }

            /// <summary>
            /// Stores the given references directly without copying them, so later changes the
            /// caller makes to these lists show through this object. Use Clone to detach it.
            /// </summary>
            public PathfindingState(Position location, double orientation, Goal destination, System.Collections.Generic.List<Obstackle> obstackles, System.Collections.Generic.List<Wall> walls)
            {
                this._Location = location;
                this._Orientation = orientation;
                this._Destination = destination;
                this._Obstackles = obstackles;
                this._Walls = walls;
            }

            /// <summary>
            /// The DataMemberConstructor orders 1 to 5 on these properties follow the parameter
            /// order of the five-argument constructor.
            /// </summary>
            [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=1)]
            public Position Location
            {
                get
                {
                    return _Location;
                }
                set
                {
                    _Location = value;
                }
            }

            [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=2)]
            public double Orientation
            {
                get
                {
                    return _Orientation;
                }
                set
                {
                    _Orientation = value;
                }
            }

            [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=3)]
            public Goal Destination
            {
                get
                {
                    return _Destination;
                }
                set
                {
                    _Destination = value;
                }
            }

            [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=4)]
            public System.Collections.Generic.List<Obstackle> Obstackles
            {
                get
                {
                    return _Obstackles;
                }
                set
                {
                    _Obstackles = value;
                }
            }

            [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=5)]
            public System.Collections.Generic.List<Wall> Walls
            {
                get
                {
                    return _Walls;
                }
                set
                {
                    _Walls = value;
                }
            }

            /// <summary>
            /// Produces a deep copy. Location and Destination get new instances filled by their own
            /// CopyTo, and each list is rebuilt element by element into a new list. Edits to the
            /// copy's lists or items therefore do not reach the source. A target that is not a
            /// PathfindingState raises InvalidCastException.
            /// </summary>
            public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
            {
                PathfindingState typedTarget = ((PathfindingState)(target));
                if ((_Location != null))
                {
                    Position tmpLocation = new Position();
                    ((Microsoft.Dss.Core.IDssSerializable)(_Location)).CopyTo(((Microsoft.Dss.Core.IDssSerializable)(tmpLocation)));
                    typedTarget._Location = tmpLocation;
                }
                // Orientation is a plain double, so a direct assignment is already a full copy.
                typedTarget._Orientation = _Orientation;
                if ((_Destination != null))
                {
                    Goal tmpDestination = new Goal();
                    ((Microsoft.Dss.Core.IDssSerializable)(_Destination)).CopyTo(((Microsoft.Dss.Core.IDssSerializable)(tmpDestination)));
                    typedTarget._Destination = tmpDestination;
                }
                if ((_Obstackles != null))
                {
                    // The count is read once and serves as both the new list's capacity and the
                    // loop bound. Example: a source list [A, null, B] yields a new three-element
                    // list holding a copy of A, null, and a copy of B, in the same positions.
                    int _Obstacklescount = _Obstackles.Count;
                    System.Collections.Generic.List<Obstackle> tmpObstackles = new System.Collections.Generic.List<Obstackle>(_Obstacklescount);
                    for (int i = 0; (i < _Obstacklescount); i = (i + 1))
                    {
                        // Starts as the default (null), so a null source entry is added as null
                        // instead of being skipped, keeping indexes aligned with the source.
                        Obstackle _Obstackles_item = default(Obstackle);
                        if ((_Obstackles[i] != null))
                        {
                            Obstackle tmpObstackles_item = new Obstackle();
                            ((Microsoft.Dss.Core.IDssSerializable)(_Obstackles[i])).CopyTo(((Microsoft.Dss.Core.IDssSerializable)(tmpObstackles_item)));
                            _Obstackles_item = tmpObstackles_item;
                        }
                        tmpObstackles.Add(_Obstackles_item);
                    }
                    typedTarget._Obstackles = tmpObstackles;
                }
                if ((_Walls != null))
                {
                    // Walls are copied the same way as obstacles: same count and order, nulls kept
                    // as nulls, and each present Wall copied into a new instance.
                    int _Wallscount = _Walls.Count;
                    System.Collections.Generic.List<Wall> tmpWalls = new System.Collections.Generic.List<Wall>(_Wallscount);
                    for (int i = 0; (i < _Wallscount); i = (i + 1))
                    {
                        Wall _Walls_item = default(Wall);
                        if ((_Walls[i] != null))
                        {
                            Wall tmpWalls_item = new Wall();
                            ((Microsoft.Dss.Core.IDssSerializable)(_Walls[i])).CopyTo(((Microsoft.Dss.Core.IDssSerializable)(tmpWalls_item)));
                            _Walls_item = tmpWalls_item;
                        }
                        tmpWalls.Add(_Walls_item);
                    }
                    typedTarget._Walls = tmpWalls;
                }
            }
            
            /// <summary>
            /// Clone builds the deep copy on a fresh PathfindingState through CopyTo above.
            /// </summary>
            public virtual object Clone()
            {
                PathfindingState retObj = new PathfindingState();
                CopyTo(retObj);
                return retObj;
            }
            
            /// <summary>
            /// Layout: a flag and a 16-byte Position, an 8-byte Orientation, a flag and a 32-byte
            /// Goal, then for obstacles a flag, an Int32 count and per-entry flag plus 32 bytes,
            /// then the same for walls with 48-byte entries. Example: a location, no destination,
            /// an empty obstacle list and null walls give 17 + 8 + 1 + 5 + 1 = 32 bytes.
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                if ((_Location == null))
                {
                    writer.Write(((byte)(0)));
                }
                else
                {
                    writer.Write(((byte)(1)));
                    ((Microsoft.Dss.Core.IDssSerializable)(_Location)).Serialize(writer);
                }
                // Orientation is written unconditionally, so it has no presence flag even though
                // the fields on either side of it do.
                writer.Write(_Orientation);
                if ((_Destination == null))
                {
                    writer.Write(((byte)(0)));
                }
                else
                {
                    writer.Write(((byte)(1)));
                    ((Microsoft.Dss.Core.IDssSerializable)(_Destination)).Serialize(writer);
                }
                if ((_Obstackles == null))
                {
                    writer.Write(((byte)(0)));
                }
                else
                {
                    writer.Write(((byte)(1)));
                    // The count goes before the entries so Deserialize can size the list and knows
                    // how many per-entry flags to read.
                    writer.Write(_Obstackles.Count);
                    for (int i = 0; (i < _Obstackles.Count); i = (i + 1))
                    {
                        // Each entry carries its own presence byte, so a null obstacle costs one
                        // byte and is restored as null at the same index.
                        if ((_Obstackles[i] == null))
                        {
                            writer.Write(((byte)(0)));
                        }
                        else
                        {
                            writer.Write(((byte)(1)));
                            ((Microsoft.Dss.Core.IDssSerializable)(_Obstackles[i])).Serialize(writer);
                        }
                    }
                }
                if ((_Walls == null))
                {
                    writer.Write(((byte)(0)));
                }
                else
                {
                    writer.Write(((byte)(1)));
                    // Same count-then-entries scheme as the obstacle list, with each present Wall
                    // contributing 48 bytes after its flag byte.
                    writer.Write(_Walls.Count);
                    for (int i = 0; (i < _Walls.Count); i = (i + 1))
                    {
                        if ((_Walls[i] == null))
                        {
                            writer.Write(((byte)(0)));
                        }
                        else
                        {
                            writer.Write(((byte)(1)));
                            ((Microsoft.Dss.Core.IDssSerializable)(_Walls[i])).Serialize(writer);
                        }
                    }
                }
            }
            
            /// <summary>
            /// Reads exactly the sequence Serialize writes: location, orientation, destination,
            /// obstacle list, wall list. Present references are read into new instances. When a
            /// flag byte is zero, the matching field is not assigned here.
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                if ((reader.ReadByte() != 0))
                {
                    _Location = ((Position)(((Microsoft.Dss.Core.IDssSerializable)(new Position())).Deserialize(reader)));
                }
                _Orientation = reader.ReadDouble();
                if ((reader.ReadByte() != 0))
                {
                    _Destination = ((Goal)(((Microsoft.Dss.Core.IDssSerializable)(new Goal())).Deserialize(reader)));
                }
                if ((reader.ReadByte() != 0))
                {
                    // The count comes straight from the stream and is used as the list capacity; a
                    // negative value makes the List constructor throw ArgumentOutOfRangeException
                    // before any entry is read.
                    int _Obstacklescount = reader.ReadInt32();
                    _Obstackles = new System.Collections.Generic.List<Obstackle>(_Obstacklescount);
                    for (int i = 0; (i < _Obstacklescount); i = (i + 1))
                    {
                        // A null placeholder is added first so that index i exists. It is replaced
                        // only when this entry's flag is nonzero, so absent entries stay null.
                        _Obstackles.Add(((Obstackle)(null)));
                        if ((reader.ReadByte() != 0))
                        {
                            _Obstackles[i] = ((Obstackle)(((Microsoft.Dss.Core.IDssSerializable)(new Obstackle())).Deserialize(reader)));
                        }
                    }
                }
                if ((reader.ReadByte() != 0))
                {
                    // Walls use the same scheme as obstacles: a count, then a flag per entry, with
                    // each present entry read into a new Wall.
                    int _Wallscount = reader.ReadInt32();
                    _Walls = new System.Collections.Generic.List<Wall>(_Wallscount);
                    for (int i = 0; (i < _Wallscount); i = (i + 1))
                    {
                        _Walls.Add(((Wall)(null)));
                        if ((reader.ReadByte() != 0))
                        {
                            _Walls[i] = ((Wall)(((Microsoft.Dss.Core.IDssSerializable)(new Wall())).Deserialize(reader)));
                        }
                    }
                }
                return this;
            }
        }
    }

    /// <summary>
    /// Two-coordinate record with a fixed 16-byte binary form, X then Y as doubles. Goal derives
    /// from it, which is why its four operations are virtual: the Goal overrides run these first.
    /// </summary>
    [Microsoft.Dss.Core.Attributes.DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "Position")]
    public class Position : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        private double _X;
        
        private double _Y;

        public Position()
        {
        }

        public Position(double x, double y)
        {
            this._X = x;
            this._Y = y;
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=1)]
        public double X
        {
            get
            {
                return _X;
            }
            set
            {
                _X = value;
            }
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=2)]
        public double Y
        {
            get
            {
                return _Y;
            }
            set
            {
                _Y = value;
            }
        }

        /// <summary>
        /// The cast to Position accepts a Goal or Obstackle target as well; only X and Y are set on
        /// it.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            Position typedTarget = ((Position)(target));
            typedTarget._X = _X;
            typedTarget._Y = _Y;
        }
        
        public virtual object Clone()
        {
            Position retObj = new Position();
            CopyTo(retObj);
            return retObj;
        }
        
        /// <summary>
        /// No flag or length is written, so a reader must already know that a Position comes next;
        /// optional references get their flag from the containing type.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_X);
            writer.Write(_Y);
        }
        
        /// <summary>
        /// Reads X then Y, mirroring Serialize, and returns this so the containing type can cast
        /// and store the result.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _X = reader.ReadDouble();
            _Y = reader.ReadDouble();
            return this;
        }
    }

    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "Goal")]
    [Microsoft.Dss.Core.Attributes.DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
    public class Goal : Position, Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        private double _I;
        
        private double _R;

        public Goal()
        {
        }

        public Goal(double i, double r, double x, double y) : 
                base(x, y)
        {
            this._I = i;
            this._R = r;
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=1)]
        public double I
        {
            get
            {
                return _I;
            }
            set
            {
                _I = value;
            }
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=2)]
        public double R
        {
            get
            {
                return _R;
            }
            set
            {
                _R = value;
            }
        }

        /// <summary>
        /// The base copy runs before the cast to Goal. A target that is only a Position therefore
        /// receives X and Y before InvalidCastException is raised.
        /// </summary>
        public override void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            base.CopyTo(target);
            Goal typedTarget = ((Goal)(target));
            typedTarget._I = _I;
            typedTarget._R = _R;
        }
        
        public override object Clone()
        {
            Goal retObj = new Goal();
            CopyTo(retObj);
            return retObj;
        }
        
        /// <summary>
        /// Base bytes come first, so the first 16 bytes of a Goal read the same as a Position.
        /// </summary>
        public override void Serialize(System.IO.BinaryWriter writer)
        {
            base.Serialize(writer);
            writer.Write(_I);
            writer.Write(_R);
        }
        
        public override object Deserialize(System.IO.BinaryReader reader)
        {
            base.Deserialize(reader);
            _I = reader.ReadDouble();
            _R = reader.ReadDouble();
            return this;
        }
    }

    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "Obstackle")]
    [Microsoft.Dss.Core.Attributes.DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
    public class Obstackle : Goal, Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {

        public Obstackle()
        {
        }

        /// <summary>
        /// The Goal copy runs before the cast. A target that is a Goal but not an Obstackle
        /// therefore receives all four values, and then InvalidCastException is raised.
        /// </summary>
        public override void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            base.CopyTo(target);
            Obstackle typedTarget = ((Obstackle)(target));
        }
        
        public override object Clone()
        {
            Obstackle retObj = new Obstackle();
            CopyTo(retObj);
            return retObj;
        }
        
        /// <summary>
        /// Adds no bytes of its own, so an Obstackle and a Goal with equal values serialize to
        /// identical 32-byte sequences.
        /// </summary>
        public override void Serialize(System.IO.BinaryWriter writer)
        {
            base.Serialize(writer);
        }
        
        public override object Deserialize(System.IO.BinaryReader reader)
        {
            base.Deserialize(reader);
            return this;
        }
    }

    [Microsoft.Dss.Core.Attributes.DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "Wall")]
    public class Wall : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        private double _X1;
        
        private double _Y1;
        
        private double _X2;
        
        private double _Y2;
        
        private double _I;
        
        private double _R;

        public Wall()
        {
        }

        /// <summary>
        /// Parameters follow the field order, which is also the order the values are written and
        /// read.
        /// </summary>
        public Wall(double x1, double y1, double x2, double y2, double i, double r)
        {
            this._X1 = x1;
            this._Y1 = y1;
            this._X2 = x2;
            this._Y2 = y2;
            this._I = i;
            this._R = r;
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=1)]
        public double X1
        {
            get
            {
                return _X1;
            }
            set
            {
                _X1 = value;
            }
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=2)]
        public double Y1
        {
            get
            {
                return _Y1;
            }
            set
            {
                _Y1 = value;
            }
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=3)]
        public double X2
        {
            get
            {
                return _X2;
            }
            set
            {
                _X2 = value;
            }
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=4)]
        public double Y2
        {
            get
            {
                return _Y2;
            }
            set
            {
                _Y2 = value;
            }
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=5)]
        public double I
        {
            get
            {
                return _I;
            }
            set
            {
                _I = value;
            }
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=6)]
        public double R
        {
            get
            {
                return _R;
            }
            set
            {
                _R = value;
            }
        }

        /// <summary>
        /// Wall holds only doubles, so this field-by-field assignment is already a complete copy.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            Wall typedTarget = ((Wall)(target));
            typedTarget._X1 = _X1;
            typedTarget._Y1 = _Y1;
            typedTarget._X2 = _X2;
            typedTarget._Y2 = _Y2;
            typedTarget._I = _I;
            typedTarget._R = _R;
        }
        
        public virtual object Clone()
        {
            Wall retObj = new Wall();
            CopyTo(retObj);
            return retObj;
        }
        
        /// <summary>
        /// The six values are written in declaration order, and Deserialize reads them back in the
        /// same order.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_X1);
            writer.Write(_Y1);
            writer.Write(_X2);
            writer.Write(_Y2);
            writer.Write(_I);
            writer.Write(_R);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _X1 = reader.ReadDouble();
            _Y1 = reader.ReadDouble();
            _X2 = reader.ReadDouble();
            _Y2 = reader.ReadDouble();
            _I = reader.ReadDouble();
            _R = reader.ReadDouble();
            return this;
        }
    }

    /// <summary>
    /// Request body with no fields. Its binary form is zero bytes, and its CopyTo does nothing
    /// beyond checking the target's type.
    /// </summary>
    [Microsoft.Dss.Core.Attributes.DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "FinishedRequestType")]
    public class FinishedRequestType : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {

        public FinishedRequestType()
        {
        }

        /// <summary>
        /// The cast is the only work done. A target of another type raises InvalidCastException,
        /// and a matching target is left as it was.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            FinishedRequestType typedTarget = ((FinishedRequestType)(target));
        }
        
        public virtual object Clone()
        {
            FinishedRequestType retObj = new FinishedRequestType();
            CopyTo(retObj);
            return retObj;
        }
        
        /// <summary>
        /// Writes nothing, which matches a Deserialize that reads nothing from the stream.
        /// </summary>
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Field-less request body like FinishedRequestType: zero bytes on the wire, and its copy only
    /// checks the target's type.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "StopRequestType")]
    [Microsoft.Dss.Core.Attributes.DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
    public class StopRequestType : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {

        public StopRequestType()
        {
        }

        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            StopRequestType typedTarget = ((StopRequestType)(target));
        }
        
        public virtual object Clone()
        {
            StopRequestType retObj = new StopRequestType();
            CopyTo(retObj);
            return retObj;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// Request body of an integer Direction and a double Power, serialized in that order as 4 + 8 =
    /// 12 bytes.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "TurnRequestType")]
    [Microsoft.Dss.Core.Attributes.DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
    public class TurnRequestType : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        private int _Direction;
        
        private double _Power;

        public TurnRequestType()
        {
        }

        public TurnRequestType(int direction, double power)
        {
            this._Direction = direction;
            this._Power = power;
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=1)]
        public int Direction
        {
            get
            {
                return _Direction;
            }
            set
            {
                _Direction = value;
            }
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=2)]
        public double Power
        {
            get
            {
                return _Power;
            }
            set
            {
                _Power = value;
            }
        }

        /// <summary>
        /// Both fields are value types, so direct assignment makes a full copy. A target that is
        /// not a TurnRequestType raises InvalidCastException.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            TurnRequestType typedTarget = ((TurnRequestType)(target));
            typedTarget._Direction = _Direction;
            typedTarget._Power = _Power;
        }
        
        public virtual object Clone()
        {
            TurnRequestType retObj = new TurnRequestType();
            CopyTo(retObj);
            return retObj;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Direction);
            writer.Write(_Power);
        }
        
        /// <summary>
        /// Reads the Int32 before the double, matching Serialize; swapping them would misread every
        /// following value in a shared stream.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _Direction = reader.ReadInt32();
            _Power = reader.ReadDouble();
            return this;
        }
    }

    /// <summary>
    /// Same fields and 12-byte layout as TurnRequestType but a separate type. Neither type's CopyTo
    /// accepts the other as its target.
    /// </summary>
    [Microsoft.Dss.Core.Attributes.DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "StraightRequestType")]
    public class StraightRequestType : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        private int _Direction;
        
        private double _Power;

        public StraightRequestType()
        {
        }

        public StraightRequestType(int direction, double power)
        {
            this._Direction = direction;
            this._Power = power;
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=1)]
        public int Direction
        {
            get
            {
                return _Direction;
            }
            set
            {
                _Direction = value;
            }
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=2)]
        public double Power
        {
            get
            {
                return _Power;
            }
            set
            {
                _Power = value;
            }
        }

        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            StraightRequestType typedTarget = ((StraightRequestType)(target));
            typedTarget._Direction = _Direction;
            typedTarget._Power = _Power;
        }
        
        public virtual object Clone()
        {
            StraightRequestType retObj = new StraightRequestType();
            CopyTo(retObj);
            return retObj;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write(_Direction);
            writer.Write(_Power);
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            _Direction = reader.ReadInt32();
            _Power = reader.ReadDouble();
            return this;
        }
    }

    /// <summary>
    /// Field-less request body with a zero-byte binary form; its CopyTo only type-checks the
    /// target.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "BackupType")]
    [Microsoft.Dss.Core.Attributes.DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
    public class BackupType : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {

        public BackupType()
        {
        }

        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            BackupType typedTarget = ((BackupType)(target));
        }
        
        public virtual object Clone()
        {
            BackupType retObj = new BackupType();
            CopyTo(retObj);
            return retObj;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
        }
        
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            return this;
        }
    }

    /// <summary>
    /// PathfindingState extended with a Power value. Each override runs the PathfindingState step
    /// first, so the binary form is the full pathfinding record followed by eight bytes of Power.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "PathfindRequestType")]
    [Microsoft.Dss.Core.Attributes.DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
    public class PathfindRequestType : DriveState.PathfindingState, Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        private double _Power;

        public PathfindRequestType()
        {
        }

        /// <summary>
        /// Power is the first argument but is stored after the base fields. The remaining arguments
        /// go to the PathfindingState constructor unchanged, with the lists passed by reference.
        /// </summary>
        public PathfindRequestType(double power, Position location, double orientation, Goal destination, System.Collections.Generic.List<Obstackle> obstackles, System.Collections.Generic.List<Wall> walls) : 
                base(location, orientation, destination, obstackles, walls)
        {
            this._Power = power;
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=1)]
        public double Power
        {
            get
            {
                return _Power;
            }
            set
            {
                _Power = value;
            }
        }

        /// <summary>
        /// The base step deep-copies location, destination and lists into target, and then the cast
        /// adds Power. A plain PathfindingState target receives the base fields and then raises
        /// InvalidCastException.
        /// </summary>
        public override void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            base.CopyTo(target);
            PathfindRequestType typedTarget = ((PathfindRequestType)(target));
            typedTarget._Power = _Power;
        }
        
        public override object Clone()
        {
            PathfindRequestType retObj = new PathfindRequestType();
            CopyTo(retObj);
            return retObj;
        }
        
        public override void Serialize(System.IO.BinaryWriter writer)
        {
            base.Serialize(writer);
            writer.Write(_Power);
        }
        
        /// <summary>
        /// Power is read last because Serialize writes it after the whole base record; reading it
        /// earlier would shift every value that follows.
        /// </summary>
        public override object Deserialize(System.IO.BinaryReader reader)
        {
            base.Deserialize(reader);
            _Power = reader.ReadDouble();
            return this;
        }
    }

    /// <summary>
    /// Wraps one optional Obstackle. The binary form is a flag byte followed by the 32-byte
    /// Obstackle when present (33 bytes), or just the zero byte when null.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "PathfindAddObstackleType")]
    [Microsoft.Dss.Core.Attributes.DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
    public class PathfindAddObstackleType : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        private Obstackle _Obst;

        public PathfindAddObstackleType()
        {
        }

        public PathfindAddObstackleType(Obstackle obst)
        {
            this._Obst = obst;
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=1)]
        public Obstackle Obst
        {
            get
            {
                return _Obst;
            }
            set
            {
                _Obst = value;
            }
        }

        /// <summary>
        /// Copies the obstacle into a new Obstackle, so the copy and the source can be changed
        /// independently.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            PathfindAddObstackleType typedTarget = ((PathfindAddObstackleType)(target));
            if ((_Obst != null))
            {
                Obstackle tmpObst = new Obstackle();
                ((Microsoft.Dss.Core.IDssSerializable)(_Obst)).CopyTo(((Microsoft.Dss.Core.IDssSerializable)(tmpObst)));
                typedTarget._Obst = tmpObst;
            }
        }
        
        public virtual object Clone()
        {
            PathfindAddObstackleType retObj = new PathfindAddObstackleType();
            CopyTo(retObj);
            return retObj;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((_Obst == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                ((Microsoft.Dss.Core.IDssSerializable)(_Obst)).Serialize(writer);
            }
        }
        
        /// <summary>
        /// A zero flag leaves Obst unassigned; a nonzero flag reads 32 bytes into a new Obstackle.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                _Obst = ((Obstackle)(((Microsoft.Dss.Core.IDssSerializable)(new Obstackle())).Deserialize(reader)));
            }
            return this;
        }
    }

    /// <summary>
    /// Same wrapper pattern for a Wall, held in a property named Obst. The binary form is one flag
    /// byte, followed by 48 bytes when present, for 49 bytes in total.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.tempuri.org/2013/04/drive.html", ElementName = "PathfindAddWallType")]
    [Microsoft.Dss.Core.Attributes.DataContract(Namespace = "http://schemas.tempuri.org/2013/04/drive.html")]
    public class PathfindAddWallType : Microsoft.Dss.Core.IDssSerializable, System.ICloneable
    {
        
        private Wall _Obst;

        public PathfindAddWallType()
        {
        }

        public PathfindAddWallType(Wall obst)
        {
            this._Obst = obst;
        }

        [Microsoft.Dss.Core.Attributes.DataMember(Order=-1)]
        [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order=1)]
        public Wall Obst
        {
            get
            {
                return _Obst;
            }
            set
            {
                _Obst = value;
            }
        }

        /// <summary>
        /// Copies the wall into a new Wall, so source and copy do not share it.
        /// </summary>
        public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
        {
            PathfindAddWallType typedTarget = ((PathfindAddWallType)(target));
            if ((_Obst != null))
            {
                Wall tmpObst = new Wall();
                ((Microsoft.Dss.Core.IDssSerializable)(_Obst)).CopyTo(((Microsoft.Dss.Core.IDssSerializable)(tmpObst)));
                typedTarget._Obst = tmpObst;
            }
        }
        
        public virtual object Clone()
        {
            PathfindAddWallType retObj = new PathfindAddWallType();
            CopyTo(retObj);
            return retObj;
        }
        
        public virtual void Serialize(System.IO.BinaryWriter writer)
        {
            if ((_Obst == null))
            {
                writer.Write(((byte)(0)));
            }
            else
            {
                writer.Write(((byte)(1)));
                ((Microsoft.Dss.Core.IDssSerializable)(_Obst)).Serialize(writer);
            }
        }
        
        /// <summary>
        /// Mirrors Serialize: the flag byte first, then the six wall doubles only when the flag is
        /// nonzero.
        /// </summary>
        public virtual object Deserialize(System.IO.BinaryReader reader)
        {
            if ((reader.ReadByte() != 0))
            {
                _Obst = ((Wall)(((Microsoft.Dss.Core.IDssSerializable)(new Wall())).Deserialize(reader)));
            }
            return this;
        }
    }
}
