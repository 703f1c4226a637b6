using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Util;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Garlario.Tests
{
    public class ApiTests
    {
        [Fact]
        public void LocalApiAnswersPlayerInfoForTheCurrentPlayerAndRefusesUnknownRoutesAndJobs()
        {
            Player created = GameProgram.DefaultPilot("ApiTester", "LFPG");
            var controller = new ApplicationController();
            controller.SetPlayerId(created.Id);
            // Init loads the current player into this field before it starts the server on 18080;
            // the rest of Init needs the whole main window.
            typeof(ApplicationController).GetField("player", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(controller, new Player(created.Id));
            var server = new HTTPServer(controller);
            server.Start(18080);
            try
            {
                // Start listens on a thread of its own: wait until the port takes connections.
                for (int i = 0; i < 50 && !System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(l => l.Port == 18080); i++)
                    System.Threading.Thread.Sleep(100);
                using (var client = new HttpClient { Timeout = System.TimeSpan.FromSeconds(10) })
                {
                    // The server closes each connection after one answer.
                    client.DefaultRequestHeaders.ConnectionClose = true;
                    JObject info = JObject.Parse(client.GetStringAsync("http://localhost:18080/api/player/info").Result);
                    Assert.Equal(created.Cash, (long)info["Cash"]);
                    Assert.Equal(created.Xp + "/" + GameBalance.GetNextRankXp((int)created.Rank), (string)info["Xp"]);
                    Assert.Equal(((int)created.Rank).ToString(), (string)info["Rank"]);

                    Assert.Equal(HttpStatusCode.NotFound, client.GetAsync("http://localhost:18080/api/player/none").Result.StatusCode);
                    // A job id that isn't in the database is a job that isn't available.
                    Assert.Equal("unavailable", (string)JObject.Parse(client.GetStringAsync("http://localhost:18080/api/jobs/take?id=99999").Result)["reason"]);
                }
                // A request that comes in two TCP segments is read whole.
                using (var tcp = new TcpClient("localhost", 18080))
                {
                    NetworkStream stream = tcp.GetStream();
                    byte[] first = System.Text.Encoding.ASCII.GetBytes("GET /api/player/"), rest = System.Text.Encoding.ASCII.GetBytes("info HTTP/1.1\r\nHost: localhost\r\n\r\n");
                    stream.Write(first, 0, first.Length);
                    System.Threading.Thread.Sleep(300);
                    stream.Write(rest, 0, rest.Length);
                    Assert.Contains("\"Cash\":" + created.Cash, new System.IO.StreamReader(stream).ReadToEnd());
                }
            }
            finally
            {
                // The listening loop only sees Stop after one more connection.
                server.Stop();
                new TcpClient("localhost", 18080).Close();
            }
        }
    }
}
