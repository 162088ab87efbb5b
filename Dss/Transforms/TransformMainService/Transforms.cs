/*
 * Converts the main service's state, map-update and command messages between their service-side
 * and proxy-side classes, in both directions. The static constructor builds two shared command
 * instances and then calls Register, which gives the transform base class one converter per
 * direction for each of the three message kinds. Each state and map-update converter casts its
 * object argument to the expected input class and builds a new output object. It then copies the
 * plain fields directly and fills nested rooms, positions, obstacles and walls through CopyTo into
 * newly created objects. The two command converters ignore their input and return the shared
 * instances instead.
 */
#pragma warning disable 1591

namespace Dss.Transforms.TransformMainService
{
    using Microsoft.Dss.Core.Attributes;
    using MainService.Proxy;
    using MainService;
    using Microsoft.Dss.Core.Transforms;
    
    
    /// <summary>
    /// Holds only static members, so nothing here needs an instance. The work is done by the static
    /// constructor and by the converter delegates that Register passes to TransformBase.
    /// </summary>
    public class Transforms : global::Microsoft.Dss.Core.Transforms.TransformBase
    {
        
        /// <summary>
        /// The proxy-side command returned by every service-to-proxy command conversion. It is
        /// created once in the static constructor and never reassigned afterwards.
        /// </summary>
        private static global::MainService.Proxy.RobotCommand _cachedProxyRobotCommand;
        
        /// <summary>
        /// The service-side command returned by every proxy-to-service command conversion. It is
        /// created and kept for the same lifetime as the proxy-side instance.
        /// </summary>
        private static global::MainService.RobotCommand _cachedRobotCommand;
        
        /// <summary>
        /// Runs once, before any member of the class is first used. It assigns both cached commands
        /// first and only then registers the converters, so the conversion table is filled as soon
        /// as the class is first touched.
        /// </summary>
        static Transforms()
        {
            _cachedProxyRobotCommand = new global::MainService.Proxy.RobotCommand();
            _cachedRobotCommand = new global::MainService.RobotCommand();
            // Register is also public. A direct outside call to it first triggers this
            // constructor, so in that case the six registrations run twice.
            Register();
        }
        
        /// <summary>
        /// Adds six entries in total, three message kinds times two directions. AddProxyTransform
        /// is keyed on a proxy-side type and is given the converter that produces the service-side
        /// form. AddSourceTransform is keyed on the service-side type and is given the converter
        /// that produces the proxy form.
        /// </summary>
        public static void Register()
        {
            global::Microsoft.Dss.Core.Transforms.TransformBase.AddProxyTransform(typeof(global::MainService.Proxy.MainServiceState), new Transform(MainService_Proxy_MainServiceState_TO_MainService_MainServiceState));
            global::Microsoft.Dss.Core.Transforms.TransformBase.AddSourceTransform(typeof(global::MainService.MainServiceState), new Transform(MainService_MainServiceState_TO_MainService_Proxy_MainServiceState));
            global::Microsoft.Dss.Core.Transforms.TransformBase.AddProxyTransform(typeof(global::MainService.Proxy.MapUpdateType), new Transform(MainService_Proxy_MapUpdateType_TO_MainService_MapUpdateType));
            global::Microsoft.Dss.Core.Transforms.TransformBase.AddSourceTransform(typeof(global::MainService.MapUpdateType), new Transform(MainService_MapUpdateType_TO_MainService_Proxy_MapUpdateType));
            global::Microsoft.Dss.Core.Transforms.TransformBase.AddProxyTransform(typeof(global::MainService.Proxy.RobotCommand), new Transform(MainService_Proxy_RobotCommand_TO_MainService_RobotCommand));
            global::Microsoft.Dss.Core.Transforms.TransformBase.AddSourceTransform(typeof(global::MainService.RobotCommand), new Transform(MainService_RobotCommand_TO_MainService_Proxy_RobotCommand));
        }
        
