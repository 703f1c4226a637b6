using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Garlario.Tests
{
    /// <summary>
    /// The game opens its databases once per process, relative to the working directory (as the
    /// program does from its own folder): every test shares one fresh folder holding the shipped
    /// navdata.sqlite and the std.bin that Database.Init creates there.
    /// </summary>
    public static class GameFolder
    {
        private static readonly Lazy<string> folder = new Lazy<string>(() =>
        {
            string dir = Path.Combine(Path.GetTempPath(), "garlario-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppContext.BaseDirectory, "navdata.sqlite"), Path.Combine(dir, "navdata.sqlite"));
            Environment.CurrentDirectory = dir;
            // As Program.Main starts: the shared random source, then the databases.
            Rng.Init();
            Database.Init();
            return dir;
        });

        public static string Dir => folder.Value;
    }

    /// <summary>
    /// The program run as the README runs it (mono Garlario.exe, MONO_IOMAP=all) from a copy of the
    /// test output folder holding the game database as the tests prepared it, and read through its
    /// local API once its main window is up. Needs a display (xvfb-run).
    /// </summary>
    public sealed class GameProgram : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "garlario-start-" + Guid.NewGuid().ToString("N"));
        private readonly Process program;
        private readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };

        /// <summary>The player info the API gave once the program had started, or null.</summary>
        public JObject Info { get; }

        /// <summary>A pilot created through the login presenter, with his plane at icao, made the default pilot.</summary>
        public static Player DefaultPilot(string name, string icao)
        {
            _ = GameFolder.Dir;
            // The catalogue the start downloads when the game database has no aircraft, as of now
            // (a catalogue stand-in then has nothing newer to offer at the start).
            if (!Aircraft.Exists(900))
            {
                long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                new Aircraft(new WebAircraft { Id = 900, Name = "Cessna 152 Asobo", AircraftType = EAircraftType.General, EngineNumber = 1, Qualification = "A", CruiseSpeed = 107, Range = 414, EmptyWeight = 1129, FuelCap = 147, MaxPayload = 400, MaxTakeoffWeight = 1670, Seat = 2, Cost = 150000, LastUpdate = now }).Add();
                new Livery(new WebLivery { Id = 9000, Name = "Cessna 152 Asobo", AircraftId = 900, LastUpdate = now }).Add();
            }
            var presenter = new ViewLoginPresenter(new ViewLogin(true), null);
            presenter.CreatePlayer(name, 9000, icao, EGamePlayMode.Career, EMsfsVersion.Standard, "avatar_2", 0, "", "", "", false);
            Player pilot = Player.LoadPlayers().Single(p => p.Name == name);
            presenter.ChangeDefaultPilot(pilot.Id, true);
            return new Player(pilot.Id);
        }

        public GameProgram(string replay = null)
        {
            foreach (string dir in Directory.GetDirectories(AppContext.BaseDirectory, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dir.Replace(AppContext.BaseDirectory.TrimEnd('/'), folder));
            foreach (string file in Directory.GetFiles(AppContext.BaseDirectory, "*", SearchOption.AllDirectories))
                File.Copy(file, file.Replace(AppContext.BaseDirectory.TrimEnd('/'), folder));
            File.Copy(Path.Combine(GameFolder.Dir, "std.bin"), Path.Combine(folder, "std.bin"), true);

            var start = new ProcessStartInfo("mono", "Garlario.exe") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            if (replay != null)
                start.EnvironmentVariables["GARLARIO_SIMCONNECT_REPLAY"] = replay;
            program = Process.Start(start);
            program.OutputDataReceived += (s, e) => { };
            program.ErrorDataReceived += (s, e) => { };
            program.BeginOutputReadLine();
            program.BeginErrorReadLine();
            // The server closes each connection after one answer.
            client.DefaultRequestHeaders.ConnectionClose = true;
            Info = (JObject)WaitFor("player/info", info => true, 180);
        }

        public JToken Get(string route) => JToken.Parse(client.GetStringAsync("http://127.0.0.1:18080/api/" + route).Result);

        /// <summary>Asks the route once a second until the answer satisfies done: that answer, or null.</summary>
        public JToken WaitFor(string route, Func<JToken, bool> done, int seconds)
        {
            for (DateTime until = DateTime.Now.AddSeconds(seconds); DateTime.Now < until && !program.HasExited; Thread.Sleep(1000))
            {
                try
                {
                    JToken answer = Get(route);
                    if (done(answer))
                        return answer;
                }
                catch (AggregateException) { }
            }
            return null;
        }

        public void Dispose()
        {
            if (!program.HasExited)
                program.Kill();
            program.WaitForExit();
            program.Dispose();
            client.Dispose();
            Directory.Delete(folder, true);
        }
    }
}
