/*
 * Holds the homebase, map, crew-formula and pilot-training logic of the staff panel presenter,
 * mostly passing results on to the view or the app controller. Building a homebase runs in a fixed
 * order. The package definition is adjusted for the selected simulator version, the SDK package
 * tool compiles the hangar, and a PowerShell script links the built package into the Community
 * folder, with a plain copy as fallback. Afterwards the homebase record is set to Testing.
 * Geographic helpers and an online elevation lookup serve map placement. Static formulas turn crew
 * skills and health into reputation, landing rates and pass chances.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Timers;
using System.Windows.Forms;


namespace Garlario.Presentation
{
    public partial class PanelStaffPresenter : IPanelStaffPresenter, IPresenter<IPanelStaff>
    {
        /// <summary>
        /// Forwards to the view so one flight attendant's entry is redrawn without rebuilding the
        /// whole list.
        /// </summary>
        public void RefreshFAUiItem(StaffFlightAttendant staffFA)
        {
            _view.RefreshFAUiItem(staffFA);
        }
        public void RefreshPilotUiItem(StaffPilot staffPilot)
        {
            _view.RefreshPilotUiItem(staffPilot);
        }

        /// <summary>
        /// The final formula (heading + 9) / 10 rounds up to the next ten and gives the same result
        /// as every explicit branch from 1 to 90. The branches differ only at heading 0, which
        /// returns 1 where the formula would give 0. Examples: 95 gives 10, 271 gives 28, 360 gives
        /// 36.
        /// </summary>
        private int getRunwayNumber(int heading)
        {
            // Anything outside 0..360 falls through to the final else and returns 0.
            if (heading >= 0 && heading <= 10) return 1;
            else if (heading > 10 && heading <= 20) return 2;
            else if (heading > 20 && heading <= 30) return 3;
            else if (heading > 30 && heading <= 40) return 4;
            else if (heading > 40 && heading <= 50) return 5;
            else if (heading > 50 && heading <= 60) return 6;
            else if (heading > 60 && heading <= 70) return 7;
            else if (heading > 70 && heading <= 80) return 8;
            else if (heading > 80 && heading <= 90) return 9;
            else if (heading > 90 && heading <= 360) return (heading + 9) / 10;
            else return 0;
        }
        /// <summary>
        /// Compiles the chosen hangar type for ICAO and installs it. Each failure shows a dialog
        /// and returns early, so the later steps run only after earlier ones succeed.
        /// </summary>
        private void buildHangar(string HangarType, string ICAO)
        {
            string SDKPath = "";
            // The settings flag picks which SDK environment variable is read. The tool path is
            // appended with no separator, so the variable's value must end in a backslash for
            // File.Exists to find the tool.
            if (!_appController.GetSettings().IsMSFS2024)
            {
                if (Environment.GetEnvironmentVariable("MSFS_SDK") != null && Environment.GetEnvironmentVariable("MSFS_SDK") != "")
                {
                    if (File.Exists(Environment.GetEnvironmentVariable("MSFS_SDK") + @"Tools\bin\fspackagetool.exe")) SDKPath = Environment.GetEnvironmentVariable("MSFS_SDK") + @"Tools\bin\fspackagetool.exe";
                }
            } else
            {
                if (Environment.GetEnvironmentVariable("MSFS2024_SDK") != null && Environment.GetEnvironmentVariable("MSFS2024_SDK") != "")
                {
                    if (File.Exists(Environment.GetEnvironmentVariable("MSFS2024_SDK") + @"Tools\bin\fspackagetool.exe")) SDKPath = Environment.GetEnvironmentVariable("MSFS2024_SDK") + @"Tools\bin\fspackagetool.exe";
                }

            }
            // An empty SDKPath means neither a set variable nor an existing tool was found. The
            // build cannot run, so the method stops before it touches any files.
            if (SDKPath == "")
            {
                _view.showDialogBox("Homebase", "MSFS SDK not found. Enable MSFS Developer mode then download the SDK from the Help menu and install it.", "", "",EDialogueType.Info);
                return;
            }
            // Must run before the package tool, because the tool reads the package definition that
            // this call may rewrite.
            EnsurePackageDefinitionCompatibility(HangarType);
            // The thumbnail is deleted before the build. Its presence afterwards is then the only
            // evidence that this run actually produced output.
            string thumbnail = Environment.CurrentDirectory + @"\hangars\" + HangarType + @"\Build\Packages\garlario-homebase-" + ICAO.ToLower() + @"\ContentInfo\garlario-homebase-" + ICAO.ToLower() + @"\Thumbnail.jpg";
            if (File.Exists(thumbnail))
            {
                File.Delete(thumbnail);
            }

            ProcessStartInfo info = new ProcessStartInfo();
            if (File.Exists(SDKPath))
            {
                Process p = new Process();
                info.FileName = SDKPath;
                info.Arguments = " hangars\\" + HangarType + "\\garlario-garlario-hangar.xml -outputdir hangars\\\\" + HangarType + "\\\\Build";
                info.LoadUserProfile = true;
                // With UseShellExecute the tool opens in its own visible window. WaitForExit
                // blocks the UI thread until the build finishes.
                info.UseShellExecute = true;
                info.CreateNoWindow = false;
                p.StartInfo = info;
                p.EnableRaisingEvents = true;
                try
                {
                    p.Start();
                    p.WaitForExit();
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(e.Message);
                }

            }
            else
            {
                return;
            }
            try
            {
                // A missing thumbnail means the build failed or wrote nothing, even when the tool
                // itself raised no exception.
                if (!File.Exists(thumbnail))
                {
                    _view.showDialogBox("Homebase", "The homebase wasn't compiled, check that MSFS is not running and you have the latest MSFS SDK installed", "", "", EDialogueType.Info);
                    return;
                }
                string tempPS = Path.GetTempFileName();
                // PowerShell's -File switch accepts only scripts with a .ps1 extension, so the
                // temporary name is given that extension.
                tempPS = tempPS.Replace(".tmp", ".ps1");

                // Called before Msfs.CommunityFolderPath is read below, which is used to build
                // both the script paths and the fallback copy paths.
                Msfs.getCommunityFolderPath(_appController.GetSettings().IsMSFS2024);
                // Maps the hangar type to the package folder name like GetHomebasePackageName
                // does, but with case-sensitive comparisons. Any type other than exactly "Large"
                // or "Cabin" uses the first name.
                string homebasedir = "garlario-homebase-nfly1";
                if (HangarType == "Large")
                    homebasedir = "garlario-homebase-nfly2";
                if (HangarType == "Cabin")
                    homebasedir = "garlario-homebase-nfly3";

                var InstallContent = new StringBuilder();
                InstallContent.AppendLine("$communityFolder = \"" + Msfs.CommunityFolderPath + "\\Community\\"+ homebasedir + "\"");
                InstallContent.AppendLine("$hbFolder = \"" + System.Environment.CurrentDirectory + "\\hangars\\" + HangarType + "\\Build\\Packages\\" + homebasedir + "\"");
                InstallContent.AppendLine("");
                InstallContent.AppendLine("if (Test-Path $communityFolder) {");
                // Any existing folder or junction for the homebase is removed first, because
                // New-Item fails when the path already exists. A junction is removed alone, as a
                // recursive Remove-Item would erase the built package it points at.
                InstallContent.AppendLine("  if ((Get-Item $communityFolder).Attributes -band [System.IO.FileAttributes]::ReparsePoint) { [System.IO.Directory]::Delete($communityFolder, $false) } else { Remove-Item -Path $communityFolder -Recurse -Force }");
                InstallContent.AppendLine("}");
                // A junction makes the Community entry point at the build output, so later
                // rebuilds show up without copying again.
                InstallContent.AppendLine("New-Item -ItemType Junction -Path $communityFolder -Target $hbFolder");

                File.WriteAllText(tempPS, InstallContent.ToString());
                try
                {
                    var processinfo2 = new ProcessStartInfo("powershell.exe", "-ExecutionPolicy Bypass -File \"" + tempPS + "\"") { UseShellExecute = false, CreateNoWindow = true, Verb = "runas" };
                    Process p2 = new Process() { StartInfo = processinfo2 };
                    p2.Start();
                    p2.WaitForExit();
                    // A non-zero exit code is turned into an exception so that it reaches the same
                    // error dialog as a failure to start the process.
                    if (p2.ExitCode != 0)
                    {
                        throw new Exception("Exit Code " + p2.ExitCode);
                    }
                }
                catch (Exception e)
                {
                    _view.showDialogBox("Homebase", "Error creating homebase. Please report this to the bug reports channel on the GarlaRio Discord\rThe error message is " + e.Message, "", "", EDialogueType.Info);
                }
                finally
                {
                    // The script is removed whether it succeeded or not. Its file name is never
                    // reused.
                    File.Delete(tempPS);
                }

                // When no junction exists after the script, the built package is copied
                // recursively instead. Existing files at the target are overwritten.
                if (!Directory.Exists(Path.Combine(Msfs.CommunityFolderPath, "Community", homebasedir)))
                {
                    CopyDirectory(Path.Combine(new string[] { System.Environment.CurrentDirectory, "hangars", HangarType, @"Build\Packages", homebasedir }), Path.Combine(Msfs.CommunityFolderPath, "Community", homebasedir), true);
                }

                //Check built scenery has been correctly copied to community folder
                if (!Directory.Exists(Path.Combine(Msfs.CommunityFolderPath, "Community", homebasedir)))
                {
                    _view.showDialogBox("Homebase", "Error copying homebase to Community folder", "", "", EDialogueType.Info);
                }
                else
                {
                    _view.showDialogBox("Homebase", "The homebase scenery has been compiled and placed into the community folder. Launch MSFS and load " + ICAO + " airport to check everything is right. If it is ok, click on Validate to activate it into Garlario", "", "", EDialogueType.Info);
                }

                // Runs whether or not the Community check above passed, so the homebase is marked
                // Testing even after a copy error dialog. GetHomeBaseFeatures then reloads its
                // data.
                HomeBaseMain hb = HomeBaseMain.GetHomeBaseMain(ICAO);
                hb.Status = EHBStatus.Testing;
                hb.UpdateStatus();
                GetHomeBaseFeatures(ICAO);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }

        /// <summary>
        /// Patches the PackageOrderHint element as plain text, not as parsed XML. For the 2024
        /// setting the element must hold Msfs2024PackageOrderHint; otherwise it is removed. A
        /// missing definition file is left alone with no message.
        /// </summary>
        private void EnsurePackageDefinitionCompatibility(string hangarType)
        {
            string packageName = GetHomebasePackageName(hangarType);
            string packageDefinitionFile = Path.Combine(Environment.CurrentDirectory, "hangars", hangarType, "PackageDefinitions", packageName + ".xml");
            if (!File.Exists(packageDefinitionFile))
            {
                return;
            }

            string xmlContent = File.ReadAllText(packageDefinitionFile);
            const string openTag = "<PackageOrderHint>";
            const string closeTag = "</PackageOrderHint>";
            const string expectedHint = "<PackageOrderHint>" + Msfs2024PackageOrderHint + "</PackageOrderHint>";
            // The file's own line-ending style is detected so that inserted or collapsed lines
            // match the rest of the file.
            string newline = xmlContent.Contains("\r\n") ? "\r\n" : "\n";

            if (xmlContent.Contains(openTag))
            {
                int start = xmlContent.IndexOf(openTag, StringComparison.Ordinal);
                int end = xmlContent.IndexOf(closeTag, start, StringComparison.Ordinal);
                // The indices cover the whole element including the closing tag. If the closing
                // tag does not follow the opening tag, nothing is changed.
                if (start >= 0 && end > start)
                {
                    end += closeTag.Length;
                    string currentBlock = xmlContent.Substring(start, end - start);
                    if (_appController.GetSettings().IsMSFS2024)
                    {
                        // Checks only whether the hint value appears anywhere in the block. A
                        // matching block is left as it is and the file is not rewritten.
                        if (!currentBlock.Contains(Msfs2024PackageOrderHint))
                        {
                            xmlContent = xmlContent.Remove(start, end - start).Insert(start, expectedHint);
                            File.WriteAllText(packageDefinitionFile, xmlContent);
                        }
                    }
                    else
                    {
                        // After the element is removed, every doubled line break in the whole file
                        // collapses to a single one, not just the blank line the element left
                        // behind.
                        xmlContent = xmlContent.Remove(start, end - start).Replace(newline + newline, newline);
                        File.WriteAllText(packageDefinitionFile, xmlContent);
                    }
                }
                return;
            }

            // With no hint element present, only the 2024 setting needs one added.
            if (!_appController.GetSettings().IsMSFS2024)
            {
                return;
            }

            int assetPackageStart = xmlContent.IndexOf("<AssetPackage", StringComparison.Ordinal);
            if (assetPackageStart < 0)
            {
                return;
            }
            int assetPackageEnd = xmlContent.IndexOf(">", assetPackageStart, StringComparison.Ordinal);
            if (assetPackageEnd < 0)
            {
                return;
            }

            // The hint goes on a new, tab-indented line right after the first ">" following
            // "<AssetPackage", which is the end of that opening tag when the file has one.
            xmlContent = xmlContent.Insert(assetPackageEnd + 1, newline + "\t" + expectedHint);
            File.WriteAllText(packageDefinitionFile, xmlContent);
        }

        private static string GetHomebasePackageName(string hangarType)
        {
            if (string.Equals(hangarType, "Large", StringComparison.OrdinalIgnoreCase))
            {
                return "garlario-homebase-nfly2";
            }
            if (string.Equals(hangarType, "Cabin", StringComparison.OrdinalIgnoreCase))
            {
                return "garlario-homebase-nfly3";
            }
            return "garlario-homebase-nfly1";
        }

        /// <summary>
        /// Creates the destination, overwrites same-named files, and recurses into subdirectories
        /// only when recursive is true.
        /// </summary>
        private static void CopyDirectory(string sourceDir, string destinationDir, bool recursive)
        {
            var dir = new DirectoryInfo(sourceDir);

            DirectoryInfo[] dirs = dir.GetDirectories();

            // Check if the destination directory exists, if not create it.
            Directory.CreateDirectory(destinationDir);

            // Copy all files in the source directory to the destination directory.
            foreach (FileInfo file in dir.GetFiles())
            {
                string tempPath = Path.Combine(destinationDir, file.Name);
                file.CopyTo(tempPath, true);
            }

            // If recursive is true, copy the subdirectories.
            if (recursive)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string tempPath = Path.Combine(destinationDir, subdir.Name);
                    CopyDirectory(subdir.FullName, tempPath, true);
                }
            }

        }

        public static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }

        public static double ToDegrees(double radians)
        {
            return radians * 180.0 / Math.PI;
        }

        /// <summary>
        /// Uses the spherical great-circle destination formula with a mean Earth radius of 6371000,
        /// so distance is in metres and heading is in degrees clockwise from north. Example: from
        /// latitude 0, longitude 0, with distance 111195 and heading 0, the result is about
        /// latitude 1, longitude 0.
        /// </summary>
        public (double newLatitude, double newLongitude) GetCoordinateFromDistanceHeading(double initialLatitude, double initialLongitude, int distance, int heading)
        {
            double newLatitude, newLongitude;
            const double earthRadius = 6371000; // Earth's radius in meters

            double initialLatitudeRad = ToRadians(initialLatitude);
            double initialLongitudeRad = ToRadians(initialLongitude);
            double headingRad = ToRadians(heading);

            // distance / earthRadius is the angle in radians subtended at the Earth's centre.
            // Dividing the int distance by the double radius keeps this a floating-point division.
            double latitudeRad = Math.Asin(Math.Sin(initialLatitudeRad) * Math.Cos(distance / earthRadius) + Math.Cos(initialLatitudeRad) * Math.Sin(distance / earthRadius) * Math.Cos(headingRad));
            double y = Math.Sin(headingRad) * Math.Sin(distance / earthRadius) * Math.Cos(initialLatitudeRad);
            double x = Math.Cos(distance / earthRadius) - Math.Sin(initialLatitudeRad) * Math.Sin(latitudeRad);
            // Atan2 of y and x gives the longitude change with the correct sign for headings east
            // or west of north.
            double longitudeRad = initialLongitudeRad + Math.Atan2(y, x);

            newLatitude = ToDegrees(latitudeRad);
            newLongitude = ToDegrees(longitudeRad);

            return (newLatitude, newLongitude);
        }

        public void SetHomebaseLocation(Location location)
        {
            _view.SetHomebaseLocation(location);
        }
        /// <summary>
        /// Passes every argument unchanged to the app controller, which owns the map.
        /// </summary>
        public void DrawHomebaseOnMap(double lat, double lon, int intAltitude, int intheading, string runwaySize, string runwaySurface, double magvar, string hangarType, bool locationChange, bool centerMap)
        {
            _appController.DrawHomebaseOnMap(lat, lon, intAltitude,  intheading,  runwaySize,  runwaySurface, magvar,hangarType, locationChange, centerMap);

        }
        /// <summary>
        /// Queries a public elevation web service for a single point. The value is returned only
        /// when the reply deserializes and its status is "OK"; any other reply or exception returns
        /// 0, which looks the same as sea level.
        /// </summary>
        public double GetAltitudeOnline(double lat, double lon)
        {

            // Replacing commas with dots keeps the URL valid under cultures whose decimal
            // separator is a comma.
            string uri = @"https://api.opentopodata.org/v1/mapzen?locations=" + lat.ToString().Replace(',', '.') + ','
                + lon.ToString().Replace(',', '.');
            string jsonString = "";
            WebOpenTopoDataResults objWeatherDataResult = new WebOpenTopoDataResults();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.UserAgent = "GarlaRio/4.0";
            try
            {
                using (WebResponse wrs = request.GetResponse())
                {
                    using (StreamReader stream = new StreamReader(wrs.GetResponseStream()))
                    {

                        jsonString = stream.ReadToEnd();

                        objWeatherDataResult = Newtonsoft.Json.JsonConvert.DeserializeObject<WebOpenTopoDataResults>(jsonString);
                        if (objWeatherDataResult != null)
                        {
                            if (objWeatherDataResult.status == "OK")
                            {
                                // Only one location is sent, so the first result is the only one
                                // read.
                                return objWeatherDataResult.results[0].elevation;
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            return 0;
        }
        public void ShowPilotInfoPanel(StaffPilot staffPilotItem)
        {
            _view.ShowPilotInfoPanel(staffPilotItem);
        }
        public void HidePilotInfoPanel()
        {
            _view.HidePilotInfoPanel();
        }
        public void ShowFAInfoPanel(StaffFlightAttendant staffFAItem)
        {
            _view.ShowFAInfoPanel(staffFAItem);
        }
        public void HideFAInfoPanel()
        {
            _view.HideFAInfoPanel();
        }
        /// <summary>
        /// base is 100 reputation per 39000 units of flighttime, so 39000 gives 100. Each used crew
        /// member adds up to 0.33 to the multiplier, scaled down by HealthPenalty. With all three
        /// at maximum skill and full health the result is about 1.98 times the base.
        /// </summary>
        private static double GetReputation(int copilotEndurance, int copilotFocus, double copilotHealth, bool copilotUsed,
                                            int fa1PaxCare, int fa1Security, double fa1Health, bool fa1Used,
                                            int fa2PaxCare, int fa2Security, double fa2Health, bool fa2Used,
                                            int flighttime)
        {
            int flighttimeToStart = 39000;
            double baseReputation = 100.0 / flighttimeToStart * flighttime;

            double multipliers = 0.0;

            // Copilot Endurance adds 0 to 16.50 %
            if (copilotUsed)
            {
                double copilotMultipliers = 0.0;
                double copilotHealthLostPerMinute = HealthLossPerMinute(copilotEndurance);
                // flighttime / 2 is integer division before the value becomes a double, so 121
                // gives 60.
                double halfFlightTimeInMinutes = flighttime / 2;
                // 70 / HealthLossPerMinute is how long the copilot can work before losing 70
                // health points. At endurance 0 this is 360 and at endurance 100 it is 600, so the
                // bonus applies up to flighttime 720 or 1200 respectively.
                if (halfFlightTimeInMinutes <= 70 / HealthLossPerMinute(copilotEndurance))
                {
                    copilotMultipliers += 0.165;
                }
                copilotMultipliers += ((double)copilotFocus / 100) * 0.165;
                double copilotHealthPenalty = HealthPenalty(copilotHealth);
                multipliers += copilotMultipliers * copilotHealthPenalty;
            }
            if (fa1Used)
            {
                double fa1Multipliers = 0.0;
                fa1Multipliers += ((double)fa1PaxCare / 100) * 0.165;
                fa1Multipliers += ((double)fa1Security / 100) * 0.165;
                double fa1HealthPenalty = HealthPenalty(fa1Health);
                multipliers += fa1Multipliers * fa1HealthPenalty;
            }
            if (fa2Used)
            {
                double fa2Multipliers = 0.0;
                fa2Multipliers += ((double)fa2PaxCare / 100) * 0.165;
                fa2Multipliers += ((double)fa2Security / 100) * 0.165;
                double fa2HealthPenalty = HealthPenalty(fa2Health);
                multipliers += fa2Multipliers * fa2HealthPenalty;
            }
            return baseReputation * (1.0 + multipliers);
        }
        /// <summary>
        /// With probability target the landing lands between -5 and -250; otherwise it is -250 or
        /// harder. Example with target 0.6: value 0.3 gives -5 + 0.5 * (-245) = -127. Value 0.9
        /// gives -(0.3 * 166.67 + 250) = -300.
        /// </summary>
        private static int LandingRate(double target)
        {
            Random rand = new Random();
            int minLanding = -5;
            int maxLanding = -250;
            int softLanding = -400;
            double value = rand.NextDouble();  // Generates a value between 0.0 and 1.0
            {
                if (value <= target)
                {
                    softLanding = (int)(minLanding + (value / target * (maxLanding - minLanding)));
                    return softLanding;
                }
                else
                {
                    // The overshoot past target is scaled by 166.67 per unit. Any result below
                    // -350 is pushed to -400, so with target 0.3 and value 1.0 the raw -366
                    // becomes -400.
                    softLanding = (int)(0 - ((value - target) * 166.67 + 250));
                    if (softLanding < -350) softLanding = -400;
                }
                return softLanding;
            }
        }

        /// <summary>
        /// Returns true with a probability of about target. A target of 0 or below almost never
        /// passes, and 1 or above always passes.
        /// </summary>
        private static bool AgilityPass(double target)
        {
            Random rand = new Random();
            double randomValue = rand.NextDouble();
            return randomValue <= target;
        }

        /// <summary>
        /// Maps focus 0..100 linearly onto 0.65..1.0. Focus 50 gives 0.825.
        /// </summary>
        private static double FocusMultiplier(int focus)
        {
            double initialMultiplier = 0.65;
            double targetMultiplier = 1.0;
            double multiplier = ((targetMultiplier - initialMultiplier) * focus / 100) + initialMultiplier;
            return multiplier;
        }

        /// <summary>
        /// Same linear mapping as FocusMultiplier, applied to agility. Agility 100 gives 1.0.
        /// </summary>
        private static double AgilityMultiplier(int agility)
        {
            double initialMultiplier = 0.65;
            double targetMultiplier = 1.0;
            double multiplier = ((targetMultiplier - initialMultiplier) * agility / 100) + initialMultiplier;
            return multiplier;
        }

        /// <summary>
        /// Grows steeply and then flattens: health 0 gives 0, health 50 gives about 0.918, and
        /// health 100 gives about 0.993. Low health therefore cuts a crew bonus sharply, while high
        /// health barely changes it.
        /// </summary>
        private static double HealthPenalty(double health)
        {
            double pIteration = -5;
            return 1 - Math.Exp(pIteration * health / 100);
        }
        private static double HealthLossPerMinute(int endurance)
        {
            // endurance from 0 to 100
            double targetLose = 0.3;
            double targetMinutes = 360;
            double coefficient = (1.0 - targetLose) / targetMinutes;
            double targetLose2 = 0.3;
            double targetMinutes2 = 360 + (6 * 40);
            double coefficient2 = (1.0 - targetLose2) / targetMinutes2;
            // Blends two rates by endurance. The first loses 70 points over 360 minutes (about
            // 0.1944 per minute) and the second loses 70 over 600 (about 0.1167). Endurance 0
            // gives 0.1944, endurance 100 gives 0.1167, and endurance 50 gives about 0.1556.
            return coefficient * (100 - endurance) + (endurance * coefficient2);
        }

        /// <summary>
        /// The pilot is reloaded by id, and the qualification name selects both the market price
        /// and the dialog icon.
        /// </summary>
        public void PilotLearning(int id, string qualification)
        {
            StaffPilot staffPilotItem = new StaffPilot(id, _appController.GetSettings().IsMSFS2024);
            AiPilot p = staffPilotItem.AiPilot;
            Player ply = _appController.GetPlayer();
            QualificationsMarket qlf = QualificationsMarket.GetQualificationMarketbyName(qualification);
            string icon = "hangar_cat" + qualification;
            // Rank gates compare ERank values by their order: C and D need Second Officer, E needs
            // First Officer, and F needs Captain. B and any other name pass without a rank check.
            if (qualification == "C" && p.Rank < ERank.SecondOfficer)
            {
                DialogResult dr = _view.showDialogBox("Pilot Learning", "Your pilot must be Second Officer to train qualification C.", "", "", EDialogueType.Info);
                return;
            }
            if (qualification == "D" && p.Rank < ERank.SecondOfficer)
            {
                DialogResult dr = _view.showDialogBox("Pilot Learning", "Your pilot must be Second Officer to train qualification D.", "", "", EDialogueType.Question);
                return;
            }

            if (qualification == "E" && p.Rank < ERank.FirstOfficer)
            {
                DialogResult dr = _view.showDialogBox("Pilot Learning", "Your pilot must be First Officer to train qualification E.", "", "", EDialogueType.Question);
                return;
            }

            if (qualification == "F" && p.Rank < ERank.Captain)
            {
                DialogResult dr = _view.showDialogBox("Pilot Learning", "Your pilot must be Captain to train qualification F.", "", "", EDialogueType.Question);
                return;
            }
            int iCost = qlf.Cost;


            // The cash check comes before the confirmation dialog, so a player who cannot pay is
            // never asked to confirm.
            if (ply.Cash < iCost)
            {
                DialogResult di = _view.showDialogBox("Pilot Learning", "You don't have enough money to train this pilot.", iCost.NumberToStringDollar(), icon, EDialogueType.Question);
                return;
            }

            DialogResult dr2 = _view.showDialogBox("Pilot Market", "Do you really want to train this pilot for this qualification: \r" + p.Name + "? ", iCost.NumberToStringDollar(), icon, EDialogueType.QuestionWithImage);
            if (dr2 == DialogResult.OK)
            {

                // Only the flag that matches the name is set. An unknown name still charges the
                // cost but grants nothing.
                if (qualification == "B") p.CatB = true;
                if (qualification == "C") p.CatC = true;
                if (qualification == "D") p.CatD = true;
                if (qualification == "E") p.CatE = true;
                if (qualification == "F") p.CatF = true;
                // The pilot is saved and the staff list and map are refreshed before the cash is
                // taken. The finance line records the player's balance after the deduction.
                p.Save();
                _view.ClearPilotToStaffPanel();
                GetStaffPilots();
                _appController.ShowAllStaffPilotsOnMap();
                ply.Cash = ply.Cash - iCost;
                _appController.AddFinanceLine("Pilot learning: " + p.Name, 0, iCost, EFinanceType.Staff, ESourceType.Local, ply.Cash, true);
                _appController.RefreshPlayer(false);
                _view.showDialogBox("Pilot learning", "The pilot has now qualification " + qualification, "", "", EDialogueType.Info);
            }
        }

        /// <summary>
        /// Returns the app controller's settings directly, the same source every method here reads
        /// for the simulator version flag.
        /// </summary>
        public Settings GetSettings()
        {
            return _appController.GetSettings();
        }
    }
}