        /// <summary>
        /// Builds a service-side state from a proxy-side one. Passing any other type makes the cast
        /// throw InvalidCastException. A null argument passes the cast and then fails with
        /// NullReferenceException at the first field read. Each nested room or position in the
        /// output is a new instance filled by CopyTo, never the input's own reference.
        /// </summary>
        public static object MainService_Proxy_MainServiceState_TO_MainService_MainServiceState(object transformFrom)
        {
            global::MainService.MainServiceState MainServiceStateOut = new global::MainService.MainServiceState();
            global::MainService.Proxy.MainServiceState MainServiceStateIn = ((global::MainService.Proxy.MainServiceState)(transformFrom));
            // A null Map produces a null Map, and an empty Map produces an empty list, so the two
            // cases stay distinct after conversion.
            if ((MainServiceStateIn.Map != null))
            {
                int MapCount = MainServiceStateIn.Map.Count;
                // The capacity is preset to the source count, and elements are appended in index
                // order, so the output index i always corresponds to input index i.
                System.Collections.Generic.List<global::Localization.Proxy.Room> Mapoutvalue4 = new System.Collections.Generic.List<global::Localization.Proxy.Room>(MapCount);
                for (int MapIteratorIdx = 0; MapIteratorIdx < MapCount; MapIteratorIdx = (MapIteratorIdx + 1))
                {
                    global::Localization.Proxy.Room item4 = null;
                    // Null entries are kept as null slots rather than dropped. For example, a
                    // source of [a, null, b] gives three entries: a copy of a, then null, then a
                    // copy of b. Every later index therefore stays unchanged.
                    if ((MainServiceStateIn.Map[MapIteratorIdx] != null))
                    {
                        global::Localization.Proxy.Room Mapoutvalue3 = new global::Localization.Proxy.Room();
                        MainServiceStateIn.Map[MapIteratorIdx].CopyTo(Mapoutvalue3);
                        item4 = Mapoutvalue3;
                    }
                    else
                    {
                        item4 = null;
                    }
                    Mapoutvalue4.Add(item4);
                }
                MainServiceStateOut.Map = Mapoutvalue4;
            }
            else
            {
                MainServiceStateOut.Map = null;
            }
            // These four fields, like RobotWidth further down, are assigned as they are, with no
            // check, scaling or conversion between the two sides.
            MainServiceStateOut.MapHeight = MainServiceStateIn.MapHeight;
            MainServiceStateOut.MapWidth = MainServiceStateIn.MapWidth;
            MainServiceStateOut.MapOffsetX = MainServiceStateIn.MapOffsetX;
            MainServiceStateOut.MapOffsetY = MainServiceStateIn.MapOffsetY;
            // A single nested room, handled like one Map element: null stays null, and anything
            // else is copied into a fresh Room.
            if ((MainServiceStateIn.TempMap != null))
            {
                global::Localization.Proxy.Room TempMapoutvalue = new global::Localization.Proxy.Room();
                MainServiceStateIn.TempMap.CopyTo(TempMapoutvalue);
                MainServiceStateOut.TempMap = TempMapoutvalue;
            }
            else
            {
                MainServiceStateOut.TempMap = null;
            }
            // Path follows the same rules as Map. A null list stays null, a null element stays a
            // null slot, and every other element is copied into a new Position.
            if ((MainServiceStateIn.Path != null))
            {
                int PathCount = MainServiceStateIn.Path.Count;
                System.Collections.Generic.List<global::Localization.Proxy.Position> Pathoutvalue4 = new System.Collections.Generic.List<global::Localization.Proxy.Position>(PathCount);
                for (int PathIteratorIdx = 0; PathIteratorIdx < PathCount; PathIteratorIdx = (PathIteratorIdx + 1))
                {
                    global::Localization.Proxy.Position item5 = null;
                    if ((MainServiceStateIn.Path[PathIteratorIdx] != null))
                    {
                        global::Localization.Proxy.Position Pathoutvalue3 = new global::Localization.Proxy.Position();
                        MainServiceStateIn.Path[PathIteratorIdx].CopyTo(Pathoutvalue3);
                        item5 = Pathoutvalue3;
                    }
                    else
                    {
                        item5 = null;
                    }
                    Pathoutvalue4.Add(item5);
                }
                MainServiceStateOut.Path = Pathoutvalue4;
            }
            else
            {
                MainServiceStateOut.Path = null;
            }
            // MapPosition and MapHomeBase each get their own new object. Even if the input used
            // one instance for both, the output never shares one between them.
            if ((MainServiceStateIn.MapPosition != null))
            {
                global::Localization.Proxy.RobotPositionType MapPositionoutvalue = new global::Localization.Proxy.RobotPositionType();
                MainServiceStateIn.MapPosition.CopyTo(MapPositionoutvalue);
                MainServiceStateOut.MapPosition = MapPositionoutvalue;
            }
            else
            {
                MainServiceStateOut.MapPosition = null;
            }
            if ((MainServiceStateIn.MapHomeBase != null))
            {
                global::Localization.Proxy.RobotPositionType MapHomeBaseoutvalue = new global::Localization.Proxy.RobotPositionType();
                MainServiceStateIn.MapHomeBase.CopyTo(MapHomeBaseoutvalue);
                MainServiceStateOut.MapHomeBase = MapHomeBaseoutvalue;
            }
            else
            {
                MainServiceStateOut.MapHomeBase = null;
            }
            MainServiceStateOut.RobotWidth = MainServiceStateIn.RobotWidth;
            return MainServiceStateOut;
        }
        
