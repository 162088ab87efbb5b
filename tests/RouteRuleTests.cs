/*
 * Tests the geometric rules that routes rest on, in process and without the simulation. HouseMap
 * finds doorways where room polygons overlap and routes through them. Drive's PathfindingState
 * turns the goal and walls around the robot into wheel powers. Wall projects a point onto its
 * segment, and LocalizationState places obstacles for bumps. Room and House build polygons from
 * integer corner pairs, and Points reduces a TransitionPath to coordinate pairs so whole routes
 * compare with Assert.Equal.
 */
using System.Collections.Generic;
using System.Linq;
using ClipperLib;
using Localization;
using Xunit;

namespace Robotics.Tests
{
    /// <summary>The rules routes rest on: doorways and paths of the house map, the drive's field, walls and bumps.</summary>
    public class RouteRuleTests
    {
        static Room Room(string name, params (long X, long Y)[] corners)
        {
            return new Room(corners.Select(c => new IntPoint(c.X, c.Y)).ToList(), name: name);
        }

        /// <summary>Three rooms, each with a doorway to the other two, as in store/Localization.State.xml.</summary>
        static HouseMap House()
        {
            HouseMap map = new HouseMap();
            // The livingroom covers x 0 to 5 with tongues out to x 6 at y 1 to 3 and y 7 to 9. The
            // hall reaches back to x 4 at y 1 to 3, and the kitchen reaches back to x 4 at y 7 to
            // 9, so each pair of rooms overlaps in one 2 by 2 patch.
            map.AddRoom(Room("livingroom", (0, 0), (5, 0), (5, 1), (6, 1), (6, 3), (5, 3), (5, 7), (6, 7), (6, 9), (5, 9), (5, 10), (0, 10)));
            map.AddRoom(Room("hall", (5, 0), (9, 0), (9, 6), (8, 6), (8, 7), (6, 7), (6, 6), (5, 6), (5, 3), (4, 3), (4, 1), (5, 1)));
            Room kitchen = Room("kitchen", (5, 6), (6, 6), (6, 5), (8, 5), (8, 6), (9, 6), (9, 10), (5, 10), (5, 9), (4, 9), (4, 7), (5, 7));
            kitchen.SpecialPlaces.Add(new PointOfInterest("fridge", new Position(8, 9)));
            map.AddRoom(kitchen);
            // The robot starts at (2, 2) in the livingroom, as at the program's home base.
            map.Position = new Position(2, 2);
            return map;
        }

        static List<(double, double)> Points(TransitionPath path)
        {
            // Only the coordinates of each transition point are kept.
            return path.ReturnTransitionPoints(null).Select(p => (p.X, p.Y)).ToList();
        }

        [Fact]
        public void House_map_finds_doorways_where_rooms_overlap_and_routes_through_them()
        {
            HouseMap map = House();
            // (5.5, 2) lies where the livingroom and the hall overlap, so two rooms are returned;
            // a point outside every room gives an empty list.
            Assert.Equal(2, map.GetRoomID(new Position(5.5, 2)).Count);
            Assert.Empty(map.GetRoomID(new Position(100, 100)));
            // To reach the fridge, the route passes the livingroom/hall doorway (5, 2) and the
            // hall/kitchen doorway (7, 6), then ends at the fridge (8, 9).
            Assert.Equal(new List<(double, double)> { (5, 2), (7, 6), (8, 9) }, Points(map.FindPath("fridge")));
            // A room as the target ends at the doorway into it, and a point in the current room is
            // reached directly.
            Assert.Equal(new List<(double, double)> { (5, 2), (7, 6) }, Points(map.FindPath("kitchen")));
            Assert.Equal(new List<(double, double)> { (1, 3) }, Points(map.FindPath(new Position(1, 3))));
            // An unknown name gives null rather than an empty path.
            Assert.Null(map.FindPath("attic"));
        }

        [Fact]
        public void A_dead_end_found_after_a_route_does_not_replace_it()
        {
            HouseMap map = new HouseMap();
            map.AddRoom(Room("start", (0, 0), (4, 0), (4, 4), (0, 4)));
            map.AddRoom(Room("corridor", (3, 0), (8, 0), (8, 2), (3, 2)));
            map.AddRoom(Room("target", (7, 0), (10, 0), (10, 2), (7, 2)));
            // The porch and closet form a side branch off the start room that does not reach the
            // target, so the route through the corridor must be the one that is kept.
            map.AddRoom(Room("porch", (0, 3), (2, 3), (2, 8), (0, 8)));
            map.AddRoom(Room("closet", (0, 7), (2, 7), (2, 10), (0, 10)));
            map.Position = new Position(2, 2);
            Assert.Equal(new List<(double, double)> { (4, 1), (8, 1) }, Points(map.FindPath("target")));
        }

        static Drive.DriveState.PathfindingState Field(double goalX, double goalY)
        {
            Drive.DriveState.PathfindingState s = new Drive.DriveState.PathfindingState();
            s.Location = new Drive.Position(0, 0);
            s.Orientation = 0;
            // Every field starts with the robot at the origin and heading 0, so only the goal
            // differs between cases.
            s.Destination = new Drive.Goal(goalX, goalY, 1, 0.17);
            return s;
        }

