using System.Collections.Generic;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.Transforms;

namespace Dss.Transforms.TransformDrive
{
	/// <summary>
	/// Transforms between the Drive service types and their Drive.Proxy counterparts
	/// </summary>
	public class Transforms : TransformBase
	{

        /// <summary>
        /// Static constructor will register all declared
        /// transforms with the base transform manager when service type loads.
        /// </summary>
		static Transforms()
		{
			// Registration runs once, when the type is first used, so every mapping below exists
			// before any transform is looked up.
			Register();
		}

		/// <summary>
		/// Register Transform Mappings
		/// </summary>
		public static void Register()
		{
            // Each type is registered in pairs. AddProxyTransform is keyed by the proxy type and
            // converts to the service type, and AddSourceTransform does the reverse. A type added
            // to the service needs both lines, or it can travel in only one direction.
            AddProxyTransform(typeof(Drive.Proxy.DriveState), new Transform(Drive_Proxy_DriveState_TO_Drive_DriveState));
            AddSourceTransform(typeof(Drive.DriveState), new Transform(Drive_DriveState_TO_Drive_Proxy_DriveState));
            AddProxyTransform(typeof(Drive.Proxy.DriveState.PathfindingState), new Transform(Drive_Proxy_DriveState_PathfindingState_TO_Drive_DriveState_PathfindingState));
            AddSourceTransform(typeof(Drive.DriveState.PathfindingState), new Transform(Drive_DriveState_PathfindingState_TO_Drive_Proxy_DriveState_PathfindingState));
            AddProxyTransform(typeof(Drive.Proxy.Position), new Transform(Drive_Proxy_Position_TO_Drive_Position));
            AddSourceTransform(typeof(Drive.Position), new Transform(Drive_Position_TO_Drive_Proxy_Position));
            AddProxyTransform(typeof(Drive.Proxy.Goal), new Transform(Drive_Proxy_Goal_TO_Drive_Goal));
            AddSourceTransform(typeof(Drive.Goal), new Transform(Drive_Goal_TO_Drive_Proxy_Goal));
            AddProxyTransform(typeof(Drive.Proxy.Obstackle), new Transform(Drive_Proxy_Obstackle_TO_Drive_Obstackle));
            AddSourceTransform(typeof(Drive.Obstackle), new Transform(Drive_Obstackle_TO_Drive_Proxy_Obstackle));
            AddProxyTransform(typeof(Drive.Proxy.Wall), new Transform(Drive_Proxy_Wall_TO_Drive_Wall));
            AddSourceTransform(typeof(Drive.Wall), new Transform(Drive_Wall_TO_Drive_Proxy_Wall));
            AddProxyTransform(typeof(Drive.Proxy.FinishedRequestType), new Transform(Drive_Proxy_FinishedRequestType_TO_Drive_FinishedRequestType));
            AddSourceTransform(typeof(Drive.FinishedRequestType), new Transform(Drive_FinishedRequestType_TO_Drive_Proxy_FinishedRequestType));
            AddProxyTransform(typeof(Drive.Proxy.StopRequestType), new Transform(Drive_Proxy_StopRequestType_TO_Drive_StopRequestType));
            AddSourceTransform(typeof(Drive.StopRequestType), new Transform(Drive_StopRequestType_TO_Drive_Proxy_StopRequestType));
            AddProxyTransform(typeof(Drive.Proxy.TurnRequestType), new Transform(Drive_Proxy_TurnRequestType_TO_Drive_TurnRequestType));
            AddSourceTransform(typeof(Drive.TurnRequestType), new Transform(Drive_TurnRequestType_TO_Drive_Proxy_TurnRequestType));
            AddProxyTransform(typeof(Drive.Proxy.StraightRequestType), new Transform(Drive_Proxy_StraightRequestType_TO_Drive_StraightRequestType));
            AddSourceTransform(typeof(Drive.StraightRequestType), new Transform(Drive_StraightRequestType_TO_Drive_Proxy_StraightRequestType));
            AddProxyTransform(typeof(Drive.Proxy.BackupType), new Transform(Drive_Proxy_BackupType_TO_Drive_BackupType));
            AddSourceTransform(typeof(Drive.BackupType), new Transform(Drive_BackupType_TO_Drive_Proxy_BackupType));
            AddProxyTransform(typeof(Drive.Proxy.PathfindRequestType), new Transform(Drive_Proxy_PathfindRequestType_TO_Drive_PathfindRequestType));
            AddSourceTransform(typeof(Drive.PathfindRequestType), new Transform(Drive_PathfindRequestType_TO_Drive_Proxy_PathfindRequestType));
            AddProxyTransform(typeof(Drive.Proxy.PathfindAddObstackleType), new Transform(Drive_Proxy_PathfindAddObstackleType_TO_Drive_PathfindAddObstackleType));
            AddSourceTransform(typeof(Drive.PathfindAddObstackleType), new Transform(Drive_PathfindAddObstackleType_TO_Drive_Proxy_PathfindAddObstackleType));
            AddProxyTransform(typeof(Drive.Proxy.PathfindAddWallType), new Transform(Drive_Proxy_PathfindAddWallType_TO_Drive_PathfindAddWallType));
            AddSourceTransform(typeof(Drive.PathfindAddWallType), new Transform(Drive_PathfindAddWallType_TO_Drive_Proxy_PathfindAddWallType));
            AddProxyTransform(typeof(Drive.Proxy.PathfindPositionType), new Transform(Drive_Proxy_PathfindPositionType_TO_Drive_PathfindPositionType));
            AddSourceTransform(typeof(Drive.PathfindPositionType), new Transform(Drive_PathfindPositionType_TO_Drive_Proxy_PathfindPositionType));
            AddProxyTransform(typeof(Drive.Proxy.PathfindGoalType), new Transform(Drive_Proxy_PathfindGoalType_TO_Drive_PathfindGoalType));
            AddSourceTransform(typeof(Drive.PathfindGoalType), new Transform(Drive_PathfindGoalType_TO_Drive_Proxy_PathfindGoalType));
            AddProxyTransform(typeof(Drive.Proxy.IterateRequestType), new Transform(Drive_Proxy_IterateRequestType_TO_Drive_IterateRequestType));
            AddSourceTransform(typeof(Drive.IterateRequestType), new Transform(Drive_IterateRequestType_TO_Drive_Proxy_IterateRequestType));
		}