        /// <summary>
        /// Builds a proxy-side state from a service-side one, with the same casting and
        /// null-argument behaviour as the opposite converter. Unlike that converter, it has no else
        /// branches. When an input field is null, the output field is not set to null; it keeps
        /// whatever value the newly constructed proxy state already holds.
        /// </summary>
        public static object MainService_MainServiceState_TO_MainService_Proxy_MainServiceState(object transformFrom)
        {
            global::MainService.Proxy.MainServiceState MainServiceStateOut = new global::MainService.Proxy.MainServiceState();
            global::MainService.MainServiceState MainServiceStateIn = ((global::MainService.MainServiceState)(transformFrom));
            // When Map is present, the copy keeps the same length and order, and null elements
            // stay null at the same index.
            if ((MainServiceStateIn.Map != null))
            {
                int MapCount = MainServiceStateIn.Map.Count;
                System.Collections.Generic.List<global::Localization.Proxy.Room> Mapoutvalue3 = new System.Collections.Generic.List<global::Localization.Proxy.Room>(MapCount);
                for (int MapIteratorIdx = 0; MapIteratorIdx < MapCount; MapIteratorIdx = (MapIteratorIdx + 1))
                {
                    global::Localization.Proxy.Room item = null;
                    if ((MainServiceStateIn.Map[MapIteratorIdx] != null))
                    {
                        global::Localization.Proxy.Room Mapoutvalue4 = new global::Localization.Proxy.Room();
                        MainServiceStateIn.Map[MapIteratorIdx].CopyTo(Mapoutvalue4);
                        item = Mapoutvalue4;
                    }
                    else
                    {
                        item = null;
                    }
                    Mapoutvalue3.Add(item);
                }
                MainServiceStateOut.Map = Mapoutvalue3;
            }
            MainServiceStateOut.MapHeight = MainServiceStateIn.MapHeight;
            MainServiceStateOut.MapWidth = MainServiceStateIn.MapWidth;
            MainServiceStateOut.MapOffsetX = MainServiceStateIn.MapOffsetX;
            MainServiceStateOut.MapOffsetY = MainServiceStateIn.MapOffsetY;
            // When TempMap is null, nothing is assigned here, so the proxy object's initial
            // TempMap is left in place.
            if ((MainServiceStateIn.TempMap != null))
            {
                global::Localization.Proxy.Room TempMapoutvalue0 = new global::Localization.Proxy.Room();
                MainServiceStateIn.TempMap.CopyTo(TempMapoutvalue0);
                MainServiceStateOut.TempMap = TempMapoutvalue0;
            }
            // Same element-by-element rule for Path. For example, a two-item path [p, null]
            // becomes a copy of p followed by null.
            if ((MainServiceStateIn.Path != null))
            {
                int PathCount = MainServiceStateIn.Path.Count;
                System.Collections.Generic.List<global::Localization.Proxy.Position> Pathoutvalue3 = new System.Collections.Generic.List<global::Localization.Proxy.Position>(PathCount);
                for (int PathIteratorIdx = 0; PathIteratorIdx < PathCount; PathIteratorIdx = (PathIteratorIdx + 1))
                {
                    global::Localization.Proxy.Position item0 = null;
                    if ((MainServiceStateIn.Path[PathIteratorIdx] != null))
                    {
                        global::Localization.Proxy.Position Pathoutvalue4 = new global::Localization.Proxy.Position();
                        MainServiceStateIn.Path[PathIteratorIdx].CopyTo(Pathoutvalue4);
                        item0 = Pathoutvalue4;
                    }
                    else
                    {
                        item0 = null;
                    }
                    Pathoutvalue3.Add(item0);
                }
                MainServiceStateOut.Path = Pathoutvalue3;
            }
            // MapPosition and MapHomeBase are skipped when null, so their proxy fields keep their
            // initial values rather than being cleared.
            if ((MainServiceStateIn.MapPosition != null))
            {
                global::Localization.Proxy.RobotPositionType MapPositionoutvalue0 = new global::Localization.Proxy.RobotPositionType();
                MainServiceStateIn.MapPosition.CopyTo(MapPositionoutvalue0);
                MainServiceStateOut.MapPosition = MapPositionoutvalue0;
            }
            if ((MainServiceStateIn.MapHomeBase != null))
            {
                global::Localization.Proxy.RobotPositionType MapHomeBaseoutvalue0 = new global::Localization.Proxy.RobotPositionType();
                MainServiceStateIn.MapHomeBase.CopyTo(MapHomeBaseoutvalue0);
                MainServiceStateOut.MapHomeBase = MapHomeBaseoutvalue0;
            }
            // RobotWidth is copied unconditionally, just like the four map fields above.
            MainServiceStateOut.RobotWidth = MainServiceStateIn.RobotWidth;
            return MainServiceStateOut;
        }
        
