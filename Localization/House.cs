/*
 * Models a house as polygon rooms joined by doorway points and finds routes between them.
 * HouseMap.AddRoom compares each new room with the rooms already added: where two shapes overlap,
 * a Transition is placed at a point inside the overlap. TransitionPairs are then built between
 * doorways that share a room, each weighted by the distance between them. FindPath locates the
 * start and target rooms with GetRoomID and searches these pairs exhaustively for the shortest
 * chain. The result is a TransitionPath that can be turned into an ordered list of positions. Wall
 * and Obstackle wrap Drive.Proxy objects so rooms can be serialized, and every parameterless
 * RoomID takes the next number from one static counter.
 */
using Microsoft.Dss.Core.Attributes;
using Microsoft.Xna.Framework;
using Drive.Proxy;

using ClipperLib;

namespace Localization
{

    /// <summary>
    /// A doorway between two rooms: a point lying in the overlap of the two room shapes, together
    /// with the IDs of both rooms.
    /// </summary>
    public class Transition
    {
        public RoomID Room1 { get; set; }

        public RoomID Room2 { get; set; }

        /// <summary>
        /// Where the doorway lies. X and Y only read through this object.
        /// </summary>
        public Position _pos { get; set; }

        public double X 
        {
            get
            {
                return _pos.X;
            }
        }

        public double Y 
        {
            get
            {
                return _pos.Y;
            }
        }

        /// <summary>
        /// Each of the two new RoomID objects takes the next value from RoomID.NewRoomID, so
        /// building an empty Transition uses up two room numbers.
        /// </summary>
        public Transition()
        {
            Room1 = new RoomID();
            Room2 = new RoomID();
            _pos = new Position();
        }

        public Transition(RoomID r1, RoomID r2, Position p)
        {
            Room1 = r1;
            Room2 = r2;
            _pos = p;
        }

        public Transition(RoomID r1, RoomID r2, double x, double y)
        {
            Room1 = r1;
            Room2 = r2;
            _pos = new Position(x, y);
        }

        /// <summary>
        /// Compares with RoomID's overloaded ==, so a match is by ID number, not by reference. A
        /// null id makes both comparisons false.
        /// </summary>
        public bool HasRoomID(RoomID id)
        {
            return (Room1 == id || Room2 == id);
        }
    }

    /// <summary>
    /// A thin wrapper over a list of Transition objects. Filters return new wrappers that hold the
    /// same Transition instances.
    /// </summary>
    public class TransitionList
    {
        private System.Collections.Generic.List<Transition> _list = new System.Collections.Generic.List<Transition>();

        public int Count
        {
            get
            {
                return _list.Count;
            }
        }

        /// <summary>
        /// Returns the live inner list, so changes made through it also change this wrapper.
        /// </summary>
        public System.Collections.Generic.List<Transition> List
        {
            get
            {
                return _list;
            }
        }

        public TransitionList HasRoomID(RoomID id)
        {
            TransitionList ret = new TransitionList();
            foreach (Transition p in _list)
            {
                if (p.HasRoomID(id))
                {
                    ret.Add(p);
                }
            }

            return ret;
        }

        public void Add(Transition t)
        {
            _list.Add(t);
        }

        public void RemoveAt(int i)
        {
            _list.RemoveAt(i);
        }

        public Transition this[int key]
        {
            get
            {
                return _list[key];
            }
            set
            {
                _list[key] = value;
            }
        }
    }

    /// <summary>
    /// A weighted edge of the route graph: two doorways that can be walked between through a room
    /// they share, plus the length of that walk.
    /// </summary>
    public class TransitionPair
    {
        public Transition Transition1 { get; set; }

        public Transition Transition2 { get; set; }

        /// <summary>
        /// Set from the straight-line distance between the two doorway positions when HouseMap
        /// builds the pair; TransitionPath adds these values together.
        /// </summary>
        public double Distance {get; set;}

        public TransitionPair()
        {
            Transition1 = new Transition();
            Transition2 = new Transition();
            Distance = 0.0;
        }

        public TransitionPair(Transition t1, Transition t2, double d)
        {
            Transition1 = t1;
            Transition2 = t2;
            Distance = d;
        }

        public bool HasRoomID(RoomID id)
        {
            return (Transition1.HasRoomID(id) || Transition2.HasRoomID(id));
        }

        /// <summary>
        /// Transition does not overload ==, so this checks for the same instance, not for equal
        /// rooms or positions.
        /// </summary>
        public bool HasTransition(Transition t)
        {
            return (Transition1 == t || Transition2 == t);
        }

        /// <summary>
        /// Returns the opposite end of the pair, or null when t is neither end. A search uses this
        /// to step from the doorway it is at to the next one.
        /// </summary>
        public Transition GetOther(Transition t)
        {
            if (Transition1 == t)
            {
                return Transition2;
            }
            else if (Transition2 == t)
            {
                return Transition1;
            }

            return null;
        }

        /// <summary>
        /// Transition1 is checked first. If both ends touch the room, Transition1 is returned.
        /// </summary>
        public Transition GetTransition(RoomID id)
        {
            if (Transition1.Room1 == id || Transition1.Room2 == id)
            {
                return Transition1;
            }

            if (Transition2.Room1 == id || Transition2.Room2 == id)
            {
                return Transition2;
            }

            return null;
        }

