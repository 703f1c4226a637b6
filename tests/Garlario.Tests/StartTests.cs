using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Presentation;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Garlario.Tests
{
    /// <summary>
    /// The program's own start, run as the README runs it (mono Garlario.exe from its output
    /// folder): a pilot is created through the login presenter and made the default, so the start
    /// goes through Program.Main, Database.Init, ViewMain, ApplicationController.Run and Init up to
    /// the main window, whose local API then answers for that pilot. Needs a display (xvfb-run).
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void ProgramStartsWithTheDefaultPilotUpToTheMainWindow()
        {
            string game = GameFolder.Dir;
            // The catalogue the start downloads when the game database has no aircraft.
            if (!Aircraft.Exists(900))
            {
                new Aircraft(new WebAircraft { Id = 900, Name = "Cessna 152 Asobo", AircraftType = EAircraftType.General, EngineNumber = 1, Qualification = "A", CruiseSpeed = 107, Range = 414, EmptyWeight = 1129, FuelCap = 147, MaxPayload = 400, MaxTakeoffWeight = 1670, Seat = 2, Cost = 150000 }).Add();
                new Livery(new WebLivery { Id = 9000, Name = "Cessna 152 Asobo", AircraftId = 900 }).Add();
            }
            var presenter = new ViewLoginPresenter(new ViewLogin(true), null);
            presenter.CreatePlayer("StartPilot", 9000, "LFPO", EGamePlayMode.Career, EMsfsVersion.Standard, "avatar_2", 0, "", "", "", false);
            Player pilot = Player.LoadPlayers().Single(p => p.Name == "StartPilot");
            presenter.ChangeDefaultPilot(pilot.Id, true);

            string folder = Path.Combine(Path.GetTempPath(), "garlario-start-" + Guid.NewGuid().ToString("N"));
            foreach (string dir in Directory.GetDirectories(AppContext.BaseDirectory, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dir.Replace(AppContext.BaseDirectory.TrimEnd('/'), folder));
            foreach (string file in Directory.GetFiles(AppContext.BaseDirectory, "*", SearchOption.AllDirectories))
                File.Copy(file, file.Replace(AppContext.BaseDirectory.TrimEnd('/'), folder));
            File.Copy(Path.Combine(game, "std.bin"), Path.Combine(folder, "std.bin"), true);

            var start = new ProcessStartInfo("mono", "Garlario.exe") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process program = Process.Start(start))
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) })
            {
                program.OutputDataReceived += (s, e) => { };
                program.ErrorDataReceived += (s, e) => { };
                program.BeginOutputReadLine();
                program.BeginErrorReadLine();
                client.DefaultRequestHeaders.ConnectionClose = true;
                try
                {
                    JObject info = null;
                    for (DateTime until = DateTime.Now.AddMinutes(3); info == null && DateTime.Now < until && !program.HasExited; Thread.Sleep(1000))
                    {
                        try { info = JObject.Parse(client.GetStringAsync("http://127.0.0.1:18080/api/player/info").Result); }
                        catch (AggregateException) { }
                    }
                    Assert.NotNull(info);
                    Assert.Equal(pilot.Cash, (long)info["Cash"]);
                }
                finally
                {
                    if (!program.HasExited)
                        program.Kill();
                    program.WaitForExit();
                    Directory.Delete(folder, true);
                }
            }
        }
    }
}