        // cached instance for Drive.Proxy.FinishedRequestType singletons
        static Drive.Proxy.FinishedRequestType _cachedProxyFinishedRequestType = new Drive.Proxy.FinishedRequestType();

        // cached instance for Drive.FinishedRequestType singletons
        static Drive.FinishedRequestType _cachedFinishedRequestType = new Drive.FinishedRequestType();

        // cached instance for Drive.Proxy.StopRequestType singletons
        static Drive.Proxy.StopRequestType _cachedProxyStopRequestType = new Drive.Proxy.StopRequestType();

        // cached instance for Drive.StopRequestType singletons
        static Drive.StopRequestType _cachedStopRequestType = new Drive.StopRequestType();

        // cached instance for Drive.Proxy.BackupType singletons
        static Drive.Proxy.BackupType _cachedProxyBackupType = new Drive.Proxy.BackupType();

        // cached instance for Drive.BackupType singletons
        static Drive.BackupType _cachedBackupType = new Drive.BackupType();

        // cached instance for Drive.Proxy.PathfindGoalType singletons
        static Drive.Proxy.PathfindGoalType _cachedProxyPathfindGoalType = new Drive.Proxy.PathfindGoalType();

        // cached instance for Drive.PathfindGoalType singletons
        static Drive.PathfindGoalType _cachedPathfindGoalType = new Drive.PathfindGoalType();

        // cached instance for Drive.Proxy.IterateRequestType singletons
        static Drive.Proxy.IterateRequestType _cachedProxyIterateRequestType = new Drive.Proxy.IterateRequestType();