        /// <summary>
        /// The first id in list order that matches either end decides the result, even if a later
        /// id would match the other end.
        /// </summary>
        public Transition GetTransition(System.Collections.Generic.List<RoomID> ids)
        {
            Transition ret = null;
            foreach (RoomID id in ids)
            {
                ret = GetTransition(id);
                if (ret != null)
                {
                    return ret;
                }
            }

            return null;
        }
    }

    /// <summary>
    /// A list of TransitionPair edges. The filter methods below build new lists and never change
    /// this one, so HouseMap can narrow its graph for one search without changing the stored graph.
    /// </summary>
    public class TransitionPairList
    {
        private System.Collections.Generic.List<TransitionPair> _list = new System.Collections.Generic.List<TransitionPair>();

        public int Count
        {
            get
            {
                return _list.Count;
            }
        }

        public System.Collections.Generic.List<TransitionPair> List
        {
            get
            {
                return _list;
            }
        }

        /// <summary>
        /// All edges that have t as an end, which are the moves possible from doorway t.
        /// </summary>
        public TransitionPairList HasTransition(Transition t)
        {
            TransitionPairList ret = new TransitionPairList();
            foreach (TransitionPair p in _list)
            {
                if (p.HasTransition(t))
                {
                    ret.Add(p);
                }
            }

            return ret;
        }

        public TransitionPairList HasRoomID(RoomID id)
        {
            TransitionPairList ret = new TransitionPairList();
            foreach (TransitionPair p in _list)
            {
                if (p.HasRoomID(id))
                {
                    ret.Add(p);
                }
            }

            return ret;
        }

        /// <summary>
        /// Drops only edges whose two doorways both belong to room id. Example for room 2: a pair
        /// of A (rooms 1–2) and B (rooms 2–3) is dropped, while a pair of A and C (rooms 1–4) is
        /// kept because C does not touch room 2.
        /// </summary>
        public TransitionPairList ExcludeInterRoomTransition(RoomID id)
        {
            TransitionPairList ret = new TransitionPairList();
            foreach (TransitionPair p in _list)
            {
                if (!p.Transition1.HasRoomID(id) || !p.Transition2.HasRoomID(id))
                {
                    ret.Add(p);
                }
            }

            return ret;
        }

        /// <summary>
        /// Removes every edge that touches t. The search uses this to make a doorway unreachable
        /// once it is on the current path, and FindPath uses it to drop blocked doorways.
        /// </summary>
        public TransitionPairList ExcludeTransition(Transition t)
        {
            TransitionPairList ret = new TransitionPairList();
            foreach (TransitionPair p in _list)
            {
                if (!p.HasTransition(t))
                {
                    ret.Add(p);
                }
            }

            return ret;
        }

        public void Add(TransitionPair tp)
        {
            _list.Add(tp);
        }

        public void RemoveAt(int i)
        {
            _list.RemoveAt(i);
        }

        public TransitionPair this[int key]
        {
            get
            {
                return _list[key];
            }
            set
            {
                _list[key] = value;
            }
        }
    }

    /// <summary>
    /// A candidate route: the chain of edges taken, plus the walk from the start point to the first
    /// doorway and from the last doorway to the goal. Distance 0 is used as the mark for "no route
    /// found".
    /// </summary>
    public class TransitionPath
    {
        TransitionPairList _transitions = new TransitionPairList();

        /// <summary>
        /// Sum of the Distance values of the pairs in _transitions.
        /// </summary>
        double _distance;

        /// <summary>
        /// Distance from the last doorway to the goal position. Set by AddTransitionPair or through
        /// AddDist.
        /// </summary>
        double _adddist;
        /// <summary>
        /// Distance from the start position to the first doorway. Set only when the first pair is
        /// added with a nonzero extra distance.
        /// </summary>
        double _predist;

        /// <summary>
        /// Total length of the route. A new, empty path has 0 here, and the search code treats 0 as
        /// failure.
        /// </summary>
        public double Distance
        {
            get
            {
                return _distance + _adddist + _predist;
            }
        }

        public System.Collections.Generic.List<TransitionPair> List
        {
            get
            {
                return _transitions.List;
            }
        }

        public double AddDist
        {
            get
            {
                return _adddist;
            }
            set
            {
                _adddist = value;
            }
        }

        public double PreDist
        {
            get
            {
                return _predist;
            }
        }

        public Transition Begin { get; set; }
        public Transition End { get; set; }
        public Position Goal { get; set; }

        public TransitionPath()
        {
        }

        public TransitionPath(TransitionPath copy)
        {
            _transitions = new TransitionPairList();
            foreach (TransitionPair p in copy.List)
            {
                _transitions.Add(p);
            }

            _adddist = copy.AddDist;
            _predist = copy.PreDist;
            _distance = copy.Distance - copy.AddDist - copy.PreDist;
            Begin = copy.Begin;
            End = copy.End;
            Goal = copy.Goal;
        }

