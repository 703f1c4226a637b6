using System;
using System.IO;
using Garlario.Core.Data;
using Garlario.Core.Util;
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
}
