/*
 * Drives the simulated robot through its console in a separate process and checks each direct
 * command by what pos answers afterwards. Each test starts a fresh RobotProcess and waits for the
 * console banner. It then types commands such as ahead, b, left, r, stop, reset and fetch, and
 * reads positions back with Position or PositionWhen. The sleeps between steps give the simulation
 * time to move or settle before positions are compared. The using block kills the process when the
 * test ends.
 */
using System.Threading;
using Xunit;

namespace Robotics.Tests
{
    /// <summary>The console's direct commands move and report the simulated robot.</summary>
    public class DirectDriveTests
    {
        static RobotProcess Started()
        {
            RobotProcess robot = new RobotProcess();
            // Returning only after the banner has been printed means no command is typed before
            // the console is ready for it.
            robot.WaitFor("Robot in the smart House Console");
            return robot;
        }

        [Fact]
        public void Ahead_back_left_and_right_move_the_robot_that_way()
        {
            using (RobotProcess robot = Started())
            {
                var start = robot.Position();
                robot.Send("ahead");
                // Ahead must raise X by more than 0.3 while Y stays equal to two decimals, so the
                // move is straight along X from the start heading.
                var ahead = robot.PositionWhen(p => p.X - start.X > 0.3);
                Assert.Equal(start.Y, ahead.Y, 2);
                robot.Send("b");
                // The short form b is expected to work as back: X must fall more than 0.3 below
                // where ahead left it.
                var back = robot.PositionWhen(p => ahead.X - p.X > 0.3);
                // A turn shows as a heading that grows (left) or shrinks (right) between two answers of pos.
                var last = back;
                robot.Send("left");
                // Adding 360 before the modulo keeps wraparound correct: a heading going from 359
                // to 2 gives (2 - 359 + 360) % 360 = 3, which counts as a left turn. Because last
                // is updated on every poll, the change is measured between consecutive answers,
                // not from where the turn began.
                robot.PositionWhen(p => { bool turned = (p.Heading - last.Heading + 360) % 360 is >= 1 and <= 90; last = p; return turned; });
                robot.Send("r");
                // Same test mirrored: the earlier heading minus the new one must be between 1 and
                // 90 degrees, so the heading shrinks.
                robot.PositionWhen(p => { bool turned = (last.Heading - p.Heading + 360) % 360 is >= 1 and <= 90; last = p; return turned; });
            }
        }

        [Fact]
        public void Stop_halts_at_once_and_a_drive_expires_after_three_seconds()
        {
            using (RobotProcess robot = Started())
            {
                robot.Send("a");
                Thread.Sleep(500);
                robot.Send("stop");
                robot.WaitFor("Robot has been stopped");
                // The pause after the stop message lets the robot come to rest before the
                // reference position is read.
                Thread.Sleep(300);
                var stopped = robot.Position();
                Thread.Sleep(1000);
                // A second later X must still match to two decimals, so stop left no motion
                // running.
                Assert.Equal(stopped.X, robot.Position().X, 2);

                robot.Send("a");
                // Five seconds is well past the three-second expiry, so by now the drive must have
                // ended on its own.
                Thread.Sleep(5000);
                var expired = robot.Position();
                // The X gained must lie between 1.2 and 1.8. Together with the check below that X
                // no longer changes, this shows the drive ran for a bounded time rather than the
                // full five seconds.
                Assert.InRange(expired.X - stopped.X, 1.2, 1.8);
                Thread.Sleep(1000);
                Assert.Equal(expired.X, robot.Position().X, 2);
            }
        }

        [Fact]
        public void Reset_puts_the_robot_back_on_the_home_base_every_time()
        {
            using (RobotProcess robot = Started())
            {
                // Two rounds show that reset works again from a position reached after an earlier
                // reset.
                for (int i = 0; i < 2; i++)
                {
                    robot.Send("a");
                    Thread.Sleep(800);
                    robot.Send("s");
                    Thread.Sleep(300);
                    // The robot must have left X = 2 before the reset; otherwise the home-base
                    // check below would pass without reset doing anything.
                    Assert.NotEqual(2.0, robot.Position().X, 2);
                    robot.Send("reset");
                    Thread.Sleep(500);
                    // The default map's home base is (2, 2) with heading 270, and the tuple must
                    // match it exactly.
                    Assert.Equal((2.0, 2.0, 270), robot.Position());
                }
            }
        }

        [Fact]
        public void Fetch_prints_the_sensor_groups_and_the_position()
        {
            using (RobotProcess robot = Started())
            {
                robot.Send("fetch");
                // Each WaitFor searches only after the previous match, so these lines must appear
                // in exactly this order.
                robot.WaitFor("Activated bump sensors are: None");
                robot.WaitFor("Integer value of clif sensors are");
                robot.WaitFor("Robot's temperature is curently: 0C");
                robot.WaitFor("Robot's charging state is: NotCharging");
                robot.WaitFor("Curently the robot is at position: 2 x 2");
            }
        }
    }
}