        // cached instance for Drive.IterateRequestType singletons
        static Drive.IterateRequestType _cachedIterateRequestType = new Drive.IterateRequestType();

        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_DriveState_TO_Drive_DriveState(object transformFrom)
        {
            // A fresh DriveState is built on every call, so the result never shares its top-level
            // object with the proxy instance it came from.
            Drive.DriveState retDriveState = new Drive.DriveState();
            
            // The cast throws InvalidCastException if the framework passes any other type. A null
            // argument fails at the first member read below.
            var _fromDrive_Proxy_DriveState = (Drive.Proxy.DriveState)transformFrom;
            retDriveState.State = (Drive.ModeType)_fromDrive_Proxy_DriveState.State;
            retDriveState.Power = _fromDrive_Proxy_DriveState.Power;
            retDriveState.Turn = _fromDrive_Proxy_DriveState.Turn;
            retDriveState.Straight = _fromDrive_Proxy_DriveState.Straight;
            // The nested pathfinding state is converted by its own transform, so Location,
            // Destination, Obstackles and Walls are deep-copied rather than shared.
            if (_fromDrive_Proxy_DriveState.Pathfind != null)
            {
                retDriveState.Pathfind = (Drive.DriveState.PathfindingState)Drive_Proxy_DriveState_PathfindingState_TO_Drive_DriveState_PathfindingState(_fromDrive_Proxy_DriveState.Pathfind);
            }
            else
            {
                // A missing pathfinding state stays missing; no empty PathfindingState is made up
                // in its place.
                retDriveState.Pathfind = null;
            }
            return retDriveState;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_DriveState_TO_Drive_Proxy_DriveState(object transformFrom)
        {
            // In this direction a null source member is never assigned. The proxy keeps whatever
            // its own constructor gives that member, unlike the proxy-to-service direction, which
            // writes null explicitly.
            Drive.Proxy.DriveState retDrive_Proxy_DriveState = new Drive.Proxy.DriveState();
            
            var _fromDriveState = (Drive.DriveState)transformFrom;
            retDrive_Proxy_DriveState.State = (Drive.Proxy.ModeType)_fromDriveState.State;
            retDrive_Proxy_DriveState.Power = _fromDriveState.Power;
            retDrive_Proxy_DriveState.Turn = _fromDriveState.Turn;
            retDrive_Proxy_DriveState.Straight = _fromDriveState.Straight;
            // The member is read once into a local, so the null test and the conversion see the
            // same reference.
            var _dotPathfind = _fromDriveState.Pathfind;
            if (_dotPathfind != null)
            {
                retDrive_Proxy_DriveState.Pathfind = (Drive.Proxy.DriveState.PathfindingState)Drive_DriveState_PathfindingState_TO_Drive_Proxy_DriveState_PathfindingState(_dotPathfind);
            }
            return retDrive_Proxy_DriveState;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_DriveState_PathfindingState_TO_Drive_DriveState_PathfindingState(object transformFrom)
        {
            // Every reference member below is checked for null before its transform is called,
            // because those transforms cast and read members without a null guard of their own.
            Drive.DriveState.PathfindingState retDriveStatePathfindingState = new Drive.DriveState.PathfindingState();
            
            var _fromDrive_Proxy_DriveStatePathfindingState = (Drive.Proxy.DriveState.PathfindingState)transformFrom;
            if (_fromDrive_Proxy_DriveStatePathfindingState.Location != null)
            {
                retDriveStatePathfindingState.Location = (Drive.Position)Drive_Proxy_Position_TO_Drive_Position(_fromDrive_Proxy_DriveStatePathfindingState.Location);
            }
            else
            {
                retDriveStatePathfindingState.Location = (Drive.Position)null;
            }
            retDriveStatePathfindingState.Orientation = _fromDrive_Proxy_DriveStatePathfindingState.Orientation;
            if (_fromDrive_Proxy_DriveStatePathfindingState.Destination != null)
            {
                retDriveStatePathfindingState.Destination = (Drive.Goal)Drive_Proxy_Goal_TO_Drive_Goal(_fromDrive_Proxy_DriveStatePathfindingState.Destination);
            }
            else
            {
                retDriveStatePathfindingState.Destination = (Drive.Goal)null;
            }
            // A null list stays null while an empty list becomes a new empty list, so receivers
            // can still tell "not sent" from "none".
            if (_fromDrive_Proxy_DriveStatePathfindingState.Obstackles != null)
            {
                int __sizeOfObstackles = _fromDrive_Proxy_DriveStatePathfindingState.Obstackles.Count;
                // The list is presized to the source count. For 3 obstacles it holds capacity 3
                // and ends with exactly 3 entries in the same order.
                List<Drive.Obstackle> __target_arrayObstackles = new List<Drive.Obstackle>(__sizeOfObstackles);
                for (int idx = 0; idx < __sizeOfObstackles; idx++)
                {
                    Drive.Obstackle __elementObstackles = null;
                    // Null entries are kept as null at the same index instead of being dropped, so
                    // indexes line up between the source and the result list.
                    if (_fromDrive_Proxy_DriveStatePathfindingState.Obstackles[idx] != null)
                    {
                        __elementObstackles = (Drive.Obstackle)Drive_Proxy_Obstackle_TO_Drive_Obstackle(_fromDrive_Proxy_DriveStatePathfindingState.Obstackles[idx]);
                    }
                    else
                    {
                        __elementObstackles = null;
                    }
                    __target_arrayObstackles.Add(__elementObstackles);
                }
                retDriveStatePathfindingState.Obstackles = __target_arrayObstackles;
            }
            else
            {
                retDriveStatePathfindingState.Obstackles = (List<Drive.Obstackle>)null;
            }
            // Walls follow the same rules as obstacles: null list to null, empty to empty, null
            // entries kept in place.
            if (_fromDrive_Proxy_DriveStatePathfindingState.Walls != null)
            {
                int __sizeOfWalls = _fromDrive_Proxy_DriveStatePathfindingState.Walls.Count;
                List<Drive.Wall> __target_arrayWalls = new List<Drive.Wall>(__sizeOfWalls);
                for (int idx = 0; idx < __sizeOfWalls; idx++)
                {
                    Drive.Wall __elementWalls = null;
                    if (_fromDrive_Proxy_DriveStatePathfindingState.Walls[idx] != null)
                    {
                        __elementWalls = (Drive.Wall)Drive_Proxy_Wall_TO_Drive_Wall(_fromDrive_Proxy_DriveStatePathfindingState.Walls[idx]);
                    }
                    else
                    {
                        __elementWalls = null;
                    }
                    __target_arrayWalls.Add(__elementWalls);
                }
                retDriveStatePathfindingState.Walls = __target_arrayWalls;
            }
            else
            {
                retDriveStatePathfindingState.Walls = (List<Drive.Wall>)null;
            }
            return retDriveStatePathfindingState;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_DriveState_PathfindingState_TO_Drive_Proxy_DriveState_PathfindingState(object transformFrom)
        {
            // Proxy-side copy of the pathfinding state. Members whose source is null are skipped
            // and keep the proxy constructor's value.
            Drive.Proxy.DriveState.PathfindingState retDrive_Proxy_DriveStatePathfindingState = new Drive.Proxy.DriveState.PathfindingState();
            
            var _fromDriveStatePathfindingState = (Drive.DriveState.PathfindingState)transformFrom;
            var _dotLocation = _fromDriveStatePathfindingState.Location;
            if (_dotLocation != null)
            {
                // The transform returns object, so the result is cast back to the proxy Position.
                retDrive_Proxy_DriveStatePathfindingState.Location = (Drive.Proxy.Position)Drive_Position_TO_Drive_Proxy_Position(_dotLocation);
            }
            retDrive_Proxy_DriveStatePathfindingState.Orientation = _fromDriveStatePathfindingState.Orientation;
            var _dotDestination = _fromDriveStatePathfindingState.Destination;
            if (_dotDestination != null)
            {
                retDrive_Proxy_DriveStatePathfindingState.Destination = (Drive.Proxy.Goal)Drive_Goal_TO_Drive_Proxy_Goal(_dotDestination);
            }
            // Same list handling as the reverse direction: count, order and null entries are kept,
            // and every non-null element is copied into a new proxy Obstackle.
            var _dotObstackles = _fromDriveStatePathfindingState.Obstackles;
            if (_dotObstackles != null)
            {
                int __sizeOfObstackles = _dotObstackles.Count;
                List<Drive.Proxy.Obstackle> __target_arrayObstackles = new List<Drive.Proxy.Obstackle>(__sizeOfObstackles);
                for (int idx = 0; idx < __sizeOfObstackles; idx++)
                {
                    Drive.Proxy.Obstackle __elementObstackles = null;
                    var _dotObstacklesItem = _dotObstackles[idx];
                    if (_dotObstacklesItem != null)
                    {
                        __elementObstackles = (Drive.Proxy.Obstackle)Drive_Obstackle_TO_Drive_Proxy_Obstackle(_dotObstacklesItem);
                    }
                    // The element stays null when the source entry was null, so a null is added at
                    // that index.
                    __target_arrayObstackles.Add(__elementObstackles);
                }
                retDrive_Proxy_DriveStatePathfindingState.Obstackles = __target_arrayObstackles;
            }
            var _dotWalls = _fromDriveStatePathfindingState.Walls;
            if (_dotWalls != null)
            {
                int __sizeOfWalls = _dotWalls.Count;
                List<Drive.Proxy.Wall> __target_arrayWalls = new List<Drive.Proxy.Wall>(__sizeOfWalls);
                for (int idx = 0; idx < __sizeOfWalls; idx++)
                {
                    Drive.Proxy.Wall __elementWalls = null;
                    var _dotWallsItem = _dotWalls[idx];
                    if (_dotWallsItem != null)
                    {
                        __elementWalls = (Drive.Proxy.Wall)Drive_Wall_TO_Drive_Proxy_Wall(_dotWallsItem);
                    }
                    __target_arrayWalls.Add(__elementWalls);
                }
                retDrive_Proxy_DriveStatePathfindingState.Walls = __target_arrayWalls;
            }
            return retDrive_Proxy_DriveStatePathfindingState;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_Position_TO_Drive_Position(object transformFrom)
        {
            // Positions carry only X and Y. Any member added to Position must be copied here and
            // in the reverse transform, or it will be lost crossing the service boundary.
            Drive.Position retPosition = new Drive.Position();
            
            var _fromDrive_Proxy_Position = (Drive.Proxy.Position)transformFrom;
            retPosition.X = _fromDrive_Proxy_Position.X;
            retPosition.Y = _fromDrive_Proxy_Position.Y;
            return retPosition;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Position_TO_Drive_Proxy_Position(object transformFrom)
        {
            Drive.Proxy.Position retDrive_Proxy_Position = new Drive.Proxy.Position();
            
            var _fromPosition = (Drive.Position)transformFrom;
            retDrive_Proxy_Position.X = _fromPosition.X;
            retDrive_Proxy_Position.Y = _fromPosition.Y;
            return retDrive_Proxy_Position;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_Goal_TO_Drive_Goal(object transformFrom)
        {
            // The value passed to the constructor does not carry over, because I, R, X and Y are
            // all overwritten from the proxy below. Only state the constructor sets beyond these
            // four members keeps the constructor's value.
            Drive.Goal retGoal = new Drive.Goal(1d);
            
            var _fromDrive_Proxy_Goal = (Drive.Proxy.Goal)transformFrom;
            retGoal.I = _fromDrive_Proxy_Goal.I;
            retGoal.R = _fromDrive_Proxy_Goal.R;
            retGoal.X = _fromDrive_Proxy_Goal.X;
            retGoal.Y = _fromDrive_Proxy_Goal.Y;
            return retGoal;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Goal_TO_Drive_Proxy_Goal(object transformFrom)
        {
            // The proxy Goal is built without arguments; only I, R, X and Y are carried across.
            Drive.Proxy.Goal retDrive_Proxy_Goal = new Drive.Proxy.Goal();
            
            var _fromGoal = (Drive.Goal)transformFrom;
            retDrive_Proxy_Goal.I = _fromGoal.I;
            retDrive_Proxy_Goal.R = _fromGoal.R;
            retDrive_Proxy_Goal.X = _fromGoal.X;
            retDrive_Proxy_Goal.Y = _fromGoal.Y;
            return retDrive_Proxy_Goal;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_Obstackle_TO_Drive_Obstackle(object transformFrom)
        {
            // Obstacles carry the same four members as goals (I, R, X, Y), copied one to one in
            // both directions.
            Drive.Obstackle retObstackle = new Drive.Obstackle();
            
            var _fromDrive_Proxy_Obstackle = (Drive.Proxy.Obstackle)transformFrom;
            retObstackle.I = _fromDrive_Proxy_Obstackle.I;
            retObstackle.R = _fromDrive_Proxy_Obstackle.R;
            retObstackle.X = _fromDrive_Proxy_Obstackle.X;
            retObstackle.Y = _fromDrive_Proxy_Obstackle.Y;
            return retObstackle;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Obstackle_TO_Drive_Proxy_Obstackle(object transformFrom)
        {
            Drive.Proxy.Obstackle retDrive_Proxy_Obstackle = new Drive.Proxy.Obstackle();
            
            var _fromObstackle = (Drive.Obstackle)transformFrom;
            retDrive_Proxy_Obstackle.I = _fromObstackle.I;
            retDrive_Proxy_Obstackle.R = _fromObstackle.R;
            retDrive_Proxy_Obstackle.X = _fromObstackle.X;
            retDrive_Proxy_Obstackle.Y = _fromObstackle.Y;
            return retDrive_Proxy_Obstackle;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_Wall_TO_Drive_Wall(object transformFrom)
        {
            Drive.Wall retWall = new Drive.Wall();
            
            var _fromDrive_Proxy_Wall = (Drive.Proxy.Wall)transformFrom;
            retWall.X1 = _fromDrive_Proxy_Wall.X1;
            retWall.Y1 = _fromDrive_Proxy_Wall.Y1;
            retWall.X2 = _fromDrive_Proxy_Wall.X2;
            retWall.Y2 = _fromDrive_Proxy_Wall.Y2;
            retWall.I = _fromDrive_Proxy_Wall.I;
            retWall.R = _fromDrive_Proxy_Wall.R;
            return retWall;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Wall_TO_Drive_Proxy_Wall(object transformFrom)
        {
            Drive.Proxy.Wall retDrive_Proxy_Wall = new Drive.Proxy.Wall();
            
            var _fromWall = (Drive.Wall)transformFrom;
            retDrive_Proxy_Wall.X1 = _fromWall.X1;
            retDrive_Proxy_Wall.Y1 = _fromWall.Y1;
            retDrive_Proxy_Wall.X2 = _fromWall.X2;
            retDrive_Proxy_Wall.Y2 = _fromWall.Y2;
            retDrive_Proxy_Wall.I = _fromWall.I;
            retDrive_Proxy_Wall.R = _fromWall.R;
            return retDrive_Proxy_Wall;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_FinishedRequestType_TO_Drive_FinishedRequestType(object transformFrom)
        {
            // stateless
            // returns the cached singleton instance
            return _cachedFinishedRequestType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_FinishedRequestType_TO_Drive_Proxy_FinishedRequestType(object transformFrom)
        {
            // stateless
            // returns the cached singleton instance
            return _cachedProxyFinishedRequestType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_StopRequestType_TO_Drive_StopRequestType(object transformFrom)
        {
            // stateless
            // returns the cached singleton instance
            return _cachedStopRequestType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_StopRequestType_TO_Drive_Proxy_StopRequestType(object transformFrom)
        {
            // stateless
            // returns the cached singleton instance
            return _cachedProxyStopRequestType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_TurnRequestType_TO_Drive_TurnRequestType(object transformFrom)
        {
            // Turn requests carry only Direction and Power. Nothing else on the message survives
            // the transform.
            Drive.TurnRequestType retTurnRequestType = new Drive.TurnRequestType();
            
            var _fromDrive_Proxy_TurnRequestType = (Drive.Proxy.TurnRequestType)transformFrom;
            retTurnRequestType.Direction = _fromDrive_Proxy_TurnRequestType.Direction;
            retTurnRequestType.Power = _fromDrive_Proxy_TurnRequestType.Power;
            return retTurnRequestType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_TurnRequestType_TO_Drive_Proxy_TurnRequestType(object transformFrom)
        {
            Drive.Proxy.TurnRequestType retDrive_Proxy_TurnRequestType = new Drive.Proxy.TurnRequestType();
            
            var _fromTurnRequestType = (Drive.TurnRequestType)transformFrom;
            retDrive_Proxy_TurnRequestType.Direction = _fromTurnRequestType.Direction;
            retDrive_Proxy_TurnRequestType.Power = _fromTurnRequestType.Power;
            return retDrive_Proxy_TurnRequestType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_StraightRequestType_TO_Drive_StraightRequestType(object transformFrom)
        {
            // Straight requests carry the same two members as turn requests, Direction and Power.
            Drive.StraightRequestType retStraightRequestType = new Drive.StraightRequestType();
            
            var _fromDrive_Proxy_StraightRequestType = (Drive.Proxy.StraightRequestType)transformFrom;
            retStraightRequestType.Direction = _fromDrive_Proxy_StraightRequestType.Direction;
            retStraightRequestType.Power = _fromDrive_Proxy_StraightRequestType.Power;
            return retStraightRequestType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_StraightRequestType_TO_Drive_Proxy_StraightRequestType(object transformFrom)
        {
            Drive.Proxy.StraightRequestType retDrive_Proxy_StraightRequestType = new Drive.Proxy.StraightRequestType();
            
            var _fromStraightRequestType = (Drive.StraightRequestType)transformFrom;
            retDrive_Proxy_StraightRequestType.Direction = _fromStraightRequestType.Direction;
            retDrive_Proxy_StraightRequestType.Power = _fromStraightRequestType.Power;
            return retDrive_Proxy_StraightRequestType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_BackupType_TO_Drive_BackupType(object transformFrom)
        {
            // stateless
            // returns the cached singleton instance
            return _cachedBackupType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_BackupType_TO_Drive_Proxy_BackupType(object transformFrom)
        {
            // stateless
            // returns the cached singleton instance
            return _cachedProxyBackupType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_PathfindRequestType_TO_Drive_PathfindRequestType(object transformFrom)
        {
            // Power and Orientation are plain assignments. Location, Destination and each list
            // element go through their own transforms, so the result shares no Position, Goal,
            // Obstackle or Wall object with the proxy request.
            Drive.PathfindRequestType retPathfindRequestType = new Drive.PathfindRequestType();
            
            var _fromDrive_Proxy_PathfindRequestType = (Drive.Proxy.PathfindRequestType)transformFrom;
            retPathfindRequestType.Power = _fromDrive_Proxy_PathfindRequestType.Power;
            if (_fromDrive_Proxy_PathfindRequestType.Location != null)
            {
                retPathfindRequestType.Location = (Drive.Position)Drive_Proxy_Position_TO_Drive_Position(_fromDrive_Proxy_PathfindRequestType.Location);
            }
            else
            {
                retPathfindRequestType.Location = (Drive.Position)null;
            }
            retPathfindRequestType.Orientation = _fromDrive_Proxy_PathfindRequestType.Orientation;
            if (_fromDrive_Proxy_PathfindRequestType.Destination != null)
            {
                retPathfindRequestType.Destination = (Drive.Goal)Drive_Proxy_Goal_TO_Drive_Goal(_fromDrive_Proxy_PathfindRequestType.Destination);
            }
            else
            {
                retPathfindRequestType.Destination = (Drive.Goal)null;
            }
            // A null obstacle list stays null; an empty one stays an empty new list.
            if (_fromDrive_Proxy_PathfindRequestType.Obstackles != null)
            {
                int __sizeOfObstackles = _fromDrive_Proxy_PathfindRequestType.Obstackles.Count;
                List<Drive.Obstackle> __target_arrayObstackles = new List<Drive.Obstackle>(__sizeOfObstackles);
                for (int idx = 0; idx < __sizeOfObstackles; idx++)
                {
                    Drive.Obstackle __elementObstackles = null;
                    // Null entries are kept at their index so positions in the list match the
                    // source.
                    if (_fromDrive_Proxy_PathfindRequestType.Obstackles[idx] != null)
                    {
                        __elementObstackles = (Drive.Obstackle)Drive_Proxy_Obstackle_TO_Drive_Obstackle(_fromDrive_Proxy_PathfindRequestType.Obstackles[idx]);
                    }
                    else
                    {
                        __elementObstackles = null;
                    }
                    __target_arrayObstackles.Add(__elementObstackles);
                }
                retPathfindRequestType.Obstackles = __target_arrayObstackles;
            }
            else
            {
                retPathfindRequestType.Obstackles = (List<Drive.Obstackle>)null;
            }
            // Walls use the same null and empty handling as obstacles.
            if (_fromDrive_Proxy_PathfindRequestType.Walls != null)
            {
                int __sizeOfWalls = _fromDrive_Proxy_PathfindRequestType.Walls.Count;
                List<Drive.Wall> __target_arrayWalls = new List<Drive.Wall>(__sizeOfWalls);
                for (int idx = 0; idx < __sizeOfWalls; idx++)
                {
                    Drive.Wall __elementWalls = null;
                    if (_fromDrive_Proxy_PathfindRequestType.Walls[idx] != null)
                    {
                        __elementWalls = (Drive.Wall)Drive_Proxy_Wall_TO_Drive_Wall(_fromDrive_Proxy_PathfindRequestType.Walls[idx]);
                    }
                    else
                    {
                        __elementWalls = null;
                    }
                    __target_arrayWalls.Add(__elementWalls);
                }
                retPathfindRequestType.Walls = __target_arrayWalls;
            }
            else
            {
                retPathfindRequestType.Walls = (List<Drive.Wall>)null;
            }
            return retPathfindRequestType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_PathfindRequestType_TO_Drive_Proxy_PathfindRequestType(object transformFrom)
        {
            // Service-to-proxy pathfind request. Null members are skipped, not written as null.
            Drive.Proxy.PathfindRequestType retDrive_Proxy_PathfindRequestType = new Drive.Proxy.PathfindRequestType();
            
            var _fromPathfindRequestType = (Drive.PathfindRequestType)transformFrom;
            retDrive_Proxy_PathfindRequestType.Power = _fromPathfindRequestType.Power;
            var _dotLocation = _fromPathfindRequestType.Location;
            if (_dotLocation != null)
            {
                retDrive_Proxy_PathfindRequestType.Location = (Drive.Proxy.Position)Drive_Position_TO_Drive_Proxy_Position(_dotLocation);
            }
            retDrive_Proxy_PathfindRequestType.Orientation = _fromPathfindRequestType.Orientation;
            var _dotDestination = _fromPathfindRequestType.Destination;
            if (_dotDestination != null)
            {
                retDrive_Proxy_PathfindRequestType.Destination = (Drive.Proxy.Goal)Drive_Goal_TO_Drive_Proxy_Goal(_dotDestination);
            }
            var _dotObstackles = _fromPathfindRequestType.Obstackles;
            // The list is rebuilt element by element with the same count and order. For 2
            // obstacles where the second is null, the result is [copy, null].
            if (_dotObstackles != null)
            {
                int __sizeOfObstackles = _dotObstackles.Count;
                List<Drive.Proxy.Obstackle> __target_arrayObstackles = new List<Drive.Proxy.Obstackle>(__sizeOfObstackles);
                for (int idx = 0; idx < __sizeOfObstackles; idx++)
                {
                    Drive.Proxy.Obstackle __elementObstackles = null;
                    var _dotObstacklesItem = _dotObstackles[idx];
                    if (_dotObstacklesItem != null)
                    {
                        __elementObstackles = (Drive.Proxy.Obstackle)Drive_Obstackle_TO_Drive_Proxy_Obstackle(_dotObstacklesItem);
                    }
                    __target_arrayObstackles.Add(__elementObstackles);
                }
                retDrive_Proxy_PathfindRequestType.Obstackles = __target_arrayObstackles;
            }
            var _dotWalls = _fromPathfindRequestType.Walls;
            // Walls are rebuilt the same way, keeping nulls at their index.
            if (_dotWalls != null)
            {
                int __sizeOfWalls = _dotWalls.Count;
                List<Drive.Proxy.Wall> __target_arrayWalls = new List<Drive.Proxy.Wall>(__sizeOfWalls);
                for (int idx = 0; idx < __sizeOfWalls; idx++)
                {
                    Drive.Proxy.Wall __elementWalls = null;
                    var _dotWallsItem = _dotWalls[idx];
                    if (_dotWallsItem != null)
                    {
                        __elementWalls = (Drive.Proxy.Wall)Drive_Wall_TO_Drive_Proxy_Wall(_dotWallsItem);
                    }
                    __target_arrayWalls.Add(__elementWalls);
                }
                retDrive_Proxy_PathfindRequestType.Walls = __target_arrayWalls;
            }
            return retDrive_Proxy_PathfindRequestType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_PathfindAddObstackleType_TO_Drive_PathfindAddObstackleType(object transformFrom)
        {
            // The add-obstacle message holds a single obstacle in Obst, deep-copied when present
            // and explicitly null when absent.
            Drive.PathfindAddObstackleType retPathfindAddObstackleType = new Drive.PathfindAddObstackleType();
            
            var _fromDrive_Proxy_PathfindAddObstackleType = (Drive.Proxy.PathfindAddObstackleType)transformFrom;
            if (_fromDrive_Proxy_PathfindAddObstackleType.Obst != null)
            {
                retPathfindAddObstackleType.Obst = (Drive.Obstackle)Drive_Proxy_Obstackle_TO_Drive_Obstackle(_fromDrive_Proxy_PathfindAddObstackleType.Obst);
            }
            else
            {
                retPathfindAddObstackleType.Obst = (Drive.Obstackle)null;
            }
            return retPathfindAddObstackleType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_PathfindAddObstackleType_TO_Drive_Proxy_PathfindAddObstackleType(object transformFrom)
        {
            // A null Obst is left at the proxy constructor's value rather than assigned.
            Drive.Proxy.PathfindAddObstackleType retDrive_Proxy_PathfindAddObstackleType = new Drive.Proxy.PathfindAddObstackleType();
            
            var _fromPathfindAddObstackleType = (Drive.PathfindAddObstackleType)transformFrom;
            var _dotObst = _fromPathfindAddObstackleType.Obst;
            if (_dotObst != null)
            {
                retDrive_Proxy_PathfindAddObstackleType.Obst = (Drive.Proxy.Obstackle)Drive_Obstackle_TO_Drive_Proxy_Obstackle(_dotObst);
            }
            return retDrive_Proxy_PathfindAddObstackleType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_PathfindAddWallType_TO_Drive_PathfindAddWallType(object transformFrom)
        {
            // Here the Obst member holds a Wall, not an obstacle, so it goes through the wall
            // transform.
            Drive.PathfindAddWallType retPathfindAddWallType = new Drive.PathfindAddWallType();
            
            var _fromDrive_Proxy_PathfindAddWallType = (Drive.Proxy.PathfindAddWallType)transformFrom;
            if (_fromDrive_Proxy_PathfindAddWallType.Obst != null)
            {
                retPathfindAddWallType.Obst = (Drive.Wall)Drive_Proxy_Wall_TO_Drive_Wall(_fromDrive_Proxy_PathfindAddWallType.Obst);
            }
            else
            {
                retPathfindAddWallType.Obst = (Drive.Wall)null;
            }
            return retPathfindAddWallType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_PathfindAddWallType_TO_Drive_Proxy_PathfindAddWallType(object transformFrom)
        {
            // A null Obst is left unassigned on the proxy, as in the other service-to-proxy
            // transforms.
            Drive.Proxy.PathfindAddWallType retDrive_Proxy_PathfindAddWallType = new Drive.Proxy.PathfindAddWallType();
            
            var _fromPathfindAddWallType = (Drive.PathfindAddWallType)transformFrom;
            var _dotObst = _fromPathfindAddWallType.Obst;
            if (_dotObst != null)
            {
                retDrive_Proxy_PathfindAddWallType.Obst = (Drive.Proxy.Wall)Drive_Wall_TO_Drive_Proxy_Wall(_dotObst);
            }
            return retDrive_Proxy_PathfindAddWallType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_PathfindPositionType_TO_Drive_PathfindPositionType(object transformFrom)
        {
            // A position update carries a Location and an Orientation. Location is deep-copied or
            // set to null, and Orientation is assigned directly.
            Drive.PathfindPositionType retPathfindPositionType = new Drive.PathfindPositionType();
            
            var _fromDrive_Proxy_PathfindPositionType = (Drive.Proxy.PathfindPositionType)transformFrom;
            if (_fromDrive_Proxy_PathfindPositionType.Location != null)
            {
                retPathfindPositionType.Location = (Drive.Position)Drive_Proxy_Position_TO_Drive_Position(_fromDrive_Proxy_PathfindPositionType.Location);
            }
            else
            {
                retPathfindPositionType.Location = (Drive.Position)null;
            }
            retPathfindPositionType.Orientation = _fromDrive_Proxy_PathfindPositionType.Orientation;
            return retPathfindPositionType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_PathfindPositionType_TO_Drive_Proxy_PathfindPositionType(object transformFrom)
        {
            // A null Location is skipped, so the proxy keeps its constructor value for it.
            Drive.Proxy.PathfindPositionType retDrive_Proxy_PathfindPositionType = new Drive.Proxy.PathfindPositionType();
            
            var _fromPathfindPositionType = (Drive.PathfindPositionType)transformFrom;
            var _dotLocation = _fromPathfindPositionType.Location;
            if (_dotLocation != null)
            {
                retDrive_Proxy_PathfindPositionType.Location = (Drive.Proxy.Position)Drive_Position_TO_Drive_Proxy_Position(_dotLocation);
            }
            retDrive_Proxy_PathfindPositionType.Orientation = _fromPathfindPositionType.Orientation;
            return retDrive_Proxy_PathfindPositionType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_PathfindGoalType_TO_Drive_PathfindGoalType(object transformFrom)
        {
            // stateless
            // returns the cached singleton instance
            return _cachedPathfindGoalType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_PathfindGoalType_TO_Drive_Proxy_PathfindGoalType(object transformFrom)
        {
            // stateless
            // returns the cached singleton instance
            return _cachedProxyPathfindGoalType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive.Proxy to Drive
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_Proxy_IterateRequestType_TO_Drive_IterateRequestType(object transformFrom)
        {
            // stateless
            // returns the cached singleton instance
            return _cachedIterateRequestType;
        }
        
        /// <summary>
        /// Instance Level Transform for Drive to Drive.Proxy
        /// </summary>
        /// <param name="transformFrom"> the object instance to be transformed</param>
        /// <returns>the transformed result</returns>
        public static object Drive_IterateRequestType_TO_Drive_Proxy_IterateRequestType(object transformFrom)
        {
            // stateless
            // returns the cached singleton instance
            return _cachedProxyIterateRequestType;
        }
		
	}
}