        /// <summary>
        /// Builds a service-side map update from a proxy-side one. Position and the three lists are
        /// handled with the same null rules as the state converter. Each list field is set to null
        /// when the input list is null, and null elements are kept in place.
        /// </summary>
        public static object MainService_Proxy_MapUpdateType_TO_MainService_MapUpdateType(object transformFrom)
        {
            global::MainService.MapUpdateType MapUpdateTypeOut = new global::MainService.MapUpdateType();
            global::MainService.Proxy.MapUpdateType MapUpdateTypeIn = ((global::MainService.Proxy.MapUpdateType)(transformFrom));
            // The update kind is converted by casting its underlying number, not by matching
            // names. Both UpdateType enums must therefore give each kind the same numeric value. A
            // number with no named member on this side still passes through unchanged as a bare
            // value.
            MapUpdateTypeOut.Type = (global::MainService.MapUpdateType.UpdateType)MapUpdateTypeIn.Type;
            if ((MapUpdateTypeIn.Position != null))
            {
                global::Localization.Proxy.RobotPositionType Positionoutvalue = new global::Localization.Proxy.RobotPositionType();
                MapUpdateTypeIn.Position.CopyTo(Positionoutvalue);
                MapUpdateTypeOut.Position = Positionoutvalue;
            }
            else
            {
                MapUpdateTypeOut.Position = null;
            }
            // Obstackles is copied element by element. An input of four entries with one null
            // gives four output entries, with the null at the same index.
            if ((MapUpdateTypeIn.Obstackles != null))
            {
                int ObstacklesCount = MapUpdateTypeIn.Obstackles.Count;
                System.Collections.Generic.List<global::Localization.Proxy.Obstackle> Obstaclesoutvalue4 = new System.Collections.Generic.List<global::Localization.Proxy.Obstackle>(ObstacklesCount);
                for (int ObstacklesIteratorIdx = 0; ObstacklesIteratorIdx < ObstacklesCount; ObstacklesIteratorIdx = (ObstacklesIteratorIdx + 1))
                {
                    global::Localization.Proxy.Obstackle item1 = null;
                    if ((MapUpdateTypeIn.Obstackles[ObstacklesIteratorIdx] != null))
                    {
                        global::Localization.Proxy.Obstackle Obstaclesoutvalue3 = new global::Localization.Proxy.Obstackle();
                        MapUpdateTypeIn.Obstackles[ObstacklesIteratorIdx].CopyTo(Obstaclesoutvalue3);
                        item1 = Obstaclesoutvalue3;
                    }
                    else
                    {
                        item1 = null;
                    }
                    Obstaclesoutvalue4.Add(item1);
                }
                MapUpdateTypeOut.Obstackles = Obstaclesoutvalue4;
            }
            else
            {
                MapUpdateTypeOut.Obstackles = null;
            }
            // Walls use the same pattern: each non-null wall is copied into a new Wall, and null
            // entries stay null.
            if ((MapUpdateTypeIn.Walls != null))
            {
                int WallsCount = MapUpdateTypeIn.Walls.Count;
                System.Collections.Generic.List<global::Localization.Proxy.Wall> Wallsoutvalue4 = new System.Collections.Generic.List<global::Localization.Proxy.Wall>(WallsCount);
                for (int WallsIteratorIdx = 0; WallsIteratorIdx < WallsCount; WallsIteratorIdx = (WallsIteratorIdx + 1))
                {
                    global::Localization.Proxy.Wall item2 = null;
                    if ((MapUpdateTypeIn.Walls[WallsIteratorIdx] != null))
                    {
                        global::Localization.Proxy.Wall Wallsoutvalue3 = new global::Localization.Proxy.Wall();
                        MapUpdateTypeIn.Walls[WallsIteratorIdx].CopyTo(Wallsoutvalue3);
                        item2 = Wallsoutvalue3;
                    }
                    else
                    {
                        item2 = null;
                    }
                    Wallsoutvalue4.Add(item2);
                }
                MapUpdateTypeOut.Walls = Wallsoutvalue4;
            }
            else
            {
                MapUpdateTypeOut.Walls = null;
            }
            // Path entries are copied into new Position objects. Their order and null slots are
            // preserved exactly as in the state converter.
            if ((MapUpdateTypeIn.Path != null))
            {
                int PathCount = MapUpdateTypeIn.Path.Count;
                System.Collections.Generic.List<global::Localization.Proxy.Position> Pathoutvalue5 = new System.Collections.Generic.List<global::Localization.Proxy.Position>(PathCount);
                for (int PathIteratorIdx = 0; PathIteratorIdx < PathCount; PathIteratorIdx = (PathIteratorIdx + 1))
                {
                    global::Localization.Proxy.Position item3 = null;
                    if ((MapUpdateTypeIn.Path[PathIteratorIdx] != null))
                    {
                        global::Localization.Proxy.Position Pathoutvalue6 = new global::Localization.Proxy.Position();
                        MapUpdateTypeIn.Path[PathIteratorIdx].CopyTo(Pathoutvalue6);
                        item3 = Pathoutvalue6;
                    }
                    else
                    {
                        item3 = null;
                    }
                    Pathoutvalue5.Add(item3);
                }
                MapUpdateTypeOut.Path = Pathoutvalue5;
            }
            else
            {
                MapUpdateTypeOut.Path = null;
            }
            return MapUpdateTypeOut;
        }
        
