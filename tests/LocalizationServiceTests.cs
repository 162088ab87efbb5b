/*
 * Hosts the program's services inside the test process instead of as a console child, so tests can
 * post messages to service ports and read non-public fields by reflection. HostedProgram is an
 * xUnit class fixture: a single host runs the manifest once and is shared by every test in
 * LocalizationServiceTests. State such as the robot position and recorded obstacles therefore
 * carries over from one test to the next. Field reads a named non-public instance field from a
 * service found by its contract. Reply polls a response port until an item arrives or the time
 * runs out.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using Xunit;

namespace Robotics.Tests
{
    /// <summary>The program's services in this process, for what the console does not show.</summary>
    public sealed class HostedProgram
    {
        public DssHost Host { get; }

        public HostedProgram()
        {
            // The host is rooted at the repository directory that holds manifest.xml and is given
            // the Drive service assembly before it runs the manifest.
            Host = new DssHost(RobotProcess.RepoRoot, typeof(Drive.Contract).Assembly);
            Host.RunManifest(Path.Combine(RobotProcess.RepoRoot, "manifest.xml"));
        }

        public T Field<T>(string contract, string name)
        {
            DsspServiceBase service = Host.Find(contract);
            // A name that matches no non-public instance field makes GetField return null, so the
            // GetValue call fails instead of returning a value.
            return (T)service.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(service);
        }

        public static T Reply<T>(Port<T> port, int seconds)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < until)
            {
                // Test takes an item without blocking, so the loop polls every 50 ms until the
                // deadline.
                if (port.Test(out T item)) return item;
                Thread.Sleep(50);
            }
            // The exception names the awaited type, which tells which reply never arrived.
            throw new TimeoutException("No " + typeof(T).Name);
        }
    }

    /// <summary>Routes, bumps and partner calls as Localization answers them.</summary>
    public class LocalizationServiceTests : IClassFixture<HostedProgram>
    {
        readonly HostedProgram _program;

        public LocalizationServiceTests(HostedProgram program)
        {
            _program = program;
        }

        Localization.LocalizationState State
        {
            // Read again on every access, so each assertion sees the service's state at that
            // moment.
            get { return _program.Field<Localization.LocalizationState>(Localization.Contract.Identifier, "_state"); }
        }

        [Fact]
        public void Goto_a_place_is_answered_with_success_once_the_robot_is_there()
        {
            Localization.LocalizationOperations port = (Localization.LocalizationOperations)_program.Host.Find(Localization.Contract.Identifier).MainPort;
            // sofa is a named place in the repository's map, and the assertion below expects it at
            // (1.5, 3).
            Localization.GotoName go = new Localization.GotoName("sofa");
            port.Post(go);
            Assert.True(HostedProgram.Reply((Port<Localization.CommandResponseType>)go.ResponsePort, 60).Success);
            // The robot counts as arrived within 0.17 of the place.
            Assert.InRange(State.RobotPosition.Distance(new Localization.Position(1.5, 3)), 0, 0.17);
        }

        [Fact]
        public void Partner_calls_cross_through_the_transforms_both_ways()
        {
            // This is MainService's own proxy port to Localization, so the calls below pass
            // through the proxy types in both directions.
            Localization.Proxy.LocalizationOperations partner = _program.Field<Localization.Proxy.LocalizationOperations>(MainService.Contract.Identifier, "_localizationPort");
            Localization.Proxy.LocalizationState state = HostedProgram.Reply((Port<Localization.Proxy.LocalizationState>)partner.Get(), 10);
            Assert.Equal(new[] { "livingroom", "hall", "kitchen" }, state.Rooms.ConvertAll(r => r.Name));
            // The first room's fourth corner must keep x = 6 both in the received state and in a
            // Clone of it.
            Assert.Equal(6, state.Rooms[0].Shape[3].x);
            Assert.Equal(6, ((ClipperLib.Proxy.IntPoint)state.Rooms[0].Shape[3].Clone()).x);

            IRobotComm.Proxy.IRobotCommOperations robot = _program.Field<IRobotComm.Proxy.IRobotCommOperations>(Drive.Contract.Identifier, "_iRobotCommServicePort");
            // Setting both wheel speeds to zero and awaiting the reply keeps the robot still while
            // its position is set and read back.
            HostedProgram.Reply((Port<Microsoft.Dss.ServiceModel.Dssp.DefaultInsertResponseType>)robot.SetDriveSpeed(0, 0), 10);

            Localization.Proxy.RobotPositionType moved = new Localization.Proxy.RobotPositionType();
            moved.X = 3;
            moved.Y = 1;
            // Only X and Y are set; the call must succeed and Localization's own state must show
            // (3, 1) to one decimal.
            Assert.True(HostedProgram.Reply((Port<Localization.Proxy.CommandResponseType>)partner.SetPosition(new Localization.Proxy.SetPositionType(moved)), 10).Success);
            Assert.Equal(3, State.RobotPosition.X, 1);
            Assert.Equal(1, State.RobotPosition.Y, 1);
        }

        [Fact]
        public void A_bump_backs_the_robot_up_records_an_obstacle_ahead_left_and_a_running_route_goes_on_to_its_goal()
        {
            Localization.LocalizationOperations port = (Localization.LocalizationOperations)_program.Host.Find(Localization.Contract.Identifier).MainPort;
            // A clone is kept so that later updates to the live position do not change this
            // snapshot.
            Localization.RobotPositionType before = (Localization.RobotPositionType)State.RobotPosition.Clone();
            IRobotComm.Proxy.IRobotCommOperations notify = _program.Field<IRobotComm.Proxy.IRobotCommOperations>(Localization.Contract.Identifier, "_iRobotCommServiceNotify");
            notify.Post(new IRobotComm.Proxy.ObstackleAheadNotifier(new IRobotComm.Proxy.ObstackleAheadType(IRobotComm.Proxy.BumpFlags.LeftBumper, IRobotComm.Proxy.DropFlags.None)));
            Thread.Sleep(2000);

            Localization.RobotPositionType after = State.RobotPosition;
            // The left-bumper bump must move the robot back by between 0.1 and 0.2.
            Assert.InRange(after.Distance(before), 0.1, 0.2);
            // Exactly one temporary obstacle may exist after the bump.
            Drive.Proxy.Obstackle o = Assert.Single(State._tempobst);
            // The obstacle lies ahead left of where the robot bumped, before it backed up.
            double angle = (before.Orientation + 50) * Math.PI / 180;
            Assert.Equal(before.X - Math.Sin(angle) * 0.17, o.X, 1);
            Assert.Equal(before.Y - Math.Cos(angle) * 0.17, o.Y, 1);

            MainService.MainServiceState main = _program.Field<MainService.MainServiceState>(MainService.Contract.Identifier, "_state");
            // MainService's temporary map must show the same single obstacle, with X matching to
            // six decimals.
            Localization.Proxy.Obstackle shown = Assert.Single(main.TempMap.Obstackles);
            Assert.Equal(o.X, shown.X, 6);

            // The robot is placed at (4, 9) heading 90, and a route to (1, 9) is started from
            // there.
            port.Post(new Localization.SetPosition(new Localization.RobotPositionType(4, 9, 90)));
            Localization.GotoPosition go = new Localization.GotoPosition(new Localization.GotoPositionType(1, 9));
            port.Post(go);
            Thread.Sleep(2000);
            // A continue while the route runs is answered, and the route keeps its own reply.
            Drive.Proxy.DriveOperations drive = _program.Field<Drive.Proxy.DriveOperations>(Localization.Contract.Identifier, "_drivePort");
            // ContinuePathfind posted to the drive while the route runs must get its own reply
            // within ten seconds.
            HostedProgram.Reply((Port<Microsoft.Dss.ServiceModel.Dssp.DefaultInsertResponseType>)drive.ContinuePathfind(), 10);
            notify.Post(new IRobotComm.Proxy.ObstackleAheadNotifier(new IRobotComm.Proxy.ObstackleAheadType(IRobotComm.Proxy.BumpFlags.RightBumper, IRobotComm.Proxy.DropFlags.None)));
            // After a right-bumper bump during the route, the original GotoPosition reply must
            // still report success within 60 s and the robot must end within 0.17 of the goal.
            Assert.True(HostedProgram.Reply((Port<Localization.CommandResponseType>)go.ResponsePort, 60).Success);
            Assert.InRange(State.RobotPosition.Distance(new Localization.Position(1, 9)), 0, 0.17);
        }
    }
}
