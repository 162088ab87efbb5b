/*
 * Tests of MainService's HTTP side, each starting its own robot on a separate port (50201 to
 * 50203) and calling /mainservice with a shared HttpClient. The calls block on .Result, so every
 * request finishes before the next assertion. One test instead builds MainServiceState directly,
 * with no process.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using Xunit;

namespace Robotics.Tests
{
    /// <summary>MainService's web page, forms and camera query on the host's HTTP port.</summary>
    public class WebTests
    {
        static readonly HttpClient Http = new HttpClient();

        /// <summary>
        /// Returns only after the console prompt appears, so the HTTP requests that follow reach a
        /// started service; the caller owns and disposes the process.
        /// </summary>
        static RobotProcess Started(int port)
        {
            RobotProcess robot = new RobotProcess(port: port);
            robot.WaitFor("Robot in the smart House Console");
            return robot;
        }

        /// <summary>
        /// Sends a form-encoded body with a single field, so the form name carries an argument such
        /// as a room and the value names the action.
        /// </summary>
        static HttpResponseMessage Post(int port, string name, string value)
        {
            return Http.PostAsync("http://127.0.0.1:" + port + "/mainservice",
                new FormUrlEncodedContent(new[] { new KeyValuePair<string, string>(name, value) })).Result;
        }

        [Fact]
        public void Get_answers_the_state_as_xml_shown_by_its_stylesheet()
        {
            using (Started(50201))
            {
                HttpResponseMessage page = Http.GetAsync("http://127.0.0.1:50201/mainservice").Result;
                Assert.Equal(HttpStatusCode.OK, page.StatusCode);
                string xml = page.Content.ReadAsStringAsync().Result;
                // The state XML names the stylesheet that renders it in a browser, and the
                // stylesheet is then fetched from the same host to check that it offers the ahead
                // action.
                Assert.Contains("<?xml-stylesheet type=\"text/xsl\" href=\"/mountpoint/store/transforms/WebService.xslt\"?>", xml);
                Assert.Contains("<Name>kitchen</Name>", xml);
                Assert.Matches(@"<HomeBase>[\s\S]*<X>2</X>\s*<Y>2</Y>", xml);
                string xslt = Http.GetStringAsync("http://127.0.0.1:50201/mountpoint/store/transforms/WebService.xslt").Result;
                Assert.Contains("value=\"ahead\"", xslt);
            }
        }

        [Fact]
        public void A_map_with_no_room_shape_has_no_size_or_offset()
        {
            MainService.MainServiceState state = new MainService.MainServiceState();
            // A default Room has no shape, so width, height and both offsets come out as zero
            // rather than failing.
            state.Map = new List<Localization.Proxy.Room> { new Localization.Proxy.Room() };
            Assert.Equal((0, 0, 0, 0), (state.MapWidth, state.MapHeight, state.MapOffsetX, state.MapOffsetY));
        }

        [Fact]
        public void Post_takes_each_form_action_and_refuses_an_unknown_one()
        {
            using (RobotProcess robot = Started(50202))
            {
                HttpResponseMessage position = Post(50202, "x", "position");
                Assert.Equal(HttpStatusCode.OK, position.StatusCode);
                // Position and map requests answer with an update type holding the state, here
                // showing the robot still at X 2.
                Assert.Matches(@"<MapUpdateType>[\s\S]*<Position>[\s\S]*<X>2</X>", position.Content.ReadAsStringAsync().Result);
                Assert.Contains("<MapUpdateType>", Post(50202, "x", "map").Content.ReadAsStringAsync().Result);

                HttpResponseMessage fly = Post(50202, "x", "fly");
                Assert.Equal(HttpStatusCode.InternalServerError, fly.StatusCode);
                Assert.Contains("Cannot be asked to do that!", fly.Content.ReadAsStringAsync().Result);

                // Movement actions answer NotModified; PositionWhen then waits until X passes 2.3,
                // so the robot has moved from its start at 2.
                Assert.Equal(HttpStatusCode.NotModified, Post(50202, "x", "ahead").StatusCode);
                robot.PositionWhen(p => p.X > 2.3);
                Post(50202, "x", "stop");

                // The field name gives the target room, kitchen, and the value gives the action,
                // goto.
                Assert.Equal(HttpStatusCode.NotModified, Post(50202, "kitchen", "goto").StatusCode);
                robot.WaitFor("Next transition robot is to pass is at position: 5 x 2");
            }
        }

        [Fact]
        public void Query_answers_the_camera_frame_as_an_image()
        {
            using (Started(50203))
            {
                HttpResponseMessage image = Http.GetAsync("http://127.0.0.1:50203/mainservice?image").Result;
                Assert.Equal(HttpStatusCode.OK, image.StatusCode);
                Assert.Equal("image/bmp", image.Content.Headers.ContentType.MediaType);
                byte[] bytes = image.Content.ReadAsByteArrayAsync().Result;
                // A BMP file begins with the two bytes 'B' and 'M'.
                Assert.Equal((byte)'B', bytes[0]);
                Assert.Equal((byte)'M', bytes[1]);
            }
        }
    }
}