        /// <summary>
        /// Builds a proxy-side map update from a service-side one. As with the proxy state
        /// converter, there are no else branches. A null Position or null list in the input leaves
        /// the corresponding field of the new proxy object at its initial value.
        /// </summary>
        public static object MainService_MapUpdateType_TO_MainService_Proxy_MapUpdateType(object transformFrom)
        {
            global::MainService.Proxy.MapUpdateType MapUpdateTypeOut = new global::MainService.Proxy.MapUpdateType();
            global::MainService.MapUpdateType MapUpdateTypeIn = ((global::MainService.MapUpdateType)(transformFrom));
            // This is the mirror of the numeric enum cast in the other direction. Each kind keeps
            // its number, so the two enums' values must stay aligned for a round trip to return
            // the same kind.
            MapUpdateTypeOut.Type = (global::MainService.Proxy.MapUpdateType.UpdateType)MapUpdateTypeIn.Type;
            if ((MapUpdateTypeIn.Position != null))
            {
                global::Localization.Proxy.RobotPositionType Positionoutvalue0 = new global::Localization.Proxy.RobotPositionType();
                MapUpdateTypeIn.Position.CopyTo(Positionoutvalue0);
                MapUpdateTypeOut.Position = Positionoutvalue0;
            }
            // When Obstackles is present, the output has the same count, each non-null element is
            // copied through CopyTo, and null elements are kept.
            if ((MapUpdateTypeIn.Obstackles != null))
            {
                int ObstacklesCount = MapUpdateTypeIn.Obstackles.Count;
                System.Collections.Generic.List<global::Localization.Proxy.Obstackle> Obstaclesoutvalue3 = new System.Collections.Generic.List<global::Localization.Proxy.Obstackle>(ObstacklesCount);
                for (int ObstacklesIteratorIdx = 0; ObstacklesIteratorIdx < ObstacklesCount; ObstacklesIteratorIdx = (ObstacklesIteratorIdx + 1))
                {
                    global::Localization.Proxy.Obstackle item4 = null;
                    if ((MapUpdateTypeIn.Obstackles[ObstacklesIteratorIdx] != null))
                    {
                        global::Localization.Proxy.Obstackle Obstaclesoutvalue4 = new global::Localization.Proxy.Obstackle();
                        MapUpdateTypeIn.Obstackles[ObstacklesIteratorIdx].CopyTo(Obstaclesoutvalue4);
                        item4 = Obstaclesoutvalue4;
                    }
                    else
                    {
                        item4 = null;
                    }
                    Obstaclesoutvalue3.Add(item4);
                }
                MapUpdateTypeOut.Obstackles = Obstaclesoutvalue3;
            }
            // Walls are copied with the same length-preserving, null-preserving loop.
            if ((MapUpdateTypeIn.Walls != null))
            {
                int WallsCount = MapUpdateTypeIn.Walls.Count;
                System.Collections.Generic.List<global::Localization.Proxy.Wall> Wallsoutvalue3 = new System.Collections.Generic.List<global::Localization.Proxy.Wall>(WallsCount);
                for (int WallsIteratorIdx = 0; WallsIteratorIdx < WallsCount; WallsIteratorIdx = (WallsIteratorIdx + 1))
                {
                    global::Localization.Proxy.Wall item5 = null;
                    if ((MapUpdateTypeIn.Walls[WallsIteratorIdx] != null))
                    {
                        global::Localization.Proxy.Wall Wallsoutvalue4 = new global::Localization.Proxy.Wall();
                        MapUpdateTypeIn.Walls[WallsIteratorIdx].CopyTo(Wallsoutvalue4);
                        item5 = Wallsoutvalue4;
                    }
                    else
                    {
                        item5 = null;
                    }
                    Wallsoutvalue3.Add(item5);
                }
                MapUpdateTypeOut.Walls = Wallsoutvalue3;
            }
            // Path conversion here matches the proxy-to-service direction, except that a null
            // input Path leaves the proxy field untouched.
            if ((MapUpdateTypeIn.Path != null))
            {
                int PathCount = MapUpdateTypeIn.Path.Count;
                System.Collections.Generic.List<global::Localization.Proxy.Position> Pathoutvalue4 = new System.Collections.Generic.List<global::Localization.Proxy.Position>(PathCount);
                for (int PathIteratorIdx = 0; PathIteratorIdx < PathCount; PathIteratorIdx = (PathIteratorIdx + 1))
                {
                    global::Localization.Proxy.Position item6 = null;
                    if ((MapUpdateTypeIn.Path[PathIteratorIdx] != null))
                    {
                        global::Localization.Proxy.Position Pathoutvalue5 = new global::Localization.Proxy.Position();
                        MapUpdateTypeIn.Path[PathIteratorIdx].CopyTo(Pathoutvalue5);
                        item6 = Pathoutvalue5;
                    }
                    else
                    {
                        item6 = null;
                    }
                    Pathoutvalue4.Add(item6);
                }
                MapUpdateTypeOut.Path = Pathoutvalue4;
            }
            return MapUpdateTypeOut;
        }
        
        /// <summary>
        /// Never reads its argument, so no field of the incoming proxy command reaches the result.
        /// Every call returns the one service-side instance created in the static constructor, and
        /// all receivers share that object.
        /// </summary>
        public static object MainService_Proxy_RobotCommand_TO_MainService_RobotCommand(object transformFrom)
        {
            return _cachedRobotCommand;
        }
        
        /// <summary>
        /// Likewise ignores the service-side command it is given. It always returns the single
        /// shared proxy-side instance, so any value set on that object is seen by every later
        /// caller.
        /// </summary>
        public static object MainService_RobotCommand_TO_MainService_Proxy_RobotCommand(object transformFrom)
        {
            return _cachedProxyRobotCommand;
        }
    }
}
