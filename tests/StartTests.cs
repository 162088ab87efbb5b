/*
 * Start-up tests that launch the robot program through RobotProcess, wait for lines in its console
 * output and check the start position, console replies and the failure when the house map is
 * missing. Each test disposes its process with a using block.
 */
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Robotics.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_brings_up_the_services_and_the_console_answers()
        {
            using (RobotProcess robot = new RobotProcess())
            {
                robot.WaitFor("Room info, reason: HomeBase set;");
                robot.WaitFor("Robot in the smart House Console");
                // The robot starts at the home base at 2, 2 with heading 270.
                Assert.Equal((2.0, 2.0, 270), robot.Position());
            }
        }

        [Fact]
        public void Console_answers_help_unknown_commands_and_bad_numbers()
        {
            using (RobotProcess robot = new RobotProcess())
            {
                robot.WaitFor("Robot in the smart House Console");
                robot.Send("help");
                // WaitFor patterns are written as regular expressions, hence the escaped asterisks
                // here and the escaped question mark below.
                robot.WaitFor(@"\*\*\* Help for Robot in the smart House Console");
                robot.Send("?");
                robot.WaitFor(@"\*\*\* Help for Robot in the smart House Console");
                robot.Send("nonsense");
                robot.WaitFor("Unknown command: nonsense");
                robot.Send("goto");
                robot.WaitFor("Go where\\?");
                robot.Send("goto abc 2");
                robot.WaitFor("Could not parse the command: goto abc 2");
            }
        }

        [Fact]
        public void Start_without_the_house_map_reports_it_and_shows_no_console()
        {
            // The new temporary folder holds only a copy of manifest.xml, so the house map is not
            // found beside it.
            string dir = Directory.CreateTempSubdirectory().FullName;
            File.Copy(Path.Combine(RobotProcess.RepoRoot, "manifest.xml"), Path.Combine(dir, "manifest.xml"));
            using (RobotProcess robot = new RobotProcess(Path.Combine(dir, "manifest.xml")))
            {
                robot.WaitFor("Could not load house map");
                // The five-second pause gives the console time to appear if start-up went on
                // anyway, so the check below can fail.
                System.Threading.Thread.Sleep(5000);
                Assert.DoesNotContain("Robot in the smart House Console", robot.Output);
            }
        }
    }
}
