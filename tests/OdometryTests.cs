/*
 * Checks two conversion steps in isolation, without a running program. The first is how the
 * simulated robot turns successive entity poses into distance and angle reports. The second is how
 * LocalizationState folds such reports into its position using separate calibration factors for
 * left turns, right turns and straight moves. At builds a named VisualEntity at a pose, and State
 * builds a localization state at the origin with heading 0 and chosen factors.
 */
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.Simulation.Engine;
using Xunit;

namespace Robotics.Tests
{
    /// <summary>The rules direct driving rests on: the simulated robot's odometry and Localization's calibration.</summary>
    public class OdometryTests
    {
        static VisualEntity At(double x, double z, double heading)
        {
            // Ground positions use the X and Z axes, and the heading is the rotation about Y in
            // degrees.
            VisualEntity e = new VisualEntity { Position = new Vector3 { X = (float)x, Z = (float)z }, Rotation = new Vector3 { Y = (float)heading } };
            e.State.Name = "robot";
            return e;
        }

        [Fact]
        public void Simulated_robot_reports_signed_millimetres_and_the_heading_change()
        {
            IRobotComm.IRobotCommState.SimulatedRobotObject robot = new IRobotComm.IRobotCommState.SimulatedRobotObject("robot");
            // Each report is the change since the previous call: going from Z 0 to Z -0.05 reports
            // +50 mm, so decreasing Z counts as forward.
            IRobotComm.MovementNotifier forward = robot.FromVisualEntity(At(0, -0.05, 0));
            Assert.Equal(50, forward.Body.Distance);
            Assert.Equal(0, forward.Body.Angle);
            // Going on from Z -0.05 to Z -0.02 is a move of 0.03 backwards, reported as -30.
            Assert.Equal(-30, robot.FromVisualEntity(At(0, -0.02, 0)).Body.Distance);
            // A heading change from 0 to 350 is reported as -10, not +350, and 350 to 20 is
            // reported as +30, so turns wrap across 360.
            Assert.Equal(-10, robot.FromVisualEntity(At(0, -0.02, 350)).Body.Angle);
            Assert.Equal(30, robot.FromVisualEntity(At(0, -0.02, 20)).Body.Angle);
        }

        static Localization.LocalizationState State(double left = 0, double right = 0, double straight = 0)
        {
            Localization.LocalizationState s = new Localization.LocalizationState
            {
                RotationLeftApproximation = left,
                RotationRightApproximation = right,
                StraightApproximation = straight,
            };
            s.RobotPosition = new Localization.RobotPositionType(0, 0, 0);
            return s;
        }

        [Fact]
        public void Localization_calibrates_turns_and_straight_moves_and_takes_millimetres_as_metres()
        {
            Localization.LocalizationState left = State(left: 0.1);
            // A left factor of 0.1 stretches a 90-degree turn to 90 * 1.1 = 99.
            left.UpdatePosition(0, 90);
            Assert.Equal(99, left.RobotPosition.Orientation, 6);

            Localization.LocalizationState right = State(right: 0.1);
            // A right factor of 0.1 shortens a 90-degree right turn to 81, leaving the heading at
            // 360 - 81 = 279.
            right.UpdatePosition(0, -90);
            Assert.Equal(279, right.RobotPosition.Orientation, 6);

            Localization.LocalizationState straight = State(straight: 5);
            // 1000 millimetres count as 1 metre, and the straight factor 5 adds 0.005. At heading
            // 0 the move runs along -Y, so Y becomes -1.005 and X stays 0.
            straight.UpdatePosition(1000, 0);
            Assert.Equal(-1.005, straight.RobotPosition.Y, 6);
            Assert.Equal(0, straight.RobotPosition.X, 6);
        }
    }
}
