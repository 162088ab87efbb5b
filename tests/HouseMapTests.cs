/*
 * Builds a temporary copy of the program's setup whose Localization.State.xml holds four
 * hand-written rooms, three of them flawed in different ways. It starts the program on that copy
 * and checks that the console reports each room's fate in order. It also checks that the surviving
 * room's home base replaces the default start position. Room and Square produce the XML fragments
 * that are concatenated into the state file.
 */
using System.IO;
using Xunit;

namespace Robotics.Tests
{
    public class HouseMapTests
    {
        static string Room(string name, string corners, string extra = "")
        {
            // The extra fragment goes after the shape inside the Room element, which is how each
            // test room gets its IRID, SpecialPlaces, RoomColor or HomeBase element.
            return "<Room><Name>" + name + "</Name><Shape>" + corners + "</Shape>" + extra + "</Room>";
        }

        /// <summary>
        /// Four corners of a 4 by 4 square from (0, 0) to (4, 4).
        /// </summary>
        const string Square = "<IntPoint><X>0</X><Y>0</Y></IntPoint><IntPoint><X>4</X><Y>0</Y></IntPoint><IntPoint><X>4</X><Y>4</Y></IntPoint><IntPoint><X>0</X><Y>4</Y></IntPoint>";

        [Fact]
        public void House_map_dismisses_bad_rooms_and_the_home_base_sets_the_start()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            // The manifest is copied so the program starts from the temporary directory, where the
            // store folder written next holds the state file under test.
            File.Copy(Path.Combine(RobotProcess.RepoRoot, "manifest.xml"), Path.Combine(dir, "manifest.xml"));
            Directory.CreateDirectory(Path.Combine(dir, "store"));
            // DefaultPosition is (0, 0, 0) so that a start at the home base below can be told
            // apart from the default.
            File.WriteAllText(Path.Combine(dir, "store", "Localization.State.xml"),
                "<LocalizationState><DefaultPosition><X>0</X><Y>0</Y><Orientation>0</Orientation></DefaultPosition>" +
                "<DefaultGoalIntensity>1</DefaultGoalIntensity><DefaultObstackleIntensity>1</DefaultObstackleIntensity><Rooms>" +
                Room("corners", "<IntPoint><X>0</X><Y>0</Y></IntPoint><IntPoint><X>4</X><Y>0</Y></IntPoint>") +
                Room("infrared", Square, "<IRID>300</IRID>") +
                Room("place", Square, "<SpecialPlaces><PointOfInterest><Name>two words</Name><Position><X>1</X><Y>1</Y></Position></PointOfInterest></SpecialPlaces>") +
                Room("colour", Square, "<RoomColor>mauve</RoomColor><HomeBase><X>3</X><Y>1</Y><Orientation>90</Orientation></HomeBase>") +
                "</Rooms></LocalizationState>");
            using (RobotProcess robot = new RobotProcess(Path.Combine(dir, "manifest.xml")))
            {
                // The messages must come in the order the rooms were written, because each WaitFor
                // continues after the previous match.
                robot.WaitFor("Room dissmissed, reason: not enough room cerners;");
                robot.WaitFor("Room dissmissed, reason: invalid infrared identifier: 300;");
                robot.WaitFor("Room dissmissed, reason: invalid point of interest;");
                robot.WaitFor("Room warning, reason: invalid room color: \"mauve\" specified, using default instead;");
                robot.WaitFor("Room info, reason: HomeBase set;");
                robot.WaitFor("Robot in the smart House Console");
                // The start equals the surviving room's HomeBase rather than DefaultPosition (0,
                // 0, 0).
                Assert.Equal((3.0, 1.0, 90), robot.Position());
            }
        }
    }
}