        /// <summary>
        /// A nonzero additionaldistance on the first pair sets Begin and the start walk. On a later
        /// pair it sets End and the end walk instead. With an extra distance of exactly 0 neither
        /// Begin nor End is set. The pair's own Distance is always added to the sum.
        /// </summary>
        public void AddTransitionPair(TransitionPair t, double additionaldistance = 0.0, Transition firstorlast = null)
        {
            if (additionaldistance != 0.0)
            {
                if (_transitions.Count == 0)
                {
                    Begin = firstorlast;
                    _predist = additionaldistance;
                }
                else
                {
                    _adddist = additionaldistance;
                    End = firstorlast;
                }
            }

            _transitions.Add(t);
            _distance += t.Distance;
        }

        /// <summary>
        /// Walks the chain from Begin, stepping through each pair with GetOther, and appends End
        /// last. Example: Begin A, pairs (A,B) and (B,C), End C gives A, B, C. The loop adds A and
        /// B, and End adds C. Without Begin the list is empty.
        /// </summary>
        public TransitionList ReturnTransitionPath()
        {
            TransitionList ret = new TransitionList();
            if (Begin != null)
            {
                Transition temp = Begin;
                foreach (TransitionPair p in _transitions.List)
                {
                    ret.Add(temp);
                    temp = p.GetOther(temp);
                }

                if (End != null)
                {
                    ret.Add(End);
                }
            }

            return ret;
        }

        /// <summary>
        /// Start (as a fresh Position, when given), then each doorway position in path order, then
        /// Goal when set. This gives the waypoint list for the route.
        /// </summary>
        public System.Collections.Generic.List<Position> ReturnTransitionPoints(Position start = null)
        {
            TransitionList tl = ReturnTransitionPath();

            if (tl == null)
            {
                return null;
            }

            System.Collections.Generic.List<Position> ret = new System.Collections.Generic.List<Position>();

            if (start != null)
            {
                ret.Add(new Position(start.X, start.Y));
            }

            foreach (Transition t in tl.List)
            {
                ret.Add(t._pos);
            }

            if (Goal != null)
            {
                ret.Add(Goal);
            }

            return ret;
        }
    }

    /// <summary>
    /// The room graph. Rooms must be added one by one through AddRoom, because each call adds
    /// doorways and edges only against the rooms that are already present.
    /// </summary>
    public class HouseMap
    {
        /// <summary>
        /// Every doorway found so far, in the order the rooms overlapped.
        /// </summary>
        TransitionList _transitions = new TransitionList();
        /// <summary>
        /// The edges between doorways that share a room. Searches read it but never change it.
        /// </summary>
        TransitionPairList _intertransitions = new TransitionPairList();
        System.Collections.Generic.List<Room> _rooms = new System.Collections.Generic.List<Room>();
        System.Collections.Generic.List<PointOfInterest> _namedpoints = new System.Collections.Generic.List<PointOfInterest>();
        /// <summary>
        /// Doorways that FindPath removes from the graph before searching whenever this list is not
        /// empty.
        /// </summary>
        System.Collections.Generic.List<Transition> _blockedtransitions = new System.Collections.Generic.List<Transition>();

        /// <summary>
        /// The start point used by the public FindPath overloads.
        /// </summary>
        public Position Position { get; set; }

        public HouseMap()
        {
            Position = new Position();
        }

        /// <summary>
        /// For each stored room that overlaps the new one, places a doorway at a point inside the
        /// overlap. It then links that doorway to the other doorways of the stored room, and every
        /// two doorways of the new room found so far, so routes can cross either room.
        /// </summary>
        public void AddRoom(Room newroom)
        {
            System.Collections.Generic.List<System.Collections.Generic.List<IntPoint>> intersectres =
                new System.Collections.Generic.List<System.Collections.Generic.List<IntPoint>>();
            Clipper c = new Clipper();

            foreach (Room r in _rooms)
            {
                c.Clear();
                c.AddPolygon(r.Shape, PolyType.ptSubject);
                c.AddPolygon(newroom.Shape, PolyType.ptClip);
                // A NonZero-fill intersection of the two shapes. Clipper.Execute clears
                // intersectres first, so no result from an earlier room is left over.
                if(c.Execute(ClipType.ctIntersection, intersectres) && intersectres.Count > 0)
                {
                    c.Clear();
                    // AddPolygons turns the overlap into Clipper2 paths before the next Execute
                    // clears intersectres, so reusing the same list as input and output does no
                    // harm.
                    c.AddPolygons(intersectres, PolyType.ptClip);

                    // ctCenter takes the largest overlap piece, rounds the centre of its bounding
                    // box, and moves to that piece's nearest corner if the centre is outside it.
                    // Example: rooms 0..40×0..30 and 38..60×10..20 overlap in 38..40×10..20, which
                    // gives the doorway (39,15).
                    if (c.Execute(ClipType.ctCenter, intersectres) && intersectres.Count > 0)
                    {
                        // The point becomes a double Position for the new doorway, which joins the
                        // stored room r and the new room.
                        Transition trans = new Transition(r.ID, newroom.ID, intersectres[0][0].X, intersectres[0][0].Y);      
                        
                        // Read before the new doorway is added, so the new doorway is not paired
                        // with itself. Each edge crosses room r.
                        TransitionList exit = _transitions.HasRoomID(r.ID);
                        foreach (Transition t in exit.List)
                        {
                            _intertransitions.Add(new TransitionPair(trans, t, t._pos.Distance(trans._pos)));
                        }

                        // Stored before the next query so that it counts among the new room's
                        // exits.
                        _transitions.Add(trans);
                        
                        // Any two doorways of the new room found so far are joined, with i < j, by
                        // an edge that crosses the new room.
                        TransitionList newroomexits = _transitions.HasRoomID(newroom.ID);
                        if (newroomexits.Count > 1)
                        {
                            for (int i = 0; i < newroomexits.Count - 1; i++)
                            {
                                for (int j = i +1; j < newroomexits.Count; j++)
                                {
                                    _intertransitions.Add(new TransitionPair(newroomexits[i], newroomexits[j], newroomexits[j]._pos.Distance(newroomexits[i]._pos)));
                                }
                            }
                        }
                    }
                }
            }

            // Added only after the loop, so the new room is never compared with itself.
            _rooms.Add(newroom);

            foreach (PointOfInterest point in newroom.SpecialPlaces)
            {
                _namedpoints.Add(point);
            }
        }

