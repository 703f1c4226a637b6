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
    }
}