        [Fact]
        public void Drive_field_turns_in_place_steers_toward_the_goal_and_gives_up_when_trapped()
        {
            // For a goal straight behind, the robot turns in place: left power -1 marks the turn,
            // and right power holds its angle, 180 here and 90 for a goal at (-3, 0).
            IRobotComm.Proxy.SetDriveSpeedType behind = Field(0, 3).CalculateMotorSpeeds(0.5);
            Assert.Equal(-1, behind.LeftWheelPower);
            Assert.Equal(180, behind.RightWheelPower);
            Assert.Equal(90, Field(-3, 0).CalculateMotorSpeeds(0.5).RightWheelPower);

            // Ahead is -Y, so a goal slightly to the left keeps the right wheel at the full 0.5
            // and slows the left wheel to between 0.4 and 0.49; the right-hand case mirrors it.
            IRobotComm.Proxy.SetDriveSpeedType left = Field(-0.3, -3).CalculateMotorSpeeds(0.5);
            Assert.Equal(0.5, left.RightWheelPower);
            Assert.InRange(left.LeftWheelPower, 0.4, 0.49);
            IRobotComm.Proxy.SetDriveSpeedType right = Field(0.3, -3).CalculateMotorSpeeds(0.5);
            Assert.Equal(0.5, right.LeftWheelPower);
            Assert.InRange(right.RightWheelPower, 0.4, 0.49);

            Drive.DriveState.PathfindingState trapped = Field(0, -3);
            // Walls 0.3 ahead and on both sides box the robot in, and CalculateMotorSpeeds returns
            // null to give up.
            trapped.Walls.Add(new Drive.Wall(-1, -0.3, 1, -0.3, 0.3, 1));
            trapped.Walls.Add(new Drive.Wall(-0.3, -1, -0.3, 1, 0.3, 1));
            trapped.Walls.Add(new Drive.Wall(0.3, -1, 0.3, 1, 0.3, 1));
            Assert.Null(trapped.CalculateMotorSpeeds(0.5));
        }

        [Fact]
        public void Drive_field_takes_each_obstacle_and_wall_added_to_it()
        {
            Drive.DriveState.PathfindingState added = Field(0, -3);
            // Each add returns true, including the second obstacle and the second wall, and both
            // counts end at 2.
            Assert.True(added.AddObstackle(new Drive.Obstackle(1, 1)));
            Assert.True(added.AddObstackle(new Drive.Obstackle(2, 2)));
            Assert.True(added.AddWall(new Drive.Wall(0, 1, 1, 1)));
            Assert.True(added.AddWall(new Drive.Wall(0, 2, 1, 2)));
            Assert.Equal((2, 2), (added.Obstackles.Count, added.Walls.Count));
        }

        [Fact]
        public void Wall_projection_is_the_nearest_point_of_the_wall()
        {
            // The wall runs along X from 0 to 10. A point beside it projects straight down, and
            // points beyond either end snap to that end.
            Wall w = new Wall(0, 0, 10, 0, 1);
            Position mid = w.Projection(new Position(4, 3));
            Assert.Equal((4.0, 0.0), (mid.X, mid.Y));
            Position before = w.Projection(new Position(-2, 5));
            Assert.Equal((0.0, 0.0), (before.X, before.Y));
            Position after = w.Projection(new Position(12, 1));
            Assert.Equal((10.0, 0.0), (after.X, after.Y));
        }

        [Fact]
        public void A_bump_is_recorded_once_ahead_of_the_robot_and_not_on_a_known_wall()
        {
            LocalizationState state = new LocalizationState { DefaultObstackleIntensity = 0.5 };
            Room room = Room("room", (0, 0), (4, 0), (4, 4), (0, 4));
            room.WallsInside.Add(new Drive.Proxy.Wall(0, 0, 4, 0, 1, 1));
            state._housemap.AddRoom(room);
            state.RobotPosition = new RobotPositionType(2, 2, 90);

            // At heading 90 the obstacle 0.17 ahead lands at X - sin(90°) * 0.17 = 1.83 with Y
            // unchanged, and it takes the default intensity 0.5.
            Drive.Proxy.Obstackle o = state.AddTempObstackle(0, 0.17);
            Assert.Equal(2 - 0.17, o.X, 6);
            Assert.Equal(2, o.Y, 6);
            Assert.Equal(0.5, o.I);
            // Recording the same bump again from the same pose adds nothing and returns null.
            Assert.Null(state.AddTempObstackle(0, 0.17));

            state.RobotPosition = new RobotPositionType(2, 0.3, 0) { Certainty = 0.2 };
            // Facing -Y from (2, 0.3), the bump point falls next to the room's inside wall along y
            // = 0, so no obstacle is added and the first one stays the only one.
            Assert.Null(state.AddTempObstackle(0, 0.17));
            Assert.Single(state._tempobst);
        }
    }
}