        /// <summary>
        /// Every room whose shape contains the point or has it on its edge. A point on a shared
        /// border gives both rooms, in the order the rooms were added.
        /// </summary>
        public System.Collections.Generic.List<RoomID> GetRoomID(Position pos)
        {
            System.Collections.Generic.List<RoomID> ret = new System.Collections.Generic.List<RoomID>();
            System.Collections.Generic.List<System.Collections.Generic.List<IntPoint>> intersectres =
                new System.Collections.Generic.List<System.Collections.Generic.List<IntPoint>>();
            Clipper c = new Clipper();

            System.Collections.Generic.List<ClipperLib.IntPoint> p = new System.Collections.Generic.List<ClipperLib.IntPoint>();
            // Casting to long truncates toward zero: (3.7, -2.2) is tested as (3, -2).
            p.Add(new ClipperLib.IntPoint((long)pos.X, (long)pos.Y));

            foreach (Room r in _rooms)
            {
                c.Clear();
                c.AddPolygon(r.Shape, PolyType.ptSubject);
                c.AddPolygon(p, PolyType.ptContains);
                // With ptContains points set, the Clipper wrapper's intersection returns only the
                // points that are not outside the subject polygon. Any result therefore means the
                // room contains the point.
                if (c.Execute(ClipType.ctIntersection, intersectres) && intersectres.Count > 0)
                {
                    ret.Add(r.ID);
                }
            }

            return ret;
        }

        /// <summary>
        /// Exact, case-sensitive name match. Several rooms can share a name, and all of them are
        /// returned.
        /// </summary>
        public System.Collections.Generic.List<RoomID> GetRoomID(string name)
        {
            System.Collections.Generic.List<RoomID> ret = new System.Collections.Generic.List<RoomID>();
            foreach (Room r in _rooms)
            {
                if (r.Name == name)
                {
                    ret.Add(r.ID);
                }
            }

            return ret;
        }

        /// <summary>
        /// The first point of interest with this name, in the order the rooms were added, or null
        /// when none matches.
        /// </summary>
        public Position GetNamedPosition(string name)
        {
            foreach (PointOfInterest p in _namedpoints)
            {
                if (p.Name == name)
                {
                    return p.Position;
                }
            }

            return null;
        }

