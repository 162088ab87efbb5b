/*
 * Drives whole routes in a running program. Each test starts the console process, issues goto with
 * a place, a room or coordinates, and follows progress by the console lines that announce each
 * doorway and the outcome. Settled polls pos until two readings 1.5 s apart agree to within 1 mm,
 * and Distance measures the final position against the goal. The default map starts the robot at
 * (2, 2) with heading 270.
 */
using System;
using System.Threading;
using Xunit;

namespace Robotics.Tests
{
    /// <summary>Goto drives the robot through the doorways of the house map and tells how the route ended.</summary>
    public class RouteTests
    {
        static RobotProcess Started()
        {
            RobotProcess robot = new RobotProcess();
            // Waiting for the banner keeps the first goto from being typed before the console is
            // ready.
            robot.WaitFor("Robot in the smart House Console");
            return robot;
        }

        /// <summary>The position once the robot has stopped moving.</summary>
        static (double X, double Y, int Heading) Settled(RobotProcess robot, int seconds = 60)
        {
            var last = robot.Position();
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < until)
            {
                // The 1.5 s gap is long enough for a moving robot to show a change between two
                // readings.
                Thread.Sleep(1500);
                var now = robot.Position();
                // A change below 0.001 in both X and Y counts as stopped; heading is not compared.
                if (Math.Abs(now.X - last.X) < 0.001 && Math.Abs(now.Y - last.Y) < 0.001) return now;
                last = now;
            }
            throw new TimeoutException("The robot did not stop");
        }

        static double Distance((double X, double Y, int Heading) p, double x, double y)
        {
            return Math.Sqrt((p.X - x) * (p.X - x) + (p.Y - y) * (p.Y - y));
        }

        [Fact]
        public void Goto_a_named_place_passes_both_doorways_and_ends_there()
        {
            using (RobotProcess robot = Started())
            {
                robot.Send("goto fridge");
                // Both doorways must be announced in this order; the later waits get 40 s because
                // the drive between them takes time.
                robot.WaitFor("Next transition robot is to pass is at position: 5 x 2");
                robot.WaitFor("Next transition robot is to pass is at position: 7 x 6", 40);
                robot.WaitFor("Pathfinding has finished successfully.", 40);
                Assert.InRange(Distance(Settled(robot), 8, 9), 0, 0.17);
            }
        }

        [Fact]
        public void A_route_from_the_hall_passes_the_maps_doorways_after_a_goto_point_ended_there()
        {
            using (RobotProcess robot = Started())
            {
                robot.Send("goto 7 2");
                // The first route's announcement is consumed here, so the same text awaited after
                // the second goto can only match new output.
                robot.WaitFor("Next transition robot is to pass is at position: 7 x 6", 40);
                robot.WaitFor("Pathfinding has finished successfully.", 40);
                Assert.InRange(Distance(Settled(robot), 7, 2), 0, 0.25);
                robot.Send("goto fridge");
                robot.WaitFor("Next transition robot is to pass is at position: 7 x 6");
                // Starting from the hall, the second route to the fridge is announced through (7,
                // 6) and then (5, 8).
                robot.WaitFor("Next transition robot is to pass is at position: 5 x 8", 40);
                robot.WaitFor("Pathfinding has finished successfully.", 40);
                Assert.InRange(Distance(Settled(robot), 8, 9), 0, 0.25);
            }
        }

        [Fact]
        public void Goto_a_room_ends_at_its_doorway()
        {
            using (RobotProcess robot = Started())
            {
                robot.Send("goto kitchen");
                robot.WaitFor("Next transition robot is to pass is at position: 7 x 6", 40);
                // A room as the target leaves the robot within 0.17 of the doorway it entered by.
                Assert.InRange(Distance(Settled(robot), 7, 6), 0, 0.17);
            }
        }

        [Fact]
        public void Goto_a_point_drives_there_and_a_point_outside_the_house_moves_nothing()
        {
            using (RobotProcess robot = Started())
            {
                robot.Send("goto 100 100");
                robot.WaitFor("Pathfinding has failed.");
                // A goal outside the house fails without moving the robot from its home position.
                Assert.Equal((2.0, 2.0, 270), robot.Position());
                robot.Send("goto 7.5 8");
                // Fractional coordinates are accepted and echoed back as typed.
                robot.WaitFor("Pathfinding to position: 7.5 x 8 has been initiated.");
                Assert.InRange(Distance(Settled(robot), 7.5, 8), 0, 0.17);
            }
        }

        [Fact]
        public void A_direct_command_during_a_route_stops_the_route()
        {
            using (RobotProcess robot = Started())
            {
                robot.Send("goto fridge");
                robot.WaitFor("Next transition robot is to pass is at position: 5 x 2");
                // The pause lets the robot get moving toward the first doorway before the direct
                // command.
                Thread.Sleep(500);
                robot.Send("ahead");
                var settled = Settled(robot, 20);
                // The robot must come to rest short of the first doorway at X 5, without going
                // back past its start at X 2.
                Assert.InRange(settled.X, 2.0, 4.8);
                // The whole output is searched, so the second doorway must never have been
                // announced.
                Assert.DoesNotContain("7 x 6", robot.Output);
            }
        }
    }
}
