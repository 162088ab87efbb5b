using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.Transforms;
using System;
using ProxyMain = MainService.Proxy;
using Proxy = Localization.Proxy;
using ProxyClipper = ClipperLib.Proxy;
using DriveProxy = Drive.Proxy;
using @this = Localization;
using ClipperLib;
using System.Collections.Generic;
using Localization;

namespace Dss.Transforms.TransformLocalization
{

    public class Transforms : TransformBase
    {
    
        static Transforms()
        {
            // Runs on first use of the class, so all transforms are registered before any
            // conversion can be looked up.
            Register();
        }
    
        /// <summary>
        /// Register Transforms
        /// </summary>
        static public void Register()
        {
    
            // Transforms don't tolerate dynamic assembly generation
            // - all transforms must be pre-defined and registered using the statically compiled type name in the form "AssemblyName.TypeName"
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(Proxy.LocalizationState), new Transform(Localization_Proxy_LocalizationState_TO_Localization_LocalizationState));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(Localization.LocalizationState), new Transform(Localization_LocalizationState_TO_Localization_Proxy_LocalizationState));
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(Proxy.RobotPositionType), new Transform(Localization_Proxy_RobotPositionType_TO_Localization_RobotPositionType));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(Localization.RobotPositionType), new Transform(Localization_RobotPositionType_TO_Localization_Proxy_RobotPositionType));
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(Proxy.Position), new Transform(Localization_Proxy_Position_TO_Localization_Position));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(Localization.Position), new Transform(Localization_Position_TO_Localization_Proxy_Position));
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(Proxy.Room), new Transform(Localization_Proxy_Room_TO_Localization_Room));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(Localization.Room), new Transform(Localization_Room_TO_Localization_Proxy_Room));
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(ProxyClipper.IntPoint), new Transform(ClipperLib_Proxy_IntPoint_TO_ClipperLib_IntPoint));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(ClipperLib.IntPoint), new Transform(ClipperLib_IntPoint_TO_ClipperLib_Proxy_IntPoint));
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(Proxy.Wall), new Transform(Localization_Proxy_Wall_TO_Localization_Wall));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(Localization.Wall), new Transform(Localization_Wall_TO_Localization_Proxy_Wall));
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(Proxy.Obstackle), new Transform(Localization_Proxy_Obstackle_TO_Localization_Obstackle));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(Localization.Obstackle), new Transform(Localization_Obstackle_TO_Localization_Proxy_Obstackle));
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(Proxy.PointOfInterest), new Transform(Localization_Proxy_PointOfInterest_TO_Localization_PointOfInterest));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(Localization.PointOfInterest), new Transform(Localization_PointOfInterest_TO_Localization_Proxy_PointOfInterest));
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(Proxy.MapUpdateType), new Transform(Localization_Proxy_MapUpdateType_TO_Localization_MapUpdateType));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(Localization.MapUpdateType), new Transform(Localization_MapUpdateType_TO_Localization_Proxy_MapUpdateType));
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(Proxy.TransitionAheadType), new Transform(Localization_Proxy_TransitionAheadType_TO_Localization_TransitionAheadType));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(Localization.TransitionAheadType), new Transform(Localization_TransitionAheadType_TO_Localization_Proxy_TransitionAheadType));
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(Proxy.CommandResponseType), new Transform(Localization_Proxy_CommandResponseType_TO_Localization_CommandResponseType));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(Localization.CommandResponseType), new Transform(Localization_CommandResponseType_TO_Localization_Proxy_CommandResponseType));
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(Proxy.GotoNameType), new Transform(Localization_Proxy_GotoNameType_TO_Localization_GotoNameType));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(Localization.GotoNameType), new Transform(Localization_GotoNameType_TO_Localization_Proxy_GotoNameType));
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(Proxy.StopPathfindingType), new Transform(Localization_Proxy_StopPathfindingType_TO_Localization_StopPathfindingType));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(Localization.StopPathfindingType), new Transform(Localization_StopPathfindingType_TO_Localization_Proxy_StopPathfindingType));
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(Proxy.SetPositionType), new Transform(Localization_Proxy_SetPositionType_TO_Localization_SetPositionType));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(Localization.SetPositionType), new Transform(Localization_SetPositionType_TO_Localization_Proxy_SetPositionType));
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(Proxy.GotoPositionType), new Transform(Localization_Proxy_GotoPositionType_TO_Localization_GotoPositionType));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(Localization.GotoPositionType), new Transform(Localization_GotoPositionType_TO_Localization_Proxy_GotoPositionType));
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(Proxy.RobotCurrentPosition), new Transform(Localization_Proxy_RobotCurrentPosition_TO_Localization_RobotCurrentPosition));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(Localization.RobotCurrentPosition), new Transform(Localization_RobotCurrentPosition_TO_Localization_Proxy_RobotCurrentPosition));
            
            // 1) Register transforms from the applications's generated proxy to the on-device generated proxy's (namespaces embedded)
            AddProxyTransform(typeof(Proxy.RoomID), new Transform(Localization_Proxy_RoomID_TO_Localization_RoomID));
            
            // 2) Register transforms from the on-device generated proxy and the internal service schema - expected to be built-in
            AddSourceTransform(typeof(Localization.RoomID), new Transform(Localization_RoomID_TO_Localization_Proxy_RoomID));
            
        }
         /// <summary>
        /// Copies from Proxy.LocalizationState
        ///           to Localization.LocalizationState
        /// </summary>
        static public object Localization_Proxy_LocalizationState_TO_Localization_LocalizationState (object transformFrom)
        {
            // Builds a new service-side state from the proxy state; nested objects are converted
            // recursively, never shared.
            var transformTo = new @this.LocalizationState();
            var src = (@Proxy.LocalizationState)transformFrom;
            
            // Copy properties
            transformTo.MovementErrorRatio = src.MovementErrorRatio;
            transformTo.RotationRightApproximation = src.RotationRightApproximation;
            transformTo.RotationLeftApproximation = src.RotationLeftApproximation;
            transformTo.StraightAngleApproximation = src.StraightAngleApproximation;
            if (src.DefaultPosition != null)
            {
                transformTo.DefaultPosition = (@this.RobotPositionType)Localization_Proxy_RobotPositionType_TO_Localization_RobotPositionType(src.DefaultPosition); // using type conversion method with expected name
            
            }
            else
            {
                transformTo.DefaultPosition = null;
            }
            transformTo.DefaultGoalIntensity = src.DefaultGoalIntensity;
            transformTo.DefaultObstackleIntensity = src.DefaultObstackleIntensity;
            if (src.RobotPosition != null)
            {
                transformTo.RobotPosition = (@this.RobotPositionType)Localization_Proxy_RobotPositionType_TO_Localization_RobotPositionType(src.RobotPosition); // using type conversion method with expected name
            
            }
            else
            {
                transformTo.RobotPosition = null;
            }
            if (src.Rooms != null)
            {
                int count = src.Rooms.Count;
                // Pre-sized to the source count. Null rooms stay as null entries, so indexes and
                // count match the source exactly.
                List<Localization.Room> rt_0_1 = new List<Localization.Room>(count);
                for(int i = 0; i < count; ++i) {
                    Localization.Room t_0_1 = null;
                    if (src.Rooms[i] != null)
                    {
                        t_0_1 = (@this.Room)Localization_Proxy_Room_TO_Localization_Room(src.Rooms[i]); // using type conversion method with expected name
                    
                    }
                    else
                    {
                        t_0_1 = null;
                    }
                    rt_0_1.Add(t_0_1);
                } // i
                transformTo.Rooms = rt_0_1;
            }
            else
            {
                transformTo.Rooms = null;
            }
            transformTo.StraightApproximation = src.StraightApproximation;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Localization.LocalizationState
        ///           to Proxy.LocalizationState
        /// </summary>
        static public object Localization_LocalizationState_TO_Localization_Proxy_LocalizationState (object transformFrom)
        {
            // Builds a new proxy state. Nested positions and rooms are converted through their own
            // registered methods, so changes here must stay in step with those.
            var transformTo = new @Proxy.LocalizationState();
            var src = (@this.LocalizationState)transformFrom;
            
            // Copy properties
            transformTo.MovementErrorRatio = src.MovementErrorRatio;
            transformTo.RotationRightApproximation = src.RotationRightApproximation;
            transformTo.RotationLeftApproximation = src.RotationLeftApproximation;
            transformTo.StraightAngleApproximation = src.StraightAngleApproximation;
            // In this direction a null DefaultPosition is simply not assigned, so the proxy keeps
            // whatever its constructor set. The inbound method assigns null explicitly instead.
            @this.RobotPositionType t_0_0 = src.DefaultPosition;
            if (t_0_0 != null)
            {
                transformTo.DefaultPosition = (@Proxy.RobotPositionType)Localization_RobotPositionType_TO_Localization_Proxy_RobotPositionType(t_0_0); // using type conversion method with expected name
            
            }
            transformTo.DefaultGoalIntensity = src.DefaultGoalIntensity;
            transformTo.DefaultObstackleIntensity = src.DefaultObstackleIntensity;
            @this.RobotPositionType t_1_0 = src.RobotPosition;
            if (t_1_0 != null)
            {
                transformTo.RobotPosition = (@Proxy.RobotPositionType)Localization_RobotPositionType_TO_Localization_Proxy_RobotPositionType(t_1_0); // using type conversion method with expected name
            
            }
            // A null Rooms list is skipped, leaving the proxy's initial value; an empty list gives
            // an empty list.
            List<Localization.Room> t_2_0 = src.Rooms;
            if (t_2_0 != null)
            {
                int count = t_2_0.Count;
                List<Proxy.Room> rt_2_1 = new List<Proxy.Room>(count);
                for(int i = 0; i < count; ++i) {
                    @Proxy.Room t_2_1 = null;
                    // Null rooms are kept as null slots so positions in the list are preserved.
                    Localization.Room t_3_0 = t_2_0[i];
                    if (t_3_0 != null)
                    {
                        t_2_1 = (@Proxy.Room)Localization_Room_TO_Localization_Proxy_Room(t_3_0); // using type conversion method with expected name
                    
                    }
                    rt_2_1.Add(t_2_1);
                } // i
                transformTo.Rooms = rt_2_1;
            }
            transformTo.StraightApproximation = src.StraightApproximation;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Proxy.RobotPositionType
        ///           to Localization.RobotPositionType
        /// </summary>
        static public object Localization_Proxy_RobotPositionType_TO_Localization_RobotPositionType (object transformFrom)
        {
            // Copies orientation, a and coordinates; a field added to either type must be added
            // here and in the reverse method.
            var transformTo = new @this.RobotPositionType();
            var src = (@Proxy.RobotPositionType)transformFrom;
            
            // Copy base properties
            transformTo.Orientation = src.Orientation;
            transformTo.a = src.a;
            transformTo.X = src.X;
            transformTo.Y = src.Y;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Localization.RobotPositionType
        ///           to Proxy.RobotPositionType
        /// </summary>
        static public object Localization_RobotPositionType_TO_Localization_Proxy_RobotPositionType (object transformFrom)
        {
            var transformTo = new @Proxy.RobotPositionType();
            var src = (@this.RobotPositionType)transformFrom;
            
            // Copy base properties
            transformTo.Orientation = src.Orientation;
            transformTo.a = src.a;
            transformTo.X = src.X;
            transformTo.Y = src.Y;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Proxy.Position
        ///           to Localization.Position
        /// </summary>
        static public object Localization_Proxy_Position_TO_Localization_Position (object transformFrom)
        {
            var transformTo = new @this.Position();
            var src = (@Proxy.Position)transformFrom;
            
            // Copy properties
            transformTo.X = src.X;
            transformTo.Y = src.Y;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Localization.Position
        ///           to Proxy.Position
        /// </summary>
        static public object Localization_Position_TO_Localization_Proxy_Position (object transformFrom)
        {
            var transformTo = new @Proxy.Position();
            var src = (@this.Position)transformFrom;
            
            // Copy properties
            transformTo.X = src.X;
            transformTo.Y = src.Y;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Proxy.Room
        ///           to Localization.Room
        /// </summary>
        static public object Localization_Proxy_Room_TO_Localization_Room (object transformFrom)
        {
            // Converts a room and everything inside it (shape, walls, obstacles, special places,
            // home base). Each null list stays null and each null element stays null.
            var transformTo = new @this.Room();
            var src = (@Proxy.Room)transformFrom;
            if (src.Shape != null)
            {
                int count = src.Shape.Count;
                List<@ClipperLib.IntPoint> rtShape_1 = new List<@ClipperLib.IntPoint>(count);
                for(int i = 0; i < count; ++i) {
                    @ClipperLib.IntPoint tShape_1;
                    tShape_1 = new @ClipperLib.IntPoint();
                    // Shape points are converted without a null check, unlike the other lists;
                    // every element is passed straight to the IntPoint transform. The freshly
                    // constructed point on the line above is replaced by the returned one.
                    tShape_1 = (@ClipperLib.IntPoint)ClipperLib_Proxy_IntPoint_TO_ClipperLib_IntPoint(src.Shape[i]); // using type conversion method with expected name
                    rtShape_1.Add(tShape_1);
                } // i
                transformTo.Shape = rtShape_1;
            }
            else
            {
                transformTo.Shape = null;
            }
            
            // Copy properties
            transformTo.Name = src.Name;
            if (src.Walls != null)
            {
                int count = src.Walls.Count;
                // One slot per source wall, nulls included, so wall indexes line up with the proxy
                // list.
                List<Localization.Wall> rtWalls_3 = new List<Localization.Wall>(count);
                for(int i = 0; i < count; ++i) {
                    Localization.Wall tWalls_3 = null;
                    if (src.Walls[i] != null)
                    {
                        tWalls_3 = (@this.Wall)Localization_Proxy_Wall_TO_Localization_Wall(src.Walls[i]); // using type conversion method with expected name
                    
                    }
                    else
                    {
                        tWalls_3 = null;
                    }
                    rtWalls_3.Add(tWalls_3);
                } // i
                transformTo.Walls = rtWalls_3;
            }
            else
            {
                transformTo.Walls = null;
            }
            if (src.ObstacklesInside != null)
            {
                int count = src.ObstacklesInside.Count;
                // Element type is the Drive proxy obstacle, not this service's Obstackle; the two
                // lists use different types.
                List<Drive.Proxy.Obstackle> rtObstacklesInside_5 = new List<Drive.Proxy.Obstackle>(count);
                for(int i = 0; i < count; ++i) {
                    Drive.Proxy.Obstackle tObstacklesInside_5 = null;
                    if (src.ObstacklesInside[i] != null)
                    {
                        // The list already holds Drive proxy obstacles on both sides, so no named
                        // transform is used. Each element is copied through
                        // IDssSerializable.CopyTo into a new instance, so the result never shares
                        // an obstacle object with the source.
                        DriveProxy.@Obstackle tObstacklesInside_5_1 = new DriveProxy.@Obstackle();
                        ((Microsoft.Dss.Core.IDssSerializable)src.ObstacklesInside[i]).CopyTo(tObstacklesInside_5_1);
                        tObstacklesInside_5 = tObstacklesInside_5_1;
                    }
                    else
                    {
                        tObstacklesInside_5 = null;
                    }
                    rtObstacklesInside_5.Add(tObstacklesInside_5);
                } // i
                transformTo.ObstacklesInside = rtObstacklesInside_5;
            }
            else
            {
                transformTo.ObstacklesInside = null;
            }
            if (src.Obstackles != null)
            {
                int count = src.Obstackles.Count;
                List<Localization.Obstackle> rtObstackles_7 = new List<Localization.Obstackle>(count);
                for(int i = 0; i < count; ++i) {
                    Localization.Obstackle tObstackles_7 = null;
                    if (src.Obstackles[i] != null)
                    {
                        tObstackles_7 = (@this.Obstackle)Localization_Proxy_Obstackle_TO_Localization_Obstackle(src.Obstackles[i]); // using type conversion method with expected name
                    
                    }
                    else
                    {
                        tObstackles_7 = null;
                    }
                    rtObstackles_7.Add(tObstackles_7);
                } // i
                transformTo.Obstackles = rtObstackles_7;
            }
            else
            {
                transformTo.Obstackles = null;
            }
            if (src.SpecialPlaces != null)
            {
                int count = src.SpecialPlaces.Count;
                List<Localization.PointOfInterest> rtSpecialPlaces_9 = new List<Localization.PointOfInterest>(count);
                for(int i = 0; i < count; ++i) {
                    Localization.PointOfInterest tSpecialPlaces_9 = null;
                    if (src.SpecialPlaces[i] != null)
                    {
                        tSpecialPlaces_9 = (@this.PointOfInterest)Localization_Proxy_PointOfInterest_TO_Localization_PointOfInterest(src.SpecialPlaces[i]); // using type conversion method with expected name
                    
                    }
                    else
                    {
                        tSpecialPlaces_9 = null;
                    }
                    rtSpecialPlaces_9.Add(tSpecialPlaces_9);
                } // i
                transformTo.SpecialPlaces = rtSpecialPlaces_9;
            }
            else
            {
                transformTo.SpecialPlaces = null;
            }
            // A missing home base stays null rather than getting a default position.
            if (src.HomeBase != null)
            {
                transformTo.HomeBase = (@this.RobotPositionType)Localization_Proxy_RobotPositionType_TO_Localization_RobotPositionType(src.HomeBase); // using type conversion method with expected name
            
            }
            else
            {
                transformTo.HomeBase = null;
            }
            transformTo.RoomColor = src.RoomColor;
            transformTo.IRID = src.IRID;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Localization.Room
        ///           to Proxy.Room
        /// </summary>
        static public object Localization_Room_TO_Localization_Proxy_Room (object transformFrom)
        {
            // Reverse of the room conversion. Null lists and members are left unassigned rather
            // than set to null, so the proxy's constructor defaults remain.
            var transformTo = new @Proxy.Room();
            var src = (@this.Room)transformFrom;
            List<ClipperLib.IntPoint> t_0_0 = src.Shape;
            if (t_0_0 != null)
            {
                int count = t_0_0.Count;
                List<ProxyClipper.IntPoint> rt_0_1 = new List<ProxyClipper.IntPoint>(count);
                for(int i = 0; i < count; ++i) {
                    @ClipperLib.Proxy.IntPoint t_0_1;
                    t_0_1 = new @ClipperLib.Proxy.IntPoint();
                    ClipperLib.IntPoint t_1_0 = t_0_0[i];
                    // Each point is handed to the IntPoint transform as is; there is no null
                    // branch here, so the list always has one converted entry per source point.
                    t_0_1 = (@ClipperLib.Proxy.IntPoint)ClipperLib_IntPoint_TO_ClipperLib_Proxy_IntPoint(t_1_0); // using type conversion method with expected name
                    rt_0_1.Add(t_0_1);
                } // i
                transformTo.Shape = rt_0_1;
            }
            
            // Copy properties
            transformTo.Name = src.Name;
            List<Localization.Wall> t_2_0 = src.Walls;
            if (t_2_0 != null)
            {
                int count = t_2_0.Count;
                List<@Proxy.Wall> rt_2_1 = new List<@Proxy.Wall>(count);
                for(int i = 0; i < count; ++i) {
                    @Proxy.Wall t_2_1 = null;
                    Localization.Wall t_3_0 = t_2_0[i];
                    if (t_3_0 != null)
                    {
                        t_2_1 = (@Proxy.Wall)Localization_Wall_TO_Localization_Proxy_Wall(t_3_0); // using type conversion method with expected name
                    
                    }
                    rt_2_1.Add(t_2_1);
                } // i
                transformTo.Walls = rt_2_1;
            }
            // Obstacles inside use the Drive proxy type; they are copied, not converted.
            List<Drive.Proxy.Obstackle> t_4_0 = src.ObstacklesInside;
            if (t_4_0 != null)
            {
                int count = t_4_0.Count;
                List<DriveProxy.@Obstackle> rt_4_1 = new List<DriveProxy.@Obstackle>(count);
                for(int i = 0; i < count; ++i) {
                    DriveProxy.@Obstackle t_4_1 = null;
                    Drive.Proxy.Obstackle t_5_0 = t_4_0[i];
                    if (t_5_0 != null)
                    {
                        // Same copy as the inbound direction: a fresh Drive proxy obstacle gets
                        // the element's data through CopyTo, so the proxy room does not alias the
                        // service's obstacle objects.
                        DriveProxy.@Obstackle t_5_1 = new DriveProxy.@Obstackle();
                        ((Microsoft.Dss.Core.IDssSerializable)t_5_0).CopyTo(t_5_1);
                        t_4_1 = t_5_1;
                    }
                    rt_4_1.Add(t_4_1);
                } // i
                transformTo.ObstacklesInside = rt_4_1;
            }
            List<Localization.Obstackle> t_6_0 = src.Obstackles;
            if (t_6_0 != null)
            {
                int count = t_6_0.Count;
                List<@Proxy.Obstackle> rt_6_1 = new List<@Proxy.Obstackle>(count);
                for(int i = 0; i < count; ++i) {
                    @Proxy.Obstackle t_6_1 = null;
                    Localization.Obstackle t_7_0 = t_6_0[i];
                    if (t_7_0 != null)
                    {
                        t_6_1 = (@Proxy.Obstackle)Localization_Obstackle_TO_Localization_Proxy_Obstackle(t_7_0); // using type conversion method with expected name
                    
                    }
                    rt_6_1.Add(t_6_1);
                } // i
                transformTo.Obstackles = rt_6_1;
            }
            List<Localization.PointOfInterest> t_8_0 = src.SpecialPlaces;
            if (t_8_0 != null)
            {
                int count = t_8_0.Count;
                List<@Proxy.PointOfInterest> rt_8_1 = new List<@Proxy.PointOfInterest>(count);
                for(int i = 0; i < count; ++i) {
                    @Proxy.PointOfInterest t_8_1 = null;
                    Localization.PointOfInterest t_9_0 = t_8_0[i];
                    if (t_9_0 != null)
                    {
                        t_8_1 = (@Proxy.PointOfInterest)Localization_PointOfInterest_TO_Localization_Proxy_PointOfInterest(t_9_0); // using type conversion method with expected name
                    
                    }
                    rt_8_1.Add(t_8_1);
                } // i
                transformTo.SpecialPlaces = rt_8_1;
            }
            @this.RobotPositionType t_10_0 = src.HomeBase;
            if (t_10_0 != null)
            {
                transformTo.HomeBase = (@Proxy.RobotPositionType)Localization_RobotPositionType_TO_Localization_Proxy_RobotPositionType(t_10_0); // using type conversion method with expected name
            
            }
            transformTo.RoomColor = src.RoomColor;
            transformTo.IRID = src.IRID;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Proxy.IntPoint
        ///           to ClipperLib.IntPoint
        /// </summary>
        static public object ClipperLib_Proxy_IntPoint_TO_ClipperLib_IntPoint (object transformFrom)
        {
            // Copies only x and y; both sides must keep the same coordinate range for the copy to
            // be lossless.
            var transformTo = new @ClipperLib.IntPoint();
            var src = (@ClipperLib.Proxy.IntPoint)transformFrom;
            
            // Copy properties
            transformTo.x = src.x;
            transformTo.y = src.y;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from ClipperLib.IntPoint
        ///           to ClipperLib.Proxy.IntPoint
        /// </summary>
        static public object ClipperLib_IntPoint_TO_ClipperLib_Proxy_IntPoint (object transformFrom)
        {
            var transformTo = new @ClipperLib.Proxy.IntPoint();
            var src = (@ClipperLib.IntPoint)transformFrom;
            
            // Copy properties
            transformTo.x = src.x;
            transformTo.y = src.y;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Proxy.Wall
        ///           to Localization.Wall
        /// </summary>
        static public object Localization_Proxy_Wall_TO_Localization_Wall (object transformFrom)
        {
            // A missing Begin or End stays null; the wall is still created with Intensity and
            // Radius copied.
            var transformTo = new @this.Wall();
            var src = (@Proxy.Wall)transformFrom;
            if (src.Begin != null)
            {
                transformTo.Begin = (@this.Position)Localization_Proxy_Position_TO_Localization_Position(src.Begin); // using type conversion method with expected name
            
            }
            else
            {
                transformTo.Begin = null;
            }
            if (src.End != null)
            {
                transformTo.End = (@this.Position)Localization_Proxy_Position_TO_Localization_Position(src.End); // using type conversion method with expected name
            
            }
            else
            {
                transformTo.End = null;
            }
            transformTo.Intensity = src.Intensity;
            transformTo.Radius = src.Radius;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Localization.Wall
        ///           to Proxy.Wall
        /// </summary>
        static public object Localization_Wall_TO_Localization_Proxy_Wall (object transformFrom)
        {
            var transformTo = new @Proxy.Wall();
            var src = (@this.Wall)transformFrom;
            // Null endpoints are skipped, leaving the proxy's initial values.
            @this.Position t_0_0 = src.Begin;
            if (t_0_0 != null)
            {
                transformTo.Begin = (@Proxy.Position)Localization_Position_TO_Localization_Proxy_Position(t_0_0); // using type conversion method with expected name
            
            }
            @this.Position t_1_0 = src.End;
            if (t_1_0 != null)
            {
                transformTo.End = (@Proxy.Position)Localization_Position_TO_Localization_Proxy_Position(t_1_0); // using type conversion method with expected name
            
            }
            transformTo.Intensity = src.Intensity;
            transformTo.Radius = src.Radius;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Proxy.Obstackle
        ///           to Localization.Obstackle
        /// </summary>
        static public object Localization_Proxy_Obstackle_TO_Localization_Obstackle (object transformFrom)
        {
            var transformTo = new @this.Obstackle();
            var src = (@Proxy.Obstackle)transformFrom;
            
            // Copy properties
            transformTo.X = src.X;
            transformTo.Y = src.Y;
            transformTo.Intensity = src.Intensity;
            transformTo.Radius = src.Radius;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Localization.Obstackle
        ///           to Proxy.Obstackle
        /// </summary>
        static public object Localization_Obstackle_TO_Localization_Proxy_Obstackle (object transformFrom)
        {
            var transformTo = new @Proxy.Obstackle();
            var src = (@this.Obstackle)transformFrom;
            
            // Copy properties
            transformTo.X = src.X;
            transformTo.Y = src.Y;
            transformTo.Intensity = src.Intensity;
            transformTo.Radius = src.Radius;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Proxy.PointOfInterest
        ///           to Localization.PointOfInterest
        /// </summary>
        static public object Localization_Proxy_PointOfInterest_TO_Localization_PointOfInterest (object transformFrom)
        {
            var transformTo = new @this.PointOfInterest();
            var src = (@Proxy.PointOfInterest)transformFrom;
            
            // Copy properties
            transformTo.Name = src.Name;
            // A point of interest without a position keeps a null position.
            if (src.Position != null)
            {
                transformTo.Position = (@this.Position)Localization_Proxy_Position_TO_Localization_Position(src.Position); // using type conversion method with expected name
            
            }
            else
            {
                transformTo.Position = null;
            }
            transformTo.TitleHeight = src.TitleHeight;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Localization.PointOfInterest
        ///           to Proxy.PointOfInterest
        /// </summary>
        static public object Localization_PointOfInterest_TO_Localization_Proxy_PointOfInterest (object transformFrom)
        {
            var transformTo = new @Proxy.PointOfInterest();
            var src = (@this.PointOfInterest)transformFrom;
            
            // Copy properties
            transformTo.Name = src.Name;
            // Null position is not assigned in this direction.
            @this.Position t_0_0 = src.Position;
            if (t_0_0 != null)
            {
                transformTo.Position = (@Proxy.Position)Localization_Position_TO_Localization_Proxy_Position(t_0_0); // using type conversion method with expected name
            
            }
            transformTo.TitleHeight = src.TitleHeight;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Proxy.MapUpdateType
        ///           to Localization.MapUpdateType
        /// </summary>
        static public object Localization_Proxy_MapUpdateType_TO_Localization_MapUpdateType (object transformFrom)
        {
            // The message wraps one update object; a null update remains null.
            var transformTo = new @this.MapUpdateType();
            var src = (@Proxy.MapUpdateType)transformFrom;
            if (src.update != null)
            {
                // The update payload is a MainService proxy type in both the proxy and the service
                // schema. It is copied field-for-field through CopyTo into a new object rather
                // than passed by reference, so later edits on either side do not leak across.
                ProxyMain.@MapUpdateType t_0_1 = new ProxyMain.@MapUpdateType();
                ((Microsoft.Dss.Core.IDssSerializable)src.update).CopyTo(t_0_1);
                transformTo.update = t_0_1;
            }
            else
            {
                transformTo.update = null;
            }
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Localization.MapUpdateType
        ///           to Proxy.MapUpdateType
        /// </summary>
        static public object Localization_MapUpdateType_TO_Localization_Proxy_MapUpdateType (object transformFrom)
        {
            // A null update is skipped, so the proxy keeps its initial value.
            var transformTo = new @Proxy.MapUpdateType();
            var src = (@this.MapUpdateType)transformFrom;
            ProxyMain.@MapUpdateType t_0_0 = src.update;
            if (t_0_0 != null)
            {
                // New MainService proxy object filled through CopyTo; the outgoing message owns
                // its own copy of the update.
                ProxyMain.@MapUpdateType t_1_0 = new ProxyMain.@MapUpdateType();
                ((Microsoft.Dss.Core.IDssSerializable)t_0_0).CopyTo(t_1_0);
                transformTo.update = t_1_0;
            }
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Proxy.TransitionAheadType
        ///           to Localization.TransitionAheadType
        /// </summary>
        static public object Localization_Proxy_TransitionAheadType_TO_Localization_TransitionAheadType (object transformFrom)
        {
            // Only X and Y are carried; this is the whole payload of the message.
            var transformTo = new @this.TransitionAheadType();
            var src = (@Proxy.TransitionAheadType)transformFrom;
            
            // Copy base properties
            transformTo.X = src.X;
            transformTo.Y = src.Y;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Localization.TransitionAheadType
        ///           to Proxy.TransitionAheadType
        /// </summary>
        static public object Localization_TransitionAheadType_TO_Localization_Proxy_TransitionAheadType (object transformFrom)
        {
            var transformTo = new @Proxy.TransitionAheadType();
            var src = (@this.TransitionAheadType)transformFrom;
            
            // Copy base properties
            transformTo.X = src.X;
            transformTo.Y = src.Y;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Proxy.CommandResponseType
        ///           to Localization.CommandResponseType
        /// </summary>
        static public object Localization_Proxy_CommandResponseType_TO_Localization_CommandResponseType (object transformFrom)
        {
            var transformTo = new @this.CommandResponseType();
            var src = (@Proxy.CommandResponseType)transformFrom;
            
            // Copy properties
            transformTo.Success = src.Success;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Localization.CommandResponseType
        ///           to Proxy.CommandResponseType
        /// </summary>
        static public object Localization_CommandResponseType_TO_Localization_Proxy_CommandResponseType (object transformFrom)
        {
            var transformTo = new @Proxy.CommandResponseType();
            var src = (@this.CommandResponseType)transformFrom;
            
            // Copy properties
            transformTo.Success = src.Success;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Proxy.GotoNameType
        ///           to Localization.GotoNameType
        /// </summary>
        static public object Localization_Proxy_GotoNameType_TO_Localization_GotoNameType (object transformFrom)
        {
            var transformTo = new @this.GotoNameType();
            var src = (@Proxy.GotoNameType)transformFrom;
            
            // Copy properties
            transformTo.Name = src.Name;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Localization.GotoNameType
        ///           to Proxy.GotoNameType
        /// </summary>
        static public object Localization_GotoNameType_TO_Localization_Proxy_GotoNameType (object transformFrom)
        {
            var transformTo = new @Proxy.GotoNameType();
            var src = (@this.GotoNameType)transformFrom;
            
            // Copy properties
            transformTo.Name = src.Name;
            
            return transformTo;         
    
        }
    
        /// <summary>
        ///  At least one of the following conversions is binary-blittable:
        ///    - Proxy.StopPathfindingType to Localization.StopPathfindingType
        ///    - Localization.StopPathfindingType to Proxy.StopPathfindingType
        ///  Using cached instance to cover the blittable conversion.
        ///</summary>///
        static private @Proxy.StopPathfindingType _cachedProxyStopPathfindingType = new @Proxy.StopPathfindingType();
        /// <summary>
        /// Every call returns the one shared Localization.StopPathfindingType instance, and the
        /// input is ignored. Anything that changes the returned object changes it for every later
        /// caller, so treat it as read-only.
        /// </summary>
        static public object Localization_Proxy_StopPathfindingType_TO_Localization_StopPathfindingType(object transformFrom)
        {
            // As long the instance is never modified by a Before/After subscriber, the same instance could be returned for each transform
            return _cachedStopPathfindingType; 
        }
    
        /// <summary>
        ///  At least one of the following conversions is binary-blittable:
        ///    - Proxy.StopPathfindingType to Localization.StopPathfindingType
        ///    - Localization.StopPathfindingType to Proxy.StopPathfindingType
        ///  Using cached instance to cover the blittable conversion.
        ///</summary>///
        static private @this.StopPathfindingType _cachedStopPathfindingType = new @this.StopPathfindingType();
        /// <summary>
        /// Returns the single shared Proxy.StopPathfindingType instance whatever is passed in.
        /// </summary>
        static public object Localization_StopPathfindingType_TO_Localization_Proxy_StopPathfindingType(object transformFrom)
        {
            // As long the instance is never modified by a Before/After subscriber, the same instance could be returned for each transform
            return _cachedProxyStopPathfindingType; 
        }
    
        /// <summary>
        /// Copies from Proxy.SetPositionType
        ///           to Localization.SetPositionType
        /// </summary>
        static public object Localization_Proxy_SetPositionType_TO_Localization_SetPositionType (object transformFrom)
        {
            var transformTo = new @this.SetPositionType();
            var src = (@Proxy.SetPositionType)transformFrom;
            // A set-position request without a position passes through as null.
            if (src.Position != null)
            {
                transformTo.Position = (@this.RobotPositionType)Localization_Proxy_RobotPositionType_TO_Localization_RobotPositionType(src.Position); // using type conversion method with expected name
            
            }
            else
            {
                transformTo.Position = null;
            }
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Localization.SetPositionType
        ///           to Proxy.SetPositionType
        /// </summary>
        static public object Localization_SetPositionType_TO_Localization_Proxy_SetPositionType (object transformFrom)
        {
            var transformTo = new @Proxy.SetPositionType();
            var src = (@this.SetPositionType)transformFrom;
            // A null position leaves the proxy field at its constructor value.
            @this.RobotPositionType t_0_0 = src.Position;
            if (t_0_0 != null)
            {
                transformTo.Position = (@Proxy.RobotPositionType)Localization_RobotPositionType_TO_Localization_Proxy_RobotPositionType(t_0_0); // using type conversion method with expected name
            
            }
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Proxy.GotoPositionType
        ///           to Localization.GotoPositionType
        /// </summary>
        static public object Localization_Proxy_GotoPositionType_TO_Localization_GotoPositionType (object transformFrom)
        {
            // Target coordinates only; nothing else is copied.
            var transformTo = new @this.GotoPositionType();
            var src = (@Proxy.GotoPositionType)transformFrom;
            
            // Copy base properties
            transformTo.X = src.X;
            transformTo.Y = src.Y;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Localization.GotoPositionType
        ///           to Proxy.GotoPositionType
        /// </summary>
        static public object Localization_GotoPositionType_TO_Localization_Proxy_GotoPositionType (object transformFrom)
        {
            var transformTo = new @Proxy.GotoPositionType();
            var src = (@this.GotoPositionType)transformFrom;
            
            // Copy base properties
            transformTo.X = src.X;
            transformTo.Y = src.Y;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Proxy.RobotCurrentPosition
        ///           to Localization.RobotCurrentPosition
        /// </summary>
        static public object Localization_Proxy_RobotCurrentPosition_TO_Localization_RobotCurrentPosition (object transformFrom)
        {
            var transformTo = new @this.RobotCurrentPosition();
            var src = (@Proxy.RobotCurrentPosition)transformFrom;
            // A null current position is carried over as null.
            if (src.Position != null)
            {
                transformTo.Position = (@this.RobotPositionType)Localization_Proxy_RobotPositionType_TO_Localization_RobotPositionType(src.Position); // using type conversion method with expected name
            
            }
            else
            {
                transformTo.Position = null;
            }
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Localization.RobotCurrentPosition
        ///           to Proxy.RobotCurrentPosition
        /// </summary>
        static public object Localization_RobotCurrentPosition_TO_Localization_Proxy_RobotCurrentPosition (object transformFrom)
        {
            var transformTo = new @Proxy.RobotCurrentPosition();
            var src = (@this.RobotCurrentPosition)transformFrom;
            // The proxy's Position is only set when the source has one.
            @this.RobotPositionType t_0_0 = src.Position;
            if (t_0_0 != null)
            {
                transformTo.Position = (@Proxy.RobotPositionType)Localization_RobotPositionType_TO_Localization_Proxy_RobotPositionType(t_0_0); // using type conversion method with expected name
            
            }
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Proxy.RoomID
        ///           to Localization.RoomID
        /// </summary>
        static public object Localization_Proxy_RoomID_TO_Localization_RoomID (object transformFrom)
        {
            // Only ID is copied.
            var transformTo = new @this.RoomID();
            var src = (@Proxy.RoomID)transformFrom;
            
            // Copy properties
            transformTo.ID = src.ID;
            
            return transformTo;         
    
        }
    
        /// <summary>
        /// Copies from Localization.RoomID
        ///           to Proxy.RoomID
        /// </summary>
        static public object Localization_RoomID_TO_Localization_Proxy_RoomID (object transformFrom)
        {
            var transformTo = new @Proxy.RoomID();
            var src = (@this.RoomID)transformFrom;
            
            // Copy properties
            transformTo.ID = src.ID;
            
            return transformTo;         
    
        }
    
    }

}