        /// <summary>
        /// Compares by ID number through RoomID's ==. Returns null when no room has that ID.
        /// </summary>
        private Room GetRoom(RoomID id)
        {
            foreach (Room r in _rooms)
            {
                if (r.ID == id)
                {
                    return r;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the rooms' own Drive.Proxy.Wall objects, not copies, so changes to them change
        /// the map.
        /// </summary>
        public System.Collections.Generic.List<Drive.Proxy.Wall> GetWalls(System.Collections.Generic.List<RoomID> rooms)
        {
            System.Collections.Generic.List<Drive.Proxy.Wall> ret = new System.Collections.Generic.List<Drive.Proxy.Wall>(5);
            foreach (RoomID id in rooms)
            {
                ret.AddRange(GetRoom(id).WallsInside);
            }

            return ret;
        }

        public System.Collections.Generic.List<Drive.Proxy.Obstackle> GetObstackles(System.Collections.Generic.List<RoomID> rooms)
        {
            System.Collections.Generic.List<Drive.Proxy.Obstackle> ret =
                new System.Collections.Generic.List<Drive.Proxy.Obstackle>(5);
            foreach (RoomID id in rooms)
            {
                ret.AddRange(GetRoom(id).ObstacklesInside);
            }

            return ret;
        }

        /// <summary>
        /// Collects, across all rooms, the nearest point on each wall and the centre of each
        /// obstacle that lie within radius of p. With the default radius of 0, only exact hits
        /// count.
        /// </summary>
        public System.Collections.Generic.List<Position> GetStaticObstackles(Position p, double radius = 0.0)
        {
            System.Collections.Generic.List<Position> ret = new System.Collections.Generic.List<Position>();
            Position proj;
            foreach (Room r in _rooms)
            {
                foreach (Wall w in r.Walls)
                {
                    // The point of the wall segment that lies closest to p.
                    proj = w.Projection(p);
                    if (proj.Distance(p) <= radius)
                    {
                        ret.Add(proj);
                    }
                }

                foreach (Obstackle o in r.Obstackles)
                {
                    if (o.Distance(p) <= radius)
                    {
                        ret.Add(new Position(o.X, o.Y));
                    }
                }
            }

            return ret;
        }

        public void AddTransitionPair(TransitionPair t)
        {
            if (t == null)
            {
                return;
            }

            _intertransitions.Add(t);
        }

        /// <summary>
        /// Routes from Position to any room that contains topos, ending at topos itself. If topos
        /// is in no room the target list is empty and the route found has Distance 0.
        /// </summary>
        public TransitionPath FindPath(Position topos)
        {
            TransitionPath ret;
            if (_blockedtransitions.Count == 0)
            {
                ret = FindPath(Position, GetRoomID(topos), topos);
            }
            else
            {
                ret = FindPath(Position, GetRoomID(topos), topos, _blockedtransitions);
            }
            return ret;
        }

        /// <summary>
        /// Room names take priority over point names. A room target gives no goal point, so the
        /// route ends at the doorway into the room. A named point is routed like a position.
        /// </summary>
        public TransitionPath FindPath(string name)
        {
            TransitionPath ret = null;
            System.Collections.Generic.List<RoomID> ids = GetRoomID(name);
            if (ids.Count > 0)
            {
                if (_blockedtransitions.Count == 0)
                {
                    ret = FindPath(Position, ids);
                }
                else
                {
                    ret = FindPath(Position, ids, null, _blockedtransitions);
                }
            }
            else
            {
                Position pos = GetNamedPosition(name);
                if (pos != null)
                {
                    ret = FindPath(pos);
                }
            }

            return ret;
        }

        /// <summary>
        /// A depth-first search over every path that starts at doorway from. When from touches a
        /// target room, the route ends here and the walk to topos is added. Otherwise each edge
        /// from this doorway is tried on its own copy of the route, and the shortest result that is
        /// not 0 is kept. An empty path is returned when nothing is reached.
        /// </summary>
        private TransitionPath RecursiveFindPath(Transition from, System.Collections.Generic.List<RoomID> to, TransitionPath sofar, TransitionPairList allowed,
            Position topos = null)
        {
            // Reaching any one target room is enough. Rooms later in the list are not checked once
            // a match is found.
            foreach (RoomID id in to)
            {
                if (from.HasRoomID(id))
                {
                    sofar.End = from;
                    if (topos != null)
                    {
                        // Measured from the doorway straight to the goal, so the distance inside
                        // the target room is a straight line.
                        sofar.AddDist = topos.Distance(sofar.End._pos);
                    }
                    return sofar;
                }
            }

            // The edges that leave the current doorway among those still allowed.
            TransitionPairList ways = allowed.HasTransition(from);
            TransitionPath ret = new TransitionPath();
            
            foreach (TransitionPair way in ways.List)
            {
                // Every edge touching the current doorway is removed for the deeper calls. Because
                // each level removes its own doorway, no doorway appears twice on a path, and the
                // recursion ends once the allowed edges run out.
                TransitionPairList next = allowed.ExcludeTransition(from);
                // Each branch gets its own copy, so the edges added in one branch never show up in
                // a sibling branch.
                TransitionPath candidate = new TransitionPath(sofar);
                candidate.AddTransitionPair(way);
                candidate = RecursiveFindPath(way.GetOther(from), to, candidate, next, topos);
                // A candidate of 0 reached no target and is ignored. The first real result
                // replaces the empty ret, because ret starts at 0.
                if (candidate.Distance != 0.0)
                {
                    if (candidate.Distance < ret.Distance || ret.Distance == 0.0)
                    {
                        ret = candidate;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Starts in the first room that contains from. Each first step walks from the start point
        /// to a doorway of that room and then crosses the neighbouring room to one of that room's
        /// other doorways. The search continues from there.
        /// </summary>
        private TransitionPath FindPath(Position from, System.Collections.Generic.List<RoomID> to, Position topos = null, System.Collections.Generic.List<Transition> blocked = null)
        {
            TransitionPath ret = new TransitionPath();
            // When the start lies on a border between rooms, only the first room returned is used.
            System.Collections.Generic.List<RoomID> startrooms = GetRoomID(from);
            if (startrooms.Count == 0)
            {
                return ret;
            }

            RoomID startroom = startrooms[0];
            
            // Already in a target room: the path has no doorways and Distance 0, and only Goal is
            // set.
            foreach (RoomID id in to)
            {
                if (startroom == id)
                {
                    // No doorway to pass, but the route still ends at the goal.
                    ret.Goal = topos;
                    return ret;
                }
            }

            // ExcludeTransition returns new lists, so removing blocked doorways leaves
            // _intertransitions unchanged for later searches.
            TransitionPairList interrooms = _intertransitions;
            if (blocked != null)
            {
                foreach (Transition block in blocked)
                {
                    interrooms = interrooms.ExcludeTransition(block);
                }
            }
            
            // Edges with exactly one doorway in the start room, or with at least one such doorway
            // and the other elsewhere. Edges that cross the start room itself are left out,
            // because the walk from the start point to its first doorway is counted directly.
            TransitionPairList possibilities = interrooms.ExcludeInterRoomTransition(startroom).HasRoomID(startroom);
            foreach (TransitionPair option in possibilities.List)
            {
                TransitionPath candidate = new TransitionPath();
                // The end that lies in the start room, chosen as Transition1 when both ends could
                // match.
                Transition traStart = option.GetTransition(startroom);
                Transition traEnd = option.GetOther(traStart);
                // Passing the walk from the start point as the extra distance makes traStart the
                // path's Begin, which ReturnTransitionPath needs.
                candidate.AddTransitionPair(option, from.Distance(traStart._pos), traStart);
                // traStart is removed from the graph so that the search cannot come back through
                // the first doorway.
                candidate = RecursiveFindPath(traEnd, to, candidate, interrooms.ExcludeTransition(traStart), topos);
                // A zero distance marks a first step that reached no target; it never wins.
                if (candidate.Distance != 0.0 && (ret.Distance == 0.0 || candidate.Distance < ret.Distance))
                {
                    ret = candidate;
                }
            }

            // The goal is also set on the empty path returned when no route is found, so callers
            // must check Distance rather than Goal.
            ret.Goal = topos;
            return ret;
        }
    }

    /// <summary>
    /// A named place inside a room. HouseMap collects these in AddRoom so GetNamedPosition and
    /// FindPath(string) can find them.
    /// </summary>
    [DataContract]
	public class PointOfInterest
    {
		[DataMember]
        public string Name { get; set; }

		[DataMember]
        public Position Position { get; set; }

		[DataMember]
        public int TitleHeight { get; set; }

        public PointOfInterest()
        {
            Name = "";
            Position = new Position();
            TitleHeight = 1;
        }

        public PointOfInterest(string name, Position position, int titleheight = 1)
        {
            Name = name;
            Position = position;
            TitleHeight = titleheight;
        }
    }

    /// <summary>
    /// A serializable view of a Drive.Proxy.Wall. Every property reads from and writes to the
    /// wrapped object, which may be shared with a room's WallsInside list.
    /// </summary>
    [DataContract]
    public class Wall
    {
        /// <summary>
        /// Must not be null. Each property reads or writes through it.
        /// </summary>
        public Drive.Proxy.Wall _drivewall = null;

		/// <summary>
		/// The getter builds a new Position on each call, so changing the returned object does not
		/// move the wall. The setter ignores null.
		/// </summary>
		[DataMember]
        public Position Begin  
        {
            get
            {
                return new Position(_drivewall.X1, _drivewall.Y1);
            }
            set
            {
                if (value == null)
                {
                    return;
                }

                _drivewall.X1 = value.X;
                _drivewall.Y1 = value.Y;
            }
        }

		[DataMember]
        public Position End
        {
            get
            {
                return new Position(_drivewall.X2, _drivewall.Y2);
            }
            set
            {
                if (value == null)
                {
                    return;
                }

                _drivewall.X2 = value.X;
                _drivewall.Y2 = value.Y;
            }
        }

		[DataMember]
        public double Intensity
        {
            get
            {
                return _drivewall.I;
            }
            set
            {
                _drivewall.I = value;
            }
        }

		[DataMember]
        public double Radius
        {
            get
            {
                return _drivewall.R;
            }
            set
            {
                _drivewall.R = value;
            }
        }

        /// <summary>
        /// The point of the segment Begin–End closest to v. The parameter t is the projection
        /// length divided by the squared length, clamped to the ends. Example: Begin (0,0), End
        /// (10,0), v (4,3) gives t = 40/100 = 0.4 and the point (4,0). For v (-2,5), t &lt; 0, so
        /// Begin is returned.
        /// </summary>
        public Position Projection(Position v)
        {
            // Squared segment length. A zero-length wall returns Begin, which avoids dividing by
            // zero.
            double lsq = System.Math.Pow(Begin.Distance(End), 2.0);
            if (lsq == 0.0)
            {
                return Begin;
            }

            double t = Vector2.Dot(((v-Begin).ToV2()), ((End-Begin).ToV2())) / lsq;
            if (t < 0.0)
            {
                return Begin;
            }
            else if (t > 1.0)
            {
                return End;
            }
            else
            {
                return Begin + (End-Begin) * t;
            }
        }

        public Wall()
        {
            _drivewall = new Drive.Proxy.Wall();
        }

        public Wall(Drive.Proxy.Wall wall)
        {
            _drivewall = wall;
        }

        /// <summary>
        /// Without a radius the wall's R is double.MaxValue.
        /// </summary>
        public Wall(double X1, double Y1, double X2, double Y2, double intensity, double radius = double.MaxValue)
        {
            _drivewall = new Drive.Proxy.Wall(X1, Y1, X2, Y2, intensity, radius);
        }
    }

    /// <summary>
    /// A serializable view of a Drive.Proxy.Obstackle. All values are stored in the wrapped object.
    /// </summary>
    [DataContract]
    public class Obstackle
    {
        public Drive.Proxy.Obstackle _driveobstackle = null;

        [DataMember]
        public double X
        {
            get
            {
                return _driveobstackle.X;
            }
            set
            {
                _driveobstackle.X = value;
            }
        }

        [DataMember]
        public double Y
        {
            get
            {
                return _driveobstackle.Y;
            }
            set
            {
                _driveobstackle.Y = value;
            }
        }

        [DataMember]
        public double Intensity
        {
            get
            {
                return _driveobstackle.I;
            }
            set
            {
                _driveobstackle.I = value;
            }
        }

        /// <summary>
        /// Straight-line distance from the obstacle centre. Example: centre (12,8) and point
        /// (15,12) give sqrt(9+16) = 5.
        /// </summary>
        public double Distance(Position that)
        {
            return System.Math.Sqrt(System.Math.Pow(System.Math.Abs(X - that.X), 2) + System.Math.Pow(System.Math.Abs(Y - that.Y), 2));
        }

        [DataMember]
        public double Radius
        {
            get
            {
                return _driveobstackle.R;
            }
            set
            {
                _driveobstackle.R = value;
            }
        }

        public Obstackle()
        {
            _driveobstackle = new Drive.Proxy.Obstackle();
        }

        public Obstackle(Drive.Proxy.Obstackle obs)
        {
            _driveobstackle = obs;
        }

        public Obstackle(double X, double Y, double intensity, double radius = double.MaxValue)
        {
            _driveobstackle = new Drive.Proxy.Obstackle();
            _driveobstackle.X = X;
            _driveobstackle.Y = Y;
            _driveobstackle.I = intensity;
            _driveobstackle.R = radius;
        }
    }

    /// <summary>
    /// A room number with value equality. The overloaded operators and Equals all compare ID, and
    /// GetHashCode returns ID, so equal IDs fall in the same hash bucket.
    /// </summary>
    [DataContract]
    public class RoomID
    {
        /// <summary>
        /// Shared by all instances. Each parameterless construction takes the current value and
        /// then increments it.
        /// </summary>
        static public int NewRoomID;
        [DataMember]
        public int ID { get; set; }

        public RoomID()
        {
            ID = NewRoomID++;
        }

        public RoomID(int id)
        {
            ID = id;
        }

        /// <summary>
        /// If either side is null, reading ID throws and the catch returns false, so even null ==
        /// null is false. Code that needs a real null check casts to object first.
        /// </summary>
        public static bool operator ==(RoomID a, RoomID b)
        {
            try
            {
                return a.ID == b.ID;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Following the same rule as ==, any null side makes this true.
        /// </summary>
        public static bool operator !=(RoomID a, RoomID b)
        {
            try
            {
                return a.ID != b.ID;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Accepts only RoomID objects. The cast to object avoids the overloaded == when testing
        /// for null.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            RoomID roomID = obj as RoomID;
            if ((object)roomID == null)
            {
                return false;
            }

            return ID == roomID.ID;
        }

        public override int GetHashCode()
        {
            return ID;
        }
    }

    /// <summary>
    /// A room: a polygon outline in whole units, its walls, obstacles, named points, home base and
    /// display colour. HouseMap works from Shape and ID.
    /// </summary>
    [DataMemberConstructor]
    [DataContract]
    public class Room
    {
        /// <summary>
        /// Not a data member, so it is not part of the serialized contract.
        /// </summary>
        public RoomID ID { get; set; }

        [DataMember]
        public System.Collections.Generic.List<ClipperLib.IntPoint> Shape { get; set; }

        [DataMember]
        public string Name { get; set; }

        public System.Collections.Generic.List<Drive.Proxy.Wall> WallsInside { get; set; }

        /// <summary>
        /// The getter builds new Wall wrappers around the same Drive.Proxy.Wall objects, so editing
        /// a wrapper edits the room's wall. It returns null when WallsInside is null.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<Wall> Walls 
        {
            get
            {
                System.Collections.Generic.List<Wall> ret = null;
                if (WallsInside != null)
                {
                    ret = new System.Collections.Generic.List<Wall>();
                    foreach (Drive.Proxy.Wall w in WallsInside)
                    {
                        ret.Add(new Wall(w));
                    }
                }
                return ret;
            }
            set
            {
                if (value == null)
                {
                    return;
                }

                foreach (Wall w in value)
                {
                    // The setter appends rather than replaces, and WallsInside must already exist.
                    // Setting the same list twice stores its walls twice.
                    WallsInside.Add(w._drivewall);
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.List<Drive.Proxy.Obstackle> ObstacklesInside { get; set; }

        [DataMember]
        public System.Collections.Generic.List<Obstackle> Obstackles
        {
            get
            {
                System.Collections.Generic.List<Obstackle> ret = null;
                if (ObstacklesInside != null)
                {
                    ret = new System.Collections.Generic.List<Obstackle>();
                    foreach (Drive.Proxy.Obstackle o in ObstacklesInside)
                    {
                        ret.Add(new Obstackle(o));
                    }
                }
                return ret;
            }
            set
            {
                if (value == null)
                {
                    return;
                }

                foreach (Obstackle o in value)
                {
                    ObstacklesInside.Add(o._driveobstackle);
                }
            }
        }

        [DataMember]
        public System.Collections.Generic.List<PointOfInterest> SpecialPlaces { get; set; }

        [DataMember]
        public RobotPositionType HomeBase { get; set; }

        string _roomcolor = "transparent";
        [DataMember]
        public string RoomColor
        {
            get
            {
                return _roomcolor;
            }
            set
            {
                // Null or empty input falls back to "transparent", so the colour is never empty.
                _roomcolor = (value == null || value == "") ? "transparent" : value;
            }
        }

        [DataMember]
        public int IRID { get; set; }

        /// <summary>
        /// The ID takes a fresh number from RoomID.NewRoomID. The shape and all lists start empty.
        /// </summary>
        public Room()
        {
            ID = new RoomID();
            Shape = new System.Collections.Generic.List<ClipperLib.IntPoint>();
            Name = "";
            WallsInside = new System.Collections.Generic.List<Drive.Proxy.Wall>();
            ObstacklesInside = new System.Collections.Generic.List<Drive.Proxy.Obstackle>();
            SpecialPlaces = new System.Collections.Generic.List<PointOfInterest>();
            HomeBase = null;
            RoomColor = "transparent";
        }

        // DUMMY
        public Room(int i)
        {
            // These lists must exist before the Walls and Obstackles setters below, which append
            // to them.
            WallsInside = new System.Collections.Generic.List<Drive.Proxy.Wall>();
            ObstacklesInside = new System.Collections.Generic.List<Drive.Proxy.Obstackle>();
            SpecialPlaces = new System.Collections.Generic.List<PointOfInterest>();
            System.Collections.Generic.List<ClipperLib.IntPoint> p = new System.Collections.Generic.List<ClipperLib.IntPoint>();

            // A 40 by 30 rectangle with one corner at the origin.
            p.Clear();
            p.Add(new ClipperLib.IntPoint(0, 0));
            p.Add(new ClipperLib.IntPoint(40, 0));
            p.Add(new ClipperLib.IntPoint(40, 30));
            p.Add(new ClipperLib.IntPoint(0, 30));

            RoomID id = new RoomID(i);

            System.Collections.Generic.List<Wall> wallobstackle = new System.Collections.Generic.List<Wall>();
            // Walls along three sides only. The side from (0,30) back to (0,0) has none.
            wallobstackle.Add(new Wall(0, 0, 40, 0, 12.0, 8.0));
            wallobstackle.Add(new Wall(40, 0, 40, 30, 12.0, 8.0));
            wallobstackle.Add(new Wall(40, 30, 0, 30, 12.0, 8.0));

            System.Collections.Generic.List<Obstackle> obstackles = new System.Collections.Generic.List<Obstackle>();
            obstackles.Add(new Obstackle(12, 8, 20.0, 20.0));
            obstackles.Add(new Obstackle(12, 8, 30.0, 20.0));

            System.Collections.Generic.List<PointOfInterest> pointsofinterest = new System.Collections.Generic.List<PointOfInterest>();
            pointsofinterest.Add(new PointOfInterest("A", new Position(20.0, 10.0)));
            pointsofinterest.Add(new PointOfInterest("B", new Position(20.0, 0.0)));

            RobotPositionType homebase = new RobotPositionType(10.0, 10.0, 0.0);

            ID = id;
            Shape = p;
            Name = "rum";
            // Set through the wrapper setters, which add each wall's Drive.Proxy object to
            // WallsInside.
            Walls = wallobstackle;
            Obstackles = obstackles;
            SpecialPlaces = pointsofinterest;
            IRID = i;
            HomeBase = homebase;
        }

        /// <summary>
        /// Builds a room from a shape and optional parts. Any null list becomes empty.
        /// </summary>
        public Room(System.Collections.Generic.List<ClipperLib.IntPoint> p, RoomID id = null,
            System.Collections.Generic.List<Drive.Proxy.Wall> wallobstackle = null,
            System.Collections.Generic.List<Drive.Proxy.Obstackle> obstackles = null, 
            System.Collections.Generic.List<PointOfInterest> pointsofinterest = null, string name = "", int irid = 0, RobotPositionType homebase = null, string color = "transparent")
        {
            // The cast avoids RoomID's ==, which returns false whenever a side is null and so
            // cannot detect a missing id.
            if ((object)id == null)
            {
                id = new RoomID();
            }
            ID = id;
            // The shape and the lists are copied into new lists, so later changes to the caller's
            // lists do not reach the room. The Drive.Proxy wall and obstacle objects themselves
            // are still shared.
            Shape = new System.Collections.Generic.List<ClipperLib.IntPoint>(p);
            Name = name;
            WallsInside = new System.Collections.Generic.List<Drive.Proxy.Wall>(wallobstackle ?? new System.Collections.Generic.List<Drive.Proxy.Wall>());
            ObstacklesInside = new System.Collections.Generic.List<Drive.Proxy.Obstackle>(obstackles ?? new System.Collections.Generic.List<Drive.Proxy.Obstackle>());
            SpecialPlaces = new System.Collections.Generic.List<PointOfInterest>(pointsofinterest ?? new System.Collections.Generic.List<PointOfInterest>());
            IRID = irid;
            HomeBase = homebase;
            RoomColor = color;
        }
    }

}
