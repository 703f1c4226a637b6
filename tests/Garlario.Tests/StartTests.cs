using System;
using System.IO;
using System.Reflection;
using Garlario.Core.Model;
using Xunit;

namespace Garlario.Tests
{
    /// <summary>
    /// The program's own start: a pilot is created through the login presenter and made the
    /// default, so the start goes through Program.Main, Database.Init, ViewMain,
    /// ApplicationController.Run and Init up to the main window, whose local API then answers for
    /// that pilot.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void ProgramStartsWithTheDefaultPilotUpToTheMainWindow()
        {
            Player pilot = GameProgram.DefaultPilot("StartPilot", "LFPO");
            using (var program = new GameProgram())
            {
                Assert.NotNull(program.Info);
                Assert.Equal(pilot.Cash, (long)program.Info["Cash"]);
            }
        }

        [Fact]
        public void StartWithABackupThatCannotBeExtractedKeepsTheGameData()
        {
            string data = AppDomain.CurrentDomain.BaseDirectory + @"\std.bin";
            string backup = AppDomain.CurrentDomain.BaseDirectory + @"\nfrestore.bak";
            File.WriteAllText(data, "game data");
            File.WriteAllText(backup, "not an archive");
            try
            {
                MethodInfo restore = typeof(ApplicationController).Assembly.GetType("Garlario.Program").GetMethod("RestoreBackup", BindingFlags.NonPublic | BindingFlags.Static);
                Assert.ThrowsAny<Exception>(() => restore.Invoke(null, null));
                Assert.Equal("game data", File.ReadAllText(data));
                // The next start tries the backup again.
                Assert.True(File.Exists(backup));
            }
            finally
            {
                File.Delete(data);
                File.Delete(backup);
            }
        }
    }
}
