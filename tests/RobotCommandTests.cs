/*
 * Exercises MainService's RobotCommand on fresh CCR ports that no service reads, so every message
 * it posts stays queued and can be taken back with Test. The timer port receives true to arm the
 * drive expiry and false to disarm it. TimerTick decides whether an armed drive has run long
 * enough to be stopped. Command builds a RobotCommand and sets its drive and localization ports
 * directly.
 */
using System.Threading;
using MainService;
using Microsoft.Ccr.Core;
using Xunit;

namespace Robotics.Tests
{
    /// <summary>MainService's command object: which authors' drives expire, and when.</summary>
    public class RobotCommandTests
    {
        static RobotCommand Command(Port<bool> timer, Drive.Proxy.DriveOperations drive)
        {
            RobotCommand c = new RobotCommand(timer);
            c._drivePort = drive;
            c._localizationPort = new Localization.Proxy.LocalizationOperations();
            return c;
        }

        [Fact]
        public void Console_drive_arms_the_expiry_and_stops_only_once_expired()
        {
            Port<bool> timer = new Port<bool>();
            Drive.Proxy.DriveOperations drive = new Drive.Proxy.DriveOperations();
            RobotCommand c = Command(timer, drive);
            Assert.True(c.Execute(RobotCommand.CommandType.DriveAhead, RobotCommand.Author.Terminal));
            // Test removes the queued message, so each later check sees only what was posted after
            // it.
            Assert.True(((Port<Drive.Proxy.Straight>)drive).Test(out Drive.Proxy.Straight straight));
            // DriveAhead is posted as a Straight command with Direction 1.
            Assert.Equal(1, straight.Body.Direction);
            Assert.True(timer.Test(out bool armed) && armed);

            // A tick right after the drive started must not post a Stop.
            c.TimerTick(true);
            Assert.False(((Port<Drive.Proxy.Stop>)drive).Test(out _));
            // Waiting 3.1 s passes the three-second expiry, so the next tick posts Stop and sends
            // false to disarm the timer.
            Thread.Sleep(3100);
            c.TimerTick(true);
            Assert.True(((Port<Drive.Proxy.Stop>)drive).Test(out _));
            Assert.True(timer.Test(out bool again) && !again);
        }

        [Fact]
        public void Server_drive_does_not_expire_and_an_unknown_author_is_refused()
        {
            Port<bool> timer = new Port<bool>();
            Drive.Proxy.DriveOperations drive = new Drive.Proxy.DriveOperations();
            RobotCommand c = Command(timer, drive);
            Assert.True(c.Execute(RobotCommand.CommandType.DriveLeft, RobotCommand.Author.Server));
            // A drive from the server posts false to the timer, so it is never armed to expire.
            Assert.True(timer.Test(out bool armed) && !armed);
            Assert.False(c.Execute(RobotCommand.CommandType.DriveRight, RobotCommand.Author.None));
            // Author.None is refused without posting anything to the timer.
            Assert.False(timer.Test(out _));
        }
    }
}
