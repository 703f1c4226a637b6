/*
 * Starts the desktop application. It first restores data from a backup archive if one is present.
 * Then, when no compatibility entry exists for this executable and display scaling is on, it
 * writes one under the current user's AppCompatFlags Layers key and restarts. Otherwise it
 * initializes the database, loads bundled fonts, seeds the random source, shows a splash form
 * while the main view is built, and hands the view to a controller and presenter that run the
 * application. The restore must finish before the controller is built, because its outcome is
 * passed on through the restored flag.
 */
using Ionic.Zip;
using Microsoft.Win32;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Util;
using Garlario.Presentation;
using System;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

namespace Garlario
{
    internal static class Program
    {
        /// <summary>
        /// Set only after a backup was fully extracted; copied into the controller once at startup.
        /// </summary>
        private static bool restored = false;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Runs first, so any extracted files are in place before the database and later
            // startup steps run.
            RestoreBackup();

            string path = AppContext.BaseDirectory + @"Garlario.exe";
            string registryIdent = @"HKEY_CURRENT_USER\Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers";
            string registryValue = @"~ PERPROCESSSYSTEMDPIFORCEOFF GDIDPISCALING DPIUNAWARE";
            // GetValue returns null when the key or value name is absent, so this branch is
            // skipped once the entry for this path has been written, which stops a restart loop.
            if (Registry.GetValue(registryIdent, path, null) == null)
            {
                if (ScalingDetector.IsWindowsScalingEnabled())
                {
                    MessageBox.Show("Windows scaling detected and ajusted. Garlario will now restart", "Display Scaling Detected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Registry.SetValue(registryIdent, path, registryValue);
                    Application.Restart();
                    // Restart launches a new instance; exiting here keeps this one from continuing
                    // startup under the old setting.
                    Environment.Exit(0);
                }
            }

            Database.Init();

            PrivateFontCollection pfc = new PrivateFontCollection();
            string appPath = Path.GetDirectoryName(Application.ExecutablePath);

            pfc.AddFontFile(appPath + @"\Fonts\Roboto\Roboto-Regular.ttf");
            pfc.AddFontFile(appPath + @"\Fonts\Roboto\Roboto-Bold.ttf");
            pfc.AddFontFile(appPath + @"\Fonts\Roboto\Roboto-Italic.ttf");
            pfc.AddFontFile(appPath + @"\Fonts\Roboto\Roboto-Medium.ttf");

            Rng.Init();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //Show splash screen

            ViewSplash splash = new();
            splash.Show();
            // Lets the splash paint before the ViewMain constructor occupies the UI thread.
            Application.DoEvents();

            //Initialize GUI

            ViewMain viewMain = new();
            splash.Close();

            ApplicationController ctlrApp = new(viewMain);
            ctlrApp.Restored = restored;

            ViewMainPresenter presenter = new(viewMain, ctlrApp);

            presenter.Init();
            presenter.Run();
        }
        private static void RestoreBackup()
        {
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\nfrestore.bak"))
            {
                // Restores only when both files exist; std.bin is set aside before extraction and put back if it fails.
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\std.bin"))
                {
                    string dataFile = AppDomain.CurrentDomain.BaseDirectory + @"\std.bin";
                    string keptFile = dataFile + ".old";
                    // File.Delete does nothing when the file is absent; clearing a leftover copy
                    // keeps the following Move from failing on an existing target.
                    File.Delete(keptFile);
                    File.Move(dataFile, keptFile);
                    try
                    {
                        ExtractZip();
                    }
                    catch
                    {
                        // Removes any partly extracted std.bin before putting the original back,
                        // then rethrows so startup stops.
                        File.Delete(dataFile);
                        File.Move(keptFile, dataFile);
                        throw;
                    }
                    File.Delete(keptFile);
                    // Reached only after a successful extraction.
                    Updater.ResetVersion(EProduct.Aircrafts);
                    restored = true;
                }
            }
        }
        private static void ExtractZip()
        {
            // The archive is closed when the using block ends and deleted only after ExtractAll
            // returns, so a failed extraction leaves it for the next launch.
            using (ZipFile zip = ZipFile.Read(AppDomain.CurrentDomain.BaseDirectory + @"\nfrestore.bak"))
            {
                zip.Password = "<ZIP_PASSWORD>";
                zip.ExtractAll(AppDomain.CurrentDomain.BaseDirectory, ExtractExistingFileAction.OverwriteSilently);
            }
            File.Delete(AppDomain.CurrentDomain.BaseDirectory + @"\nfrestore.bak");
        }
    }
}
