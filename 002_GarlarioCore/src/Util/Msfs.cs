/*
 * Finds the simulator's Community package folders for the 2020 and 2024 editions by reading each
 * UserCfg.opt. It then links, checks or copies the application's bundled addon folders into those
 * folders, using generated PowerShell scripts or plain directory copies. It also indexes the
 * bundled 3D object and cargo folders into static name lists. It builds Aircraft records from
 * SimconnectData, taking model name and range from aircraft.cfg and en-US.locPak files under the
 * Community and Official folders. All state is static: Init must run first so CommunityFolders is
 * filled before Init3dObjects, InstallObjects or CopyObjects read it, while the aircraft helpers
 * refresh CommunityFolderPath on every call and share the cached currentAircraft.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;

namespace Garlario.Core.Util
{
    /// <summary>
    /// Every member is static, so all callers share one set of folder lists and one cached
    /// aircraft.
    /// </summary>
    public class Msfs
    {
        #region Properties

        /// <summary>
        /// Package root read from InstalledPackagesPath for the edition last passed to
        /// getCommunityFolderPath, without the trailing \Community; callers append \Community or
        /// \Official to it. When no matching config resolves to an existing Community folder, it
        /// keeps its previous value, which is empty at start.
        /// </summary>
        public static String CommunityFolderPath = "";

        /// <summary>
        /// Each entry pairs a full ...\Community path with the edition year, 2020 or 2024, as added
        /// by getCommunityFolders; the year decides which banner-tow addon is skipped for that
        /// folder. Entries are only ever appended, so a second Init call lists each folder twice.
        /// </summary>
        public static List<(string, int)> CommunityFolders = new List<(string, int)>();

        /// <summary>
        /// Bare folder names, not full paths, filled by Load3dObjects; this list takes folders
        /// whose name contains "sinkingboat".
        /// </summary>
        public static List<String> Boats = new List<String>();

        /// <summary>
        /// Filled by Load3dObjects from folders whose name contains "scene".
        /// </summary>
        public static List<String> Scenes = new List<String>();

        /// <summary>
        /// Filled by Load3dObjects from folders whose name contains "sea", matched as a substring
        /// anywhere in the name.
        /// </summary>
        public static List<String> Sea = new List<String>();

        /// <summary>
        /// Filled by Load3dObjects from folders whose name contains "crashedplane".
        /// </summary>
        public static List<String> Planes = new List<String>();

        /// <summary>
        /// Filled by Load3dObjects from folders whose name contains "crashedcar".
        /// </summary>
        public static List<String> Cars = new List<String>();

        /// <summary>
        /// The Loading lists are filled by Load3dCargo from folder names with the category keyword
        /// followed by "_l". For example hazardous_l feeds this list, so the list name and the
        /// folder keyword differ.
        /// </summary>
        public static List<String> DangerousCargoLoading = new List<String>();

        public static List<String> FragileCargoLoading = new List<String>();

        public static List<String> FlammableCargoLoading = new List<String>();

        public static List<String> StandardCargoLoading = new List<String>();

        public static List<String> UrgentCargoLoading = new List<String>();

        /// <summary>
        /// The Unloading lists use the same keywords followed by "_u", for example hazardous_u for
        /// this list.
        /// </summary>
        public static List<String> DangerousCargoUnloading = new List<String>();

        public static List<String> FragileCargoUnloading = new List<String>();

        public static List<String> FlammableCargoUnloading = new List<String>();

        public static List<String> StandardCargoUnloading = new List<String>();

        public static List<String> UrgentCargoUnloading = new List<String>();

        /// <summary>
        /// Filled by Load3dCargo from folders whose name contains "cargo00".
        /// </summary>
        public static List<String> EmptyCargo = new List<String>();

        /// <summary>
        /// Starts true. Init3dObjects sets it from the script exit code or from its folder
        /// fallback. InstallObjects sets it to false at its start and does not set it again.
        /// </summary>
        public static Boolean ObjectsInstalled { get; set; } = true;

        /// <summary>
        /// Cleared at the start of InstallObjects.
        /// </summary>
        public static Boolean ErrorOccured { get; set; } = false;

        #endregion

        #region MSFS public methods

        /// <summary>
        /// Fills CommunityFolders from all four known config locations, then sets
        /// CommunityFolderPath for the selected edition only. It must run before Init3dObjects,
        /// InstallObjects or CopyObjects, which loop over CommunityFolders. With an empty list the
        /// check script loops over nothing and exits 0, so Init3dObjects would report
        /// ObjectsInstalled = true.
        /// </summary>
        public static void Init(bool isMSFS2024)
        {
            getCommunityFolders();
            getCommunityFolderPath(isMSFS2024);
        }

        /// <summary>
        /// Checks, without changing anything, that every required addon is present in every
        /// Community folder, and stores the answer in ObjectsInstalled. A generated PowerShell
        /// script does the check: exit code 0 means all present, and 1 means an entry is missing or
        /// is a link that points elsewhere than this app's addons folder. If writing or starting
        /// the script throws, the catch repeats only the existence test in C# and does not look at
        /// link targets.
        /// </summary>
        public static void Init3dObjects()
        {
            // Create a temporary PowerShell script file
            string scriptPath = Path.GetTempFileName().Replace(".tmp", ".ps1");

            StringBuilder scriptBuilder = new StringBuilder();

            // Define the PowerShell script
            scriptBuilder.AppendLine("$addons = @(");
            // Addon folder names expected in each Community folder; the two banner-tow entries
            // depend on the edition and are filtered inside the script loop.
            scriptBuilder.AppendLine("  \"telmevio-c152-neoflybannertow\",");
            scriptBuilder.AppendLine("  \"telmevio-neoflybannertow\",");
            scriptBuilder.AppendLine("  \"garlario-garlario-cargo\",");
            scriptBuilder.AppendLine("  \"garlario-garlario-objects\",");
            scriptBuilder.AppendLine("  \"garlario-garlario-smokes\"");
            scriptBuilder.AppendLine(")");
            scriptBuilder.AppendLine("");

            // Builds a PowerShell array of (path, year) tuples, one per CommunityFolders entry.
            // Each path is embedded in a single-quoted PowerShell literal, where '' is the escape
            // for a quote, so every quote is doubled: a'b becomes 'a''b'.
            scriptBuilder.AppendLine("$communityFolders = [System.Tuple[]]@()");
            foreach ((string folder, int version) in CommunityFolders)
            { 
                scriptBuilder.AppendLine("$communityFolders += [System.Tuple]::Create('" + folder.Replace("'", "''") + "'," + version + ")");
            }

            scriptBuilder.AppendLine("");
            // Root that the links are expected to point at: the process current directory plus
            // \addons, escaped the same way. The result therefore depends on
            // Environment.CurrentDirectory at the moment of the call.
            scriptBuilder.AppendLine("$appFolder = '" + Environment.CurrentDirectory.Replace("'", "''") + "\\addons'");
            scriptBuilder.AppendLine("");

            scriptBuilder.AppendLine("foreach ($communityFolder in $communityFolders) {\t");
            scriptBuilder.AppendLine("\tforeach ($addon in $addons) {");
            // The c152 banner-tow addon is skipped for 2024 folders and the other banner-tow addon
            // for 2020 folders. Each folder is therefore checked for four of the five addons.
            scriptBuilder.AppendLine("      if (($addon -eq \"telmevio-c152-neoflybannertow\" -and $communityFolder.Item2 -eq 2024) -or ($addon -eq \"telmevio-neoflybannertow\" -and $communityFolder.Item2 -eq 2020)) {");
            scriptBuilder.AppendLine("          continue;");
            scriptBuilder.AppendLine("      }");
            scriptBuilder.AppendLine("\t    $communityAddon = Join-Path $communityFolder.Item1 $addon");
            // An existing real directory, such as one placed by CopyObjects, passes. An existing
            // reparse point passes only if its Target equals the expected path; PowerShell -ne is
            // case-insensitive, so \addons still matches \Addons. A missing entry ends the script
            // at once with exit 1.
            scriptBuilder.AppendLine("\t    if (Test-Path $communityAddon) {");
            scriptBuilder.AppendLine("\t\t    if ((Get-Item $communityAddon).Attributes -band [System.IO.FileAttributes]::ReparsePoint) {");
            scriptBuilder.AppendLine("\t\t\t    $targetPath = (Get-Item $communityAddon).Target");
            scriptBuilder.AppendLine("\t\t\t    if ($targetPath -ne (Join-Path $appFolder $addon)) {");
            scriptBuilder.AppendLine("\t\t\t\t    exit 1");
            scriptBuilder.AppendLine("\t\t\t    }");
            scriptBuilder.AppendLine("\t\t    }");
            scriptBuilder.AppendLine("\t    } else {");
            scriptBuilder.AppendLine("\t\t    exit 1");
            scriptBuilder.AppendLine("\t    }");
            scriptBuilder.AppendLine("\t}");
            scriptBuilder.AppendLine("}");

            // Reached only when no folder/addon pair failed.
            scriptBuilder.AppendLine("exit 0");

            try
            {
                // Write the script to the temporary file
                File.WriteAllText(scriptPath, scriptBuilder.ToString());

                // Run the PowerShell script
                ProcessStartInfo processInfo = new ProcessStartInfo("powershell.exe", $"-ExecutionPolicy Bypass -File \"{scriptPath}\"")
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                };

                // WaitForExit blocks the caller until PowerShell finishes, with no timeout.
                Process process = new Process { StartInfo = processInfo };
                process.Start();
                process.WaitForExit();
                // Exit code 0 is produced only by the final exit line, so true here means every
                // pair passed.
                ObjectsInstalled = process.ExitCode == 0;

                // Clean up the temporary script file
                File.Delete(scriptPath);
            }
            catch (Exception)
            {
                // Fallback used when the script could not be written or run; it tests only whether
                // each directory exists. ObjectsInstalled is only lowered here, so when all
                // folders are present it keeps its earlier value, true at start. The break leaves
                // just the inner loop: later Community folders are still scanned, but the flag
                // cannot rise again.
                List<String> localFolders = new List<String>();

                localFolders.Add("telmevio-c152-neoflybannertow");
                localFolders.Add("telmevio-neoflybannertow");
                localFolders.Add("garlario-garlario-cargo");
                localFolders.Add("garlario-garlario-objects");
                localFolders.Add("garlario-garlario-smokes");

                foreach ((string folder, int version) in CommunityFolders)
                {
                    foreach (String localFolder in localFolders)
                    {
                        // Same edition filter as the script: the c152 entry is skipped for 2024
                        // folders, the other banner-tow entry for 2020 folders.
                        if (localFolder == "telmevio-c152-neoflybannertow" && version == 2024)
                            continue;

                        if (localFolder == "telmevio-neoflybannertow" && version == 2020) 
                            continue;
                        
                        if (!Directory.Exists(Path.Combine(folder, localFolder)))
                        {
                            ObjectsInstalled = false;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Indexes the bundled object folders under the objects addon's SimObjects\MISC folder,
        /// relative to the current directory, into Scenes, Sea, Planes, Boats and Cars by wildcard
        /// on the folder name. It returns false without touching the lists when MISC is missing,
        /// and true otherwise, even if nothing matched. The lists are appended and never cleared,
        /// so a second call duplicates every entry.
        /// </summary>
        public static Boolean Load3dObjects()
        {
            String objectsFolder = Environment.CurrentDirectory + @"\Addons\garlario-garlario-objects\SimObjects\MISC";

            if (!Directory.Exists(objectsFolder))
            {
                return false;
            }

            // GetDirectories returns full paths; splitting on '\' and keeping the last piece gives
            // the bare name, so ...\MISC\my_scene_01 yields my_scene_01. Matching is by substring,
            // so a folder whose name contains both "scene" and "sea" lands in both lists.
            foreach(String folder in Directory.GetDirectories(objectsFolder, "*scene*", SearchOption.TopDirectoryOnly))
            {
                String[] folderPathSplitted = folder.Split('\\');

                Scenes.Add(folderPathSplitted[folderPathSplitted.Count() - 1]);
            }

            foreach (String folder in Directory.GetDirectories(objectsFolder, "*sea*", SearchOption.TopDirectoryOnly))
            {
                String[] folderPathSplitted = folder.Split('\\');

                Sea.Add(folderPathSplitted[folderPathSplitted.Count() - 1]);
            }

            foreach (String folder in Directory.GetDirectories(objectsFolder, "*crashedplane*", SearchOption.TopDirectoryOnly))
            {
                String[] folderPathSplitted = folder.Split('\\');

                Planes.Add(folderPathSplitted[folderPathSplitted.Count() - 1]);
            }

            foreach (String folder in Directory.GetDirectories(objectsFolder, "*sinkingboat*", SearchOption.TopDirectoryOnly))
            {
                String[] folderPathSplitted = folder.Split('\\');

                Boats.Add(folderPathSplitted[folderPathSplitted.Count() - 1]);
            }

            foreach (String folder in Directory.GetDirectories(objectsFolder, "*crashedcar*", SearchOption.TopDirectoryOnly))
            {
                String[] folderPathSplitted = folder.Split('\\');

                Cars.Add(folderPathSplitted[folderPathSplitted.Count() - 1]);
            }

            return true;
        }

        /// <summary>
        /// Same scheme as Load3dObjects, applied to the cargo addon's MISC folder. Each category
        /// keyword followed by _l goes to a Loading list and followed by _u to an Unloading list,
        /// and names containing cargo00 go to EmptyCargo. It returns false only when the folder is
        /// missing; the lists are appended, never cleared.
        /// </summary>
        public static Boolean Load3dCargo()
        {
            String objectsFolder = Environment.CurrentDirectory + @"\Addons\garlario-garlario-cargo\SimObjects\MISC";

            if (!Directory.Exists(objectsFolder))
            {
                return false;
            }

            // A folder such as box_hazardous_l01 matches here and is stored as "box_hazardous_l01"
            // in DangerousCargoLoading.
            foreach (String folder in Directory.GetDirectories(objectsFolder, "*hazardous_l*", SearchOption.TopDirectoryOnly))
            {
                String[] folderPathSplitted = folder.Split('\\');

                DangerousCargoLoading.Add(folderPathSplitted[folderPathSplitted.Count() - 1]);
            }

            foreach (String folder in Directory.GetDirectories(objectsFolder, "*fragile_l*", SearchOption.TopDirectoryOnly))
            {
                String[] folderPathSplitted = folder.Split('\\');

                FragileCargoLoading.Add(folderPathSplitted[folderPathSplitted.Count() - 1]);
            }

            foreach (String folder in Directory.GetDirectories(objectsFolder, "*flammable_l*", SearchOption.TopDirectoryOnly))
            {
                String[] folderPathSplitted = folder.Split('\\');

                FlammableCargoLoading.Add(folderPathSplitted[folderPathSplitted.Count() - 1]);
            }

            foreach (String folder in Directory.GetDirectories(objectsFolder, "*urgent_l*", SearchOption.TopDirectoryOnly))
            {
                String[] folderPathSplitted = folder.Split('\\');

                UrgentCargoLoading.Add(folderPathSplitted[folderPathSplitted.Count() - 1]);
            }

            foreach (String folder in Directory.GetDirectories(objectsFolder, "*standard_l*", SearchOption.TopDirectoryOnly))
            {
                String[] folderPathSplitted = folder.Split('\\');

                StandardCargoLoading.Add(folderPathSplitted[folderPathSplitted.Count() - 1]);
            }

            // Unloading pass: box_hazardous_u01 matches here and not in the loading pass, because
            // the letter after the underscore differs.
            foreach (String folder in Directory.GetDirectories(objectsFolder, "*hazardous_u*", SearchOption.TopDirectoryOnly))
            {
                String[] folderPathSplitted = folder.Split('\\');

                DangerousCargoUnloading.Add(folderPathSplitted[folderPathSplitted.Count() - 1]);
            }

            foreach (String folder in Directory.GetDirectories(objectsFolder, "*fragile_u*", SearchOption.TopDirectoryOnly))
            {
                String[] folderPathSplitted = folder.Split('\\');

                FragileCargoUnloading.Add(folderPathSplitted[folderPathSplitted.Count() - 1]);
            }

            foreach (String folder in Directory.GetDirectories(objectsFolder, "*flammable_u*", SearchOption.TopDirectoryOnly))
            {
                String[] folderPathSplitted = folder.Split('\\');

                FlammableCargoUnloading.Add(folderPathSplitted[folderPathSplitted.Count() - 1]);
            }

            foreach (String folder in Directory.GetDirectories(objectsFolder, "*urgent_u*", SearchOption.TopDirectoryOnly))
            {
                String[] folderPathSplitted = folder.Split('\\');

                UrgentCargoUnloading.Add(folderPathSplitted[folderPathSplitted.Count() - 1]);
            }

            foreach (String folder in Directory.GetDirectories(objectsFolder, "*standard_u*", SearchOption.TopDirectoryOnly))
            {
                String[] folderPathSplitted = folder.Split('\\');

                StandardCargoUnloading.Add(folderPathSplitted[folderPathSplitted.Count() - 1]);
            }

            // A name containing cargo00 may also have matched a category above, in which case the
            // folder appears in both lists.
            foreach (String folder in Directory.GetDirectories(objectsFolder, "*cargo00*", SearchOption.TopDirectoryOnly))
            {
                String[] folderPathSplitted = folder.Split('\\');

                EmptyCargo.Add(folderPathSplitted[folderPathSplitted.Count() - 1]);
            }

            return true;
        }

        /// <summary>
        /// Probes UserCfg.opt in the UWPPath location (local application data) and the
        /// SteamSimulatorPath location (roaming application data) for both editions. The order is
        /// 2020 UWP, 2020 Steam, 2024 UWP, 2024 Steam, and each existing
        /// InstalledPackagesPath\Community is appended with its edition year. Both installs of one
        /// edition can exist, so a call adds up to four entries.
        /// </summary>
        private static void getCommunityFolders()
        {
            String appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            String localAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            // MSFS 2020
            String UWPPath = localAppDataFolder + @"\Packages\Microsoft.FlightSimulator_8wekyb3d8bbwe\LocalCache\UserCfg.opt";
            String SteamSimulatorPath = appDataFolder + @"\Microsoft Flight Simulator\UserCfg.opt";

            // MSFS 2024
            String UWPPath2024 = localAppDataFolder + @"\Packages\Microsoft.Limitless_8wekyb3d8bbwe\LocalCache\UserCfg.opt";
            String SteamSimulatorPath2024 = appDataFolder + @"\Microsoft Flight Simulator 2024\UserCfg.opt";

            // MSFS 2020
            if (File.Exists(UWPPath))
            {
                // getCommunityPath returns "" when the file has no InstalledPackagesPath line; the
                // existence test then checks the bare path \Community.
                String UWSPPackageFolder = Msfs.getCommunityPath(UWPPath);

                if (Directory.Exists(UWSPPackageFolder + "\\Community"))
                {
                    CommunityFolders.Add((UWSPPackageFolder + "\\Community", 2020));
                }
            }

            if (File.Exists(SteamSimulatorPath))
            {
                String SteamSimulatorPackageFolder = Msfs.getCommunityPath(SteamSimulatorPath);

                if (Directory.Exists(SteamSimulatorPackageFolder + "\\Community"))
                {
                    CommunityFolders.Add((SteamSimulatorPackageFolder + "\\Community", 2020));
                }
            }

            // MSFS 2024
            if (File.Exists(UWPPath2024))
            {
                String UWSPPackageFolder = Msfs.getCommunityPath(UWPPath2024);

                if (Directory.Exists(UWSPPackageFolder + "\\Community"))
                {
                    CommunityFolders.Add((UWSPPackageFolder + "\\Community", 2024));
                }
            }

            if (File.Exists(SteamSimulatorPath2024))
            {
                String SteamSimulatorPackageFolder = Msfs.getCommunityPath(SteamSimulatorPath2024);

                if (Directory.Exists(SteamSimulatorPackageFolder + "\\Community"))
                {
                    CommunityFolders.Add((SteamSimulatorPackageFolder + "\\Community", 2024));
                }
            }
        }

        /// <summary>
        /// Sets CommunityFolderPath to the package root of one edition. UWP is checked first and
        /// Steam second, so when both resolve to an existing Community folder the Steam root wins;
        /// the early return in the 2024 branch comes after that last check. If neither resolves,
        /// the field keeps its previous value. The aircraft lookups call this on every call, so a
        /// call with the other edition flag switches the folder they all search.
        /// </summary>
        public static void getCommunityFolderPath(Boolean isMSFS2024)
        {
            String appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            String localAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (isMSFS2024)
            {
                String UWPPath = localAppDataFolder + @"\Packages\Microsoft.Limitless_8wekyb3d8bbwe\LocalCache\UserCfg.opt";
                String SteamSimulatorPath = appDataFolder + @"\Microsoft Flight Simulator 2024\UserCfg.opt";

                if (File.Exists(UWPPath))
                {
                    String UWSPPackageFolder = Msfs.getCommunityPath(UWPPath);

                    if (Directory.Exists(UWSPPackageFolder + "\\Community"))
                    {
                        Msfs.CommunityFolderPath = UWSPPackageFolder;
                    }
                }

                if (File.Exists(SteamSimulatorPath))
                {
                    String SteamSimulatorPackageFolder = Msfs.getCommunityPath(SteamSimulatorPath);

                    if (Directory.Exists(SteamSimulatorPackageFolder + "\\Community"))
                    {
                        Msfs.CommunityFolderPath = SteamSimulatorPackageFolder;
                        return;
                    }
                }
            }
            else
            { 
                String UWPPath = localAppDataFolder + @"\Packages\Microsoft.FlightSimulator_8wekyb3d8bbwe\LocalCache\UserCfg.opt";
                String SteamSimulatorPath = appDataFolder + @"\Microsoft Flight Simulator\UserCfg.opt"; 

                if (File.Exists(UWPPath))
                {
                    String UWSPPackageFolder = Msfs.getCommunityPath(UWPPath);

                    if (Directory.Exists(UWSPPackageFolder + "\\Community"))
                    {
                        Msfs.CommunityFolderPath = UWSPPackageFolder;
                    }
                }

                if (File.Exists(SteamSimulatorPath))
                {
                    String SteamSimulatorPackageFolder = Msfs.getCommunityPath(SteamSimulatorPath);

                    if (Directory.Exists(SteamSimulatorPackageFolder + "\\Community"))
                    {
                        Msfs.CommunityFolderPath = SteamSimulatorPackageFolder;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the text between the first and second double quote of the first line that
        /// contains InstalledPackagesPath. For example, InstalledPackagesPath "D:\Sim" splits into
        /// [InstalledPackagesPath , D:\Sim, ""] and yields D:\Sim. A matching line without any
        /// quote makes index 1 out of range and throws. It returns "" when no line matches.
        /// </summary>
        private static String getCommunityPath(String UserCfg)
        {
            // Example of "UserCfg.opt" file. The path is the second value when splitting on '"' char.
            //InstalledPackagesPath "C:\Program Files (x86)\Steam\steamapps\common\MicrosoftFlightSimulator"

            foreach (String line in File.ReadLines(UserCfg))
            {
                if (line.Contains("InstalledPackagesPath"))
                {
                    return line.Split('"')[1];
                }
            }

            return "";
        }


        /// <summary>
        /// Makes every Community folder hold a directory junction to each required addon in the
        /// app's addons folder, through a generated PowerShell script. Real directories already
        /// there are left alone, links with another target are removed and recreated, and missing
        /// entries get a new junction. A nonzero exit code becomes an Exception naming the code.
        /// The temporary script is deleted in finally on both success and failure. ObjectsInstalled
        /// is left false.
        /// </summary>
        public static void InstallObjects()
        {
            ErrorOccured = false;
            ObjectsInstalled = false;

            // Create a temporary PowerShell script file
            string scriptPath = Path.GetTempFileName().Replace(".tmp", ".ps1");

            StringBuilder scriptBuilder = new StringBuilder();

            // Define the PowerShell script
            scriptBuilder.AppendLine("$addons = @(");
            scriptBuilder.AppendLine("  \"telmevio-c152-neoflybannertow\",");
            scriptBuilder.AppendLine("  \"telmevio-neoflybannertow\",");
            scriptBuilder.AppendLine("  \"garlario-garlario-cargo\",");
            scriptBuilder.AppendLine("  \"garlario-garlario-objects\",");
            scriptBuilder.AppendLine("  \"garlario-garlario-smokes\"");
            scriptBuilder.AppendLine(")");
            scriptBuilder.AppendLine("");

            scriptBuilder.AppendLine("$communityFolders = [System.Tuple[]]@()");
            foreach ((string folder, int version) in CommunityFolders)
            {
                scriptBuilder.AppendLine("$communityFolders += [System.Tuple]::Create('" + folder.Replace("'", "''") + "'," + version + ")");
            }

            scriptBuilder.AppendLine("");
            scriptBuilder.AppendLine("$appFolder = '" + Environment.CurrentDirectory.Replace("'", "''") + "\\addons'");
            scriptBuilder.AppendLine("");

            scriptBuilder.AppendLine("foreach ($communityFolder in $communityFolders) {");
            scriptBuilder.AppendLine("\tforeach ($addon in $addons) {");
            scriptBuilder.AppendLine("      if (($addon -eq \"telmevio-c152-neoflybannertow\" -and $communityFolder.Item2 -eq 2024) -or ($addon -eq \"telmevio-neoflybannertow\" -and $communityFolder.Item2 -eq 2020)) {");
            scriptBuilder.AppendLine("          continue;");
            scriptBuilder.AppendLine("      }");
            scriptBuilder.AppendLine("\t    $communityAddon = Join-Path $communityFolder.Item1 $addon");
            scriptBuilder.AppendLine("\t    if (Test-Path $communityAddon) {");
            scriptBuilder.AppendLine("\t    \tif ((Get-Item $communityAddon).Attributes -band [System.IO.FileAttributes]::ReparsePoint) {");
            scriptBuilder.AppendLine("\t    \t\t$targetPath = (Get-Item $communityAddon).Target");
            scriptBuilder.AppendLine("\t    \t\tif ($targetPath -ne (Join-Path $appFolder $addon)) {");
            // The false argument makes Directory.Delete non-recursive, so only the link entry is
            // removed and the contents of the old target are left alone. A junction to the
            // expected addon folder is then created in its place.
            scriptBuilder.AppendLine("\t    \t\t\t[System.IO.Directory]::Delete($communityAddon, $false)");
            scriptBuilder.AppendLine("\t    \t\t\tNew-Item -ItemType Junction -Path $communityAddon -Target (Join-Path $appFolder $addon)");
            scriptBuilder.AppendLine("\t    \t\t}");
            scriptBuilder.AppendLine("\t    \t}");
            scriptBuilder.AppendLine("\t    } else {");
            // Missing entry: New-Item -ItemType Junction creates a directory junction pointing
            // into the app's addons folder.
            scriptBuilder.AppendLine("\t\t    New-Item -ItemType Junction -Path $communityAddon -Target (Join-Path $appFolder $addon)");
            scriptBuilder.AppendLine("\t    }");
            scriptBuilder.AppendLine("\t}");
            scriptBuilder.AppendLine("}");

            // Write the script to the temporary file
            File.WriteAllText(scriptPath, scriptBuilder.ToString());

            try
            {
                // Run the PowerShell script
                ProcessStartInfo processInfo = new ProcessStartInfo("powershell.exe", $"-ExecutionPolicy Bypass -File \"{scriptPath}\"")
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    Verb = "runas"  // Run as administrator
                };

                Process process = new Process
                {
                    StartInfo = processInfo
                };
                process.Start();
                process.WaitForExit();

                // A nonzero exit is turned into an exception so callers see a single failure path;
                // the catch only rethrows, leaving finally to delete the script.
                if (process.ExitCode != 0)
                {
                    throw new Exception($"Exit Code {process.ExitCode}");
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Clean up the temporary script file
                File.Delete(scriptPath); 
            }
        }

        /// <summary>
        /// Puts the addons in place by copying the app's addons\&lt;name&gt; folders into each
        /// Community folder instead of linking them. Only missing entries are copied. An existing
        /// folder or link of the same name is skipped, so older copies are not refreshed. A missing
        /// source folder makes CopyDirectory throw, which stops the whole loop.
        /// </summary>
        public static void CopyObjects()
        {
            String[] folders = {
                "telmevio-c152-neoflybannertow",
                "telmevio-neoflybannertow",
                "garlario-garlario-cargo",
                "garlario-garlario-objects",
                "garlario-garlario-smokes"
            };

            foreach ((string folder, int version) in CommunityFolders)
            {
                foreach (String localFolder in folders)
                {
                    // Same edition filter as the install scripts: the c152 entry is skipped for
                    // 2024 folders, the other banner-tow entry for 2020 folders.
                    if (localFolder == "telmevio-c152-neoflybannertow" && version == 2024)
                        continue;

                    if (localFolder == "telmevio-neoflybannertow" && version == 2020)
                        continue;

                    if (!Directory.Exists(Path.Combine(folder, localFolder)))
                    {
                        // Source is <current directory>\addons\<name>; passing true copies the
                        // whole tree.
                        CopyDirectory(Path.Combine(Environment.CurrentDirectory, "addons", localFolder), Path.Combine(folder, localFolder), true);
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first copy of sourceDir into destinationDir that overwrites files of the same
        /// name. Subdirectories are listed before the destination is created, so a destination
        /// nested inside the source is not copied into itself. With recursive false, only the
        /// top-level files are copied.
        /// </summary>
        static void CopyDirectory(string sourceDir, string destinationDir, bool recursive)
        {
            var dir = new DirectoryInfo(sourceDir);

            DirectoryInfo[] dirs = dir.GetDirectories();

            // If the destination directory doesn't exist, create it
            Directory.CreateDirectory(destinationDir);

            // Get the files in the directory and copy them to the new location
            foreach (FileInfo file in dir.GetFiles())
            {
                string targetFilePath = Path.Combine(destinationDir, file.Name);
                file.CopyTo(targetFilePath, true);
            }

            // If recursive, copy the subdirectories as well
            if (recursive)
            {
                // Each subfolder is copied by a recursive call into a same-named folder under the
                // destination.
                foreach (DirectoryInfo subDir in dirs)
                {
                    string newDestinationDir = Path.Combine(destinationDir, subDir.Name);
                    CopyDirectory(subDir.FullName, newDestinationDir, true);
                }
            }
        }

        /// <summary>
        /// Returns the aircraft for the current sim title. That is the cached one if the normalised
        /// title equals its Name, otherwise the catalog model reached through
        /// Livery.GetLiveryFromName, otherwise a new Aircraft built from SimconnectData. The result
        /// is stored in currentAircraft, which GetMSFSAircraftForSubmission also reads and writes,
        /// so whichever method last handled a title decides what both return for it.
        /// </summary>
        public static Aircraft GetMSFSAircraft(SimconnectData scData, Boolean isMSFS2024)
        {
            // A locally built aircraft stores this normalised title as its Name, so the cache
            // check compares strings built the same way.
            String title = Sanitization.NormaliseUTF8(scData.Title);

            if (currentAircraft != null && title == currentAircraft.Name)
            {
                return currentAircraft;
            }

            Aircraft aircraft = null;
            // A livery found by name leads to its ModelId. If no livery or no model is found, the
            // code goes on to build a local aircraft.
            Livery livery = Livery.GetLiveryFromName(title);

            if (livery != null)
            {
                aircraft = Aircraft.GetAircraft(livery.ModelId);
            }

            if (aircraft != null)
            {
                currentAircraft = aircraft;

                return aircraft;
            }


            // Weights are cast to Int32 before subtracting, which truncates each: MaxGrossWeight
            // 2550.9 and EmptyWeight 1670.4 give 2550 - 1670 = 880. FuelCapacity is
            // FuelTotalCapacity times FuelWeightPerGallon, rounded with Math.Round's default
            // to-even rule, e.g. 56 × 6.0 = 336. ModelName and Range each rescan the Community
            // aircraft.cfg files. An exception from the range lookup, such as a non-numeric
            // UI_MAX_RANGE, reaches the caller.
            Aircraft localAircraft = new Aircraft
            {
                Name = title,
                ModelName = GetMSFSAircraftModelName(title, isMSFS2024),
                Type = getMSFSTypeCategory(scData),
                EngineType = getMSFSEngineType(scData),
                MaxPayload = (Int32)scData.MaxGrossWeight - (Int32)scData.EmptyWeight,
                EnginesNumber= (Int32)scData.EngineNumber,
                CruiseSpeed = (Int32)scData.DesignSpeedVC,
                EmptyWeight = (Int32)scData.EmptyWeight,
                MaxTakeoffWeight = (Int32)scData.MaxGrossWeight,
                FuelCapacity = (Int32)Math.Round(scData.FuelTotalCapacity * scData.FuelWeightPerGallon),
                Range = getMSFSAircraftCfgRange(title, isMSFS2024)
            };

            // Set after construction because getMSFSQualif reads Type, EngineType, EnginesNumber
            // and CruiseSpeed from the finished object.
            localAircraft.Qualification = getMSFSQualif(localAircraft);

            // Passengers and Cost are fixed values, not taken from the sim data; any Float value
            // above zero marks the aircraft as on floats.
            localAircraft.Passengers = 1;
            localAircraft.Cost = -1;
            localAircraft.WheelType = scData.Float>0 ? EWheelsType.Floats : EWheelsType.Wheels;

            currentAircraft = localAircraft;

            return localAircraft;
        }


        /// <summary>
        /// Works like GetMSFSAircraft but never looks in the livery catalog. After the cache check
        /// it always builds every field from SimconnectData and aircraft.cfg.
        /// </summary>
        public static Aircraft GetMSFSAircraftForSubmission(SimconnectData scData, Boolean isMSFS2024)
        {
            String title = Sanitization.NormaliseUTF8(scData.Title);

            if (currentAircraft != null && title == currentAircraft.Name)
            {
                return currentAircraft;
            }

            Aircraft aircraft = new Aircraft();

            aircraft.Name = title;
            // A failure of the model name lookup is swallowed and leaves ModelName at its default.
            // The range lookup below has no guard and can still throw.
            try
            {
                aircraft.ModelName = GetMSFSAircraftModelName(title, isMSFS2024); 
            } 
            catch { }
            aircraft.Type = getMSFSTypeCategory(scData);
            aircraft.EngineType = getMSFSEngineType(scData);
            aircraft.MaxPayload = (Int32)scData.MaxGrossWeight - (Int32)scData.EmptyWeight;
            aircraft.EnginesNumber = (Int32)scData.EngineNumber;
            aircraft.CruiseSpeed = (Int32)scData.DesignSpeedVC;
            aircraft.EmptyWeight = (Int32)scData.EmptyWeight;
            aircraft.MaxTakeoffWeight = (Int32)scData.MaxGrossWeight;
            aircraft.FuelCapacity = (Int32)Math.Round(scData.FuelTotalCapacity * scData.FuelWeightPerGallon);
            aircraft.Range = getMSFSAircraftCfgRange(title, isMSFS2024);
            aircraft.Qualification = getMSFSQualif(aircraft);
            aircraft.Passengers = 1;
            aircraft.Cost = -1;
            aircraft.WheelType = scData.Float > 0 ? EWheelsType.Floats : EWheelsType.Wheels;

            currentAircraft = aircraft;

            return aircraft;
        }

        /// <summary>
        /// Maps an aircraft to a one-letter qualification by checks in a fixed order; the first
        /// match wins. Type Military or Helicopter decides before any engine data, so a one-piston
        /// helicopter still gets "H". Prop and turboprop split at one engine (A/B, C/D), and jets
        /// at two (E for up to two, F above). Electric aircraft go by CruiseSpeed: 120 gives A, 200
        /// gives C, 300 gives E, 400 or more gives F. Glider engine type matches no check and falls
        /// through to F.
        /// </summary>
        private static String getMSFSQualif(Aircraft aircraft)
        {
            // Special case
            // Check helicopter before for RC helicopter (critical weight conditions)
            if (aircraft.Type == EAircraftType.Military)
            {
                return "M";
            }
            if (aircraft.Type == EAircraftType.Helicopter)
            {
                return "H";
            }

            if (aircraft.EngineType == EEngineType.Prop && aircraft.EnginesNumber <= 1)
            {
                return "A";
            }

            if (aircraft.EngineType == EEngineType.Prop && aircraft.EnginesNumber > 1)
            {
                return "B";
            }

            if (aircraft.EngineType == EEngineType.TurboProp && aircraft.EnginesNumber <= 1)
            {
                return "C";
            }

            if (aircraft.EngineType == EEngineType.TurboProp && aircraft.EnginesNumber > 1)
            {
                return "D";
            }

            if (aircraft.EngineType == EEngineType.Jet && aircraft.EnginesNumber <= 2)
            {
                return "E";
            }

            if (aircraft.EngineType == EEngineType.Jet && aircraft.EnginesNumber > 2)
            {
                return "F";
            }

            // Electric engine are like turbo-prop or jet depending of cruise speed
            if (aircraft.EngineType == EEngineType.Electric && aircraft.CruiseSpeed < 150)
            {
                return "A";
            }

            if (aircraft.EngineType == EEngineType.Electric && aircraft.CruiseSpeed < 250)
            {
                return "C";
            }

            if (aircraft.EngineType == EEngineType.Electric && aircraft.CruiseSpeed < 400)
            {
                return "E";
            }

            return "F";
        }

        /// <summary>
        /// Zero engines means Glider, whatever the engine code. Codes 3 and 5 both map to
        /// TurboProp, 6 to Electric, and any other code such as 2 to Prop. getMSFSTypeCategory
        /// counts code 3 as other and returns Helicopter, so a code-3 aircraft gets EngineType
        /// TurboProp and Type Helicopter, and getMSFSQualif then gives "H".
        /// </summary>
        private static EEngineType getMSFSEngineType(SimconnectData scData)
        {
            if (scData.EngineNumber == 0)
            {
                return EEngineType.Glider;
            }

            switch (scData.EngineType)
            {
                case 0:
                    return EEngineType.Prop;
                case 1:
                    return EEngineType.Jet;
                case 5:
                case 3:
                    return EEngineType.TurboProp;

                case 6: // Electrical engine
                   return EEngineType.Electric; 
            }

            return EEngineType.Prop; // Default type when engine is not found (float / zeppelin)
        }

        /// <summary>
        /// Searches only
        /// Community\&lt;package&gt;\SimObjects\AirPlanes\&lt;aircraft&gt;\aircraft.cfg, not the
        /// Official folder, for a file whose TITLE value equals titleMSFS. It returns that file's
        /// UI_MAX_RANGE as an integer, or -1 when no file matches. It throws if
        /// CommunityFolderPath\Community does not exist or the range text is not a plain number.
        /// </summary>
        private static Int32 getMSFSAircraftCfgRange(String titleMSFS, Boolean isMSFS2024)
        {
            // Refreshes CommunityFolderPath for the requested edition before every scan.
            getCommunityFolderPath(isMSFS2024);

            // search community folder
            foreach (string folder in Directory.GetDirectories(CommunityFolderPath + @"\Community", "*", SearchOption.TopDirectoryOnly))
            {
                // search into each addons its SimObjects\AirPlanes folder
                if (Directory.Exists(folder + @"\SimObjects\AirPlanes"))
                {
                    foreach (string planeFolder in Directory.GetDirectories(folder + @"\SimObjects\AirPlanes", "*", SearchOption.TopDirectoryOnly))
                    { 
                        // search aircraft.cfg if exists
                        if (File.Exists(planeFolder + @"\aircraft.cfg"))
                        {
                            Console.WriteLine(planeFolder + @"\aircraft.cfg");

                            String title = "";
                            String maxRange = "0";
                            String[] values;

                            // read file and get range from UI_MAX_RANGE
                            foreach (string line in File.ReadLines(planeFolder + @"\aircraft.cfg"))
                            {
                                // Every line containing TITLE (tested on the upper-cased line)
                                // overwrites title. In a file with several entries, the last title
                                // seen before UI_MAX_RANGE is the one compared. Quotes are removed
                                // before splitting, and a line with no '=' or with more than one
                                // stops reading this file.
                                if (line.ToUpper().Contains("TITLE"))
                                {
                                    values = line.Replace("\"", "").Split('=');

                                    if (values.Count() != 2)
                                        break;
                                    
                                    title = values[1].Trim();
                                }
                                else if (line.ToUpper().Contains("UI_MAX_RANGE"))
                                {
                                    // The first UI_MAX_RANGE line ends the read in every branch.
                                    // Spaces are removed and a ';' comment dropped: "ui_max_range
                                    // = 1200.5 ; nm" gives "1200.5;nm" and then "1200.5".
                                    values = line.Split('=');

                                    if (values.Count() != 2)
                                        break;

                                    String value = values[1].Replace(" ", "");

                                    if (value.Contains(";"))
                                    {
                                        maxRange = value.Split(';')[0].Replace(" ", "");
                                        break;
                                    }
                                    
                                    maxRange = values[1].Replace(" ", "");
                                    break;
                                }
                            }

                            Console.WriteLine(title + " " + maxRange);

                            // If aircraft found in MSFS with same title, return range
                            if (title == titleMSFS)
                            {
                                // Keeps only the integer part, so "1200.5" becomes 1200. A file
                                // without UI_MAX_RANGE keeps the initial "0" and yields 0 when its
                                // title matches.
                                String[] maxRangeValues = maxRange.Split('.');

                                if (maxRangeValues.Count() > 0)
                                {
                                    maxRange = maxRangeValues[0];
                                }

                                return Convert.ToInt32(maxRange);
                            }
                        }
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Builds "&lt;manufacturer&gt; &lt;type&gt;" from the aircraft.cfg whose title equals
        /// titleMSFS. Community packages are searched first, then the packages beside fs-base under
        /// Official. Values starting with TT: are translation keys resolved through en-US.locPak.
        /// When nothing matches, or anything throws (missing folders, unreadable files), the fixed
        /// text "N/A - Crypted aircraft" is returned.
        /// </summary>
        public static String GetMSFSAircraftModelName(String titleMSFS, Boolean isMSFS2024)
        {
            try
            {
                getCommunityFolderPath(isMSFS2024);

                // search community folder
                foreach (string folder in Directory.GetDirectories(CommunityFolderPath + @"\Community", "*", SearchOption.TopDirectoryOnly))
                {
                    // search into each addons its SimObjects\AirPlanes folder
                    if (Directory.Exists(folder + @"\SimObjects\AirPlanes"))
                    {
                        foreach (string planeFolder in Directory.GetDirectories(folder + @"\SimObjects\AirPlanes", "*", SearchOption.TopDirectoryOnly))
                        {
                            // search aircraft.cfg if exists
                            if (File.Exists(planeFolder + @"\aircraft.cfg"))
                            {
                                String title = "";
                                String manufacturer = "";
                                String type = "";
                                String baseContainerDir = "";

                                // read file and get title, base container, manufacturer and type
                                foreach (string line in File.ReadLines(planeFolder + @"\aircraft.cfg"))
                                {
                                    // Keys are found by substring on the upper-cased line, in the
                                    // order TITLE, BASE_CONTAINER, UI_MANUFACTURER, UI_TYPE. Each
                                    // value has its quotes removed and is cut at a ';' comment and
                                    // trimmed: title = "My Plane" ; note gives My Plane. A line
                                    // that does not split into exactly two parts on '=' ends the
                                    // read of this file.
                                    if (line.ToUpper().Contains("TITLE"))
                                    {
                                        String[] values = line.Replace("\"", "").Split('=');

                                        if (values.Count() != 2)
                                            break;

                                        String value = values[1].Trim();

                                        if (value.Contains(";"))
                                        {
                                            title = value.Split(';')[0].Trim();
                                        }
                                        else 
                                        {
                                            title = values[1].Trim();
                                        }
                                    }
                                    else if (line.ToUpper().Contains("BASE_CONTAINER"))
                                    {
                                        String[] values = line.Replace("\"", "").Split('=');

                                        if (values.Count() != 2)
                                            break;

                                        String value = values[1].Trim();

                                        if (value.Contains(";"))
                                        {
                                            baseContainerDir = value.Split(';')[0].Trim();
                                        }
                                        else
                                        {
                                            baseContainerDir = values[1].Trim();
                                        }
                                    }
                                    else if (line.ToUpper().Contains("UI_MANUFACTURER"))
                                    {
                                        String[] values = line.Replace("\"", "").Split('=');

                                        if (values.Count() != 2)
                                            break;

                                        String value = values[1].Trim();

                                        if (value.Contains(";"))
                                        {
                                            manufacturer = value.Split(';')[0].Trim();
                                        }
                                        else
                                        {
                                            manufacturer = values[1].Trim();
                                        }
                                    }
                                    else if (line.ToUpper().Contains("UI_TYPE"))
                                    {
                                        String[] values = line.Replace("\"", "").Split('=');

                                        if (values.Count() != 2)
                                            break;

                                        String value = values[1].Trim();

                                        if (value.Contains(";"))
                                        {
                                            type = value.Split(';')[0].Trim();
                                        }
                                        else
                                        { 
                                            type = values[1].Trim();
                                        }
                                    }

                                    // Reading stops as soon as both manufacturer and type are
                                    // filled. A TITLE line that comes after both is never read, so
                                    // that file cannot match.
                                    if (type != "" && manufacturer != "")
                                    {
                                        break;
                                    }
                                }

                                // In the Community pass, translation runs for every file read,
                                // before the title comparison. The locPak is looked up in the
                                // package named by base_container when one is set, otherwise in
                                // the package holding this aircraft.cfg.
                                if (manufacturer.StartsWith("TT:"))
                                {
                                    String baseContainerDirCommunity = folder;
                                    if (baseContainerDir != "")
                                    {
                                        baseContainerDirCommunity = searchAircraftTranslationDirectory(baseContainerDir, isMSFS2024);
                                    }

                                    manufacturer = getTranslatedTag(manufacturer, baseContainerDirCommunity);
                                }

                                if (type.StartsWith("TT:"))
                                {
                                    String baseContainerDirCommunity = folder;
                                    if (baseContainerDir != "")
                                    {
                                        baseContainerDirCommunity = searchAircraftTranslationDirectory(baseContainerDir, isMSFS2024);
                                    }

                                    type = getTranslatedTag(type, baseContainerDirCommunity);
                                }

                                // If aircraft found in MSFS with same title, return model name
                                if (title == titleMSFS)
                                {
                                    Console.WriteLine(title + " - " + manufacturer + " " + type);

                                    return manufacturer + " " + type;
                                }
                            }
                        }
                    }
                }

                // Search in Microsoft official, required if package to add a livery for a model from base
                String fsBaseDir = searchFsBaseDirectory(CommunityFolderPath + @"\Official");

                if (fsBaseDir != "")
                {
                    foreach (string folder in Directory.GetDirectories(fsBaseDir, "*", SearchOption.TopDirectoryOnly))
                    {
                        // search into each addons its SimObjects\AirPlanes folder
                        if (Directory.Exists(folder + @"\SimObjects\AirPlanes"))
                        {
                            foreach (string planeFolder in Directory.GetDirectories(folder + @"\SimObjects\AirPlanes", "*", SearchOption.TopDirectoryOnly))
                            {
                                // search aircraft.cfg if exists
                                if (File.Exists(planeFolder + @"\aircraft.cfg"))
                                {
                                    String title = "";
                                    String manufacturer = "";
                                    String type = "";
                                    String baseContainerDir = "";

                                    // read file and get title, base container, manufacturer and type
                                    foreach (string line in File.ReadLines(planeFolder + @"\aircraft.cfg"))
                                    {
                                        if (line.ToUpper().Contains("TITLE"))
                                        {
                                            String[] values = line.Replace("\"", "").Split('=');

                                            if (values.Count() != 2)
                                                break;

                                            String value = values[1].Trim();

                                            if (value.Contains(";"))
                                            {
                                                title = value.Split(';')[0].Trim();
                                            }
                                            else
                                            {
                                                title = values[1].Trim();
                                            }
                                        }
                                        else if (line.ToUpper().Contains("BASE_CONTAINER"))
                                        {
                                            String[] values = line.Replace("\"", "").Split('=');

                                            if (values.Count() != 2)
                                                break;

                                            String value = values[1].Trim();

                                            if (value.Contains(";"))
                                            {
                                                baseContainerDir = value.Split(';')[0].Trim();
                                            }
                                            else
                                            {
                                                baseContainerDir = values[1].Trim();
                                            }
                                        }
                                        else if (line.ToUpper().Contains("UI_MANUFACTURER"))
                                        {
                                            String[] values = line.Replace("\"", "").Split('=');

                                            if (values.Count() != 2)
                                                break;

                                            String value = values[1].Trim();

                                            if (value.Contains(";"))
                                            {
                                                manufacturer = value.Split(';')[0].Trim();
                                            }
                                            else
                                            {
                                                manufacturer = values[1].Trim();
                                            }
                                        }
                                        else if (line.ToUpper().Contains("UI_TYPE"))
                                        {
                                            String[] values = line.Replace("\"", "").Split('=');

                                            if (values.Count() != 2)
                                                break;

                                            String value = values[1].Trim();

                                            if (value.Contains(";"))
                                            {
                                                type = value.Split(';')[0].Trim();
                                            }
                                            else
                                            {
                                                type = values[1].Trim();
                                            }
                                        }

                                        if (type != "" && manufacturer != "")
                                        {
                                            break;
                                        }
                                    }

                                    // If aircraft found in MSFS with same title, return model name
                                    if (title == titleMSFS)
                                    {
                                        if (manufacturer.StartsWith("TT:"))
                                        {
                                            String baseContainerDirCommunity = folder;
                                            if (baseContainerDir != "")
                                            {
                                                baseContainerDirCommunity = searchAircraftTranslationDirectory(baseContainerDir, isMSFS2024);
                                            }

                                            manufacturer = getTranslatedTag(manufacturer, baseContainerDirCommunity);
                                        }

                                        if (type.StartsWith("TT:"))
                                        {
                                            String baseContainerDirCommunity = folder;
                                            if (baseContainerDir != "")
                                            {
                                                baseContainerDirCommunity = searchAircraftTranslationDirectory(baseContainerDir, isMSFS2024);
                                            }

                                            type = getTranslatedTag(type, baseContainerDirCommunity);
                                        }

                                        Console.WriteLine(title + " " + manufacturer + " " + type);

                                        return manufacturer + " " + type;
                                    }
                                }
                            }
                        }
                    }
                }

                // Reached when neither pass matched; the same text is returned for any exception.
                return "N/A - Crypted aircraft";
            }
            catch { return "N/A - Crypted aircraft"; }
        }

        /// <summary>
        /// Finds the package that holds the aircraft folder named by a base_container value and
        /// returns the package root, where getTranslatedTag then looks for en-US.locPak. It
        /// refreshes CommunityFolderPath first, then searches Community packages before the
        /// Official fs-base packages. It returns "" when none matches.
        /// </summary>
        private static String searchAircraftTranslationDirectory(String directory, Boolean isMSFS2024)
        {
            getCommunityFolderPath(isMSFS2024);

            // Removes every literal "..\" sequence, so "..\BaseModel" becomes "BaseModel".
            directory = directory.Replace(@"..\", "");

            // search community folder
            foreach (string folder in Directory.GetDirectories(CommunityFolderPath + @"\Community", "*", SearchOption.TopDirectoryOnly))
            {
                // search into each addons its SimObjects\AirPlanes folder
                if (Directory.Exists(folder + @"\SimObjects\AirPlanes"))
                {
                    // search into each aircraft folder in fs-base or aircraft-directory directory
                    foreach (string planeFolder in Directory.GetDirectories(folder + @"\SimObjects\AirPlanes", "*", SearchOption.TopDirectoryOnly))
                    {
                        // The leading backslash makes the whole last path segment match, so
                        // BaseModel does not match MyBaseModel; EndsWith here is case-sensitive.
                        if (planeFolder.EndsWith(@"\" + directory))
                        {
                            return folder;
                        }
                    }
                }
            }

            // Search in Microsoft official, required if package to add a livery for a model from base
            String fsBaseDir = searchFsBaseDirectory(CommunityFolderPath + @"\Official");

            if (fsBaseDir != "")
            {
                foreach (string folder in Directory.GetDirectories(fsBaseDir, "*", SearchOption.TopDirectoryOnly))
                {
                    // search into each addons its SimObjects\AirPlanes folder
                    if (Directory.Exists(folder + @"\SimObjects\AirPlanes"))
                    {
                        // search into each aircraft folder in fs-base or aircraft-directory directory
                        foreach (string planeFolder in Directory.GetDirectories(folder + @"\SimObjects\AirPlanes", "*", SearchOption.TopDirectoryOnly))
                        {
                            if (planeFolder.EndsWith(@"\" + directory))
                            {
                                return folder;
                            }
                        }
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Resolves a TT: key through path\en-US.locPak. The key is the text between the first and
        /// second ':', so TT:TAG.X gives TAG.X. The first line containing the key as a substring is
        /// used, so TAG.1 also matches a TAG.10 line if that comes first. It returns "" when the
        /// file is missing or the line does not split into exactly two parts.
        /// </summary>
        private static String getTranslatedTag(String tag, String path)
        {
            // keep only value of tag (DASH:1 => 1)
            String value = "";
            if (tag.Contains(":"))
                tag = tag.Split(':')[1].Trim();

            if (!File.Exists(path + @"\en-US.locPak"))
                return "";

            foreach (String line in File.ReadAllLines(path + @"\en-US.locPak"))
            {
                if (line.Contains(tag))
                {
                    // Quotes are removed and the line is split on ':'. "TAG.X": "Example", becomes
                    // TAG.X: Example, so reference is "Example,", and the trailing comma is
                    // removed to give Example. A value that contains ':' gives more than two parts
                    // and leaves the result empty.
                    String[] values = line.Replace("\"", "").Split(':');

                    if (values.Count() != 2)
                        break;

                    String reference = values[1].Trim();

                    if (reference.Contains(";"))
                    {
                        value = reference.Split(';')[0].Trim();
                        break;
                    }
                    else if (reference.EndsWith(","))
                    {
                        value = reference.Substring(0, reference.Length - 1);
                        break;
                    }
                    else
                    {
                        value = values[1].Trim();
                    }

                    break;
                }
            }

            return value;
        }

        /// <summary>
        /// Depth-first search under officialDir for a folder with a direct child named fs-base; it
        /// returns that parent, and callers then scan all its children, fs-base included.
        /// Subfolders are searched in enumeration order and the first hit returns. A missing
        /// officialDir throws DirectoryNotFoundException.
        /// </summary>
        private static String searchFsBaseDirectory(String officialDir)
        {
            foreach (string folder in Directory.GetDirectories(officialDir, "*", SearchOption.TopDirectoryOnly))
            {
                String[] folders = Directory.GetDirectories(folder, "*", SearchOption.TopDirectoryOnly);


                // Array Contains compares full path strings exactly and case-sensitively, so the
                // child must be spelled fs-base in lower case.
                if (!folders.Contains(folder + @"\fs-base"))
                {
                    foreach (String subfolder in folders)
                    {
                        String path = searchFsBaseDirectory(subfolder);
                        if (path != "")
                        {
                            return path;
                        }
                    }

                    // The subtree held no fs-base, so the search moves on to the next sibling.
                    continue;
                }

                return folder;
            }

            return "";
        }

        /// <summary>
        /// Adds isPaxPayload over PayloadName1 to PayloadName15. Any station classified -1 makes
        /// the whole result -1 at once. Otherwise the sum counts passenger stations: Passenger, Pax
        /// 2, Baggage and twelve empty names give 1 + 1 + 0 = 2. A null name throws
        /// NullReferenceException inside isPaxPayload.
        /// </summary>
        private static Int32 getMSFSPax(SimconnectData scData)
        {
            Int32 pax = 0;
            Int32 ppp = 0;

            ppp = isPaxPayload(scData.PayloadName1);
            if (ppp == -1)
            {
                return -1;
            }
            pax = pax + ppp;

            ppp = isPaxPayload(scData.PayloadName2);
            if (ppp == -1)
            {
                return -1;
            }
            pax = pax + ppp;

            ppp = isPaxPayload(scData.PayloadName3);
            if (ppp == -1)
            {
                return -1;
            }
            pax = pax + ppp;

            ppp = isPaxPayload(scData.PayloadName4);
            if (ppp == -1)
            {
                return -1;
            }
            pax = pax + ppp;

            ppp = isPaxPayload(scData.PayloadName5);
            if (ppp == -1)
            {
                return -1;
            }
            pax = pax + ppp;

            ppp = isPaxPayload(scData.PayloadName6);
            if (ppp == -1)
            {
                return -1;
            }
            pax = pax + ppp;

            ppp = isPaxPayload(scData.PayloadName7);
            if (ppp == -1)
            {
                return -1;
            }
            pax = pax + ppp;

            ppp = isPaxPayload(scData.PayloadName8);
            if (ppp == -1)
            {
                return -1;
            }
            pax = pax + ppp;

            ppp = isPaxPayload(scData.PayloadName9);
            if (ppp == -1)
            {
                return -1;
            }
            pax = pax + ppp;

            ppp = isPaxPayload(scData.PayloadName10);
            if (ppp == -1)
            {
                return -1;
            }
            pax = pax + ppp;

            ppp = isPaxPayload(scData.PayloadName11);
            if (ppp == -1)
            {
                return -1;
            }
            pax = pax + ppp;

            ppp = isPaxPayload(scData.PayloadName12);
            if (ppp == -1)
            {
                return -1;
            }
            pax = pax + ppp;

            ppp = isPaxPayload(scData.PayloadName13);
            if (ppp == -1)
            {
                return -1;
            }
            pax = pax + ppp;

            ppp = isPaxPayload(scData.PayloadName14);
            if (ppp == -1)
            {
                return -1;
            }
            pax = pax + ppp;

            ppp = isPaxPayload(scData.PayloadName15);
            if (ppp == -1)
            {
                return -1;
            }
            pax = pax + ppp;

            return pax;
        }

        /// <summary>
        /// Classifies a payload station name by upper-cased substring tests in three tiers, and the
        /// first tier that matches wins. The first list gives -1, the second 0, the third 1, and
        /// anything else 0. "CABIN CREW" gives -1 despite CABIN, and "PASSENGER CARGO" gives 0
        /// despite PASSENGER. Substrings also match inside words, so "ARROW" contains ROW and gives
        /// -1.
        /// </summary>
        private static Int32 isPaxPayload(String name)
        {
            // -1 for Flight Crew
            // 0 for Cargo
            // 1 for Passenger

            List<String> keywordsToReturn = new List<string>
            { 
                "BUSINESS", "CLASS", "CREW", "ECONOMY", "GROUP", "PILOTS", "ROW", "ZONE"
            };

            List<String> keywordsToExclude = new List<string>
            {
                "BAGGAGE", "CARGO", "CABINET", "LUGGAGE"
            };

            List<String> keywordsToAccept = new List<string>
            {
                "ATTENDANT", "CABIN", "COPILOT", "INSTRUCTOR", "P1", "P2", "PASSENGER", "PASS", "PAX"
            };

            if (keywordsToReturn.Any(s => name.ToUpper().Contains(s)))
            {
                return -1;
            }

            if (keywordsToExclude.Any(s => name.ToUpper().Contains(s)))
            {
                return 0;
            }

            if (keywordsToAccept.Any(s => name.ToUpper().Contains(s)))
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Guesses the aircraft category from engine count, engine code and available payload. All
        /// engines share one EngineType, so the loop puts every engine into one counter. Codes
        /// other than 0, 1, 3 and 5, including 6, are not counted and end in General. Four jets
        /// give Airliner, any other jet count gives Jet or Airliner by payload, code 3 gives
        /// Helicopter, and everything else gives General.
        /// </summary>
        private static EAircraftType getMSFSTypeCategory(SimconnectData scData) 
        {
            Int32 nbEnginePiston = 0;
            Int32 nbEngineTurboProp = 0;
            Int32 nbEngineJet = 0;
            Int32 nbEngineOther = 0;
           
            if (scData.EngineNumber == 0)
            {
                return EAircraftType.Glider;
            }

            for (int i = 0; i < scData.EngineNumber; ++i)
            {
                switch (scData.EngineType)
                {
                    case 0:
                        nbEnginePiston++;
                        break;
                    case 5:
                        nbEngineTurboProp++;
                        break;
                    case 3:
                        nbEngineOther++;
                        break;
                    case 1:
                        nbEngineJet++;
                        break;
                }
            }

            if (nbEngineJet == 4)
            {
                return EAircraftType.Airliner;
            }

            if (nbEngineJet > 0)
            {
                // Check if available payload (Max gross weight - empty weight) is below 20 tons
                if ((Int32)scData.MaxGrossWeight - (Int32)scData.EmptyWeight < 20000)
                {
                    return EAircraftType.Jet;
                }
                else
                {
                    return EAircraftType.Airliner;
                }
            }

            // Turboprops and twin pistons return General here; a single piston passes every check
            // and reaches the final General return.
            if (nbEngineTurboProp >= 2)
            {
                return EAircraftType.General;
            }

            if (nbEngineTurboProp >= 1)
            {
                return EAircraftType.General;
            }

            if (nbEnginePiston >= 2)
            {
                return EAircraftType.General;
            }
             
            // Only engine code 3 lands in nbEngineOther, so those aircraft become Helicopter here.
            if (nbEngineOther >= 1)
            {
                return EAircraftType.Helicopter;
            }

            return EAircraftType.General;
        }

        #endregion


        // last selected aircraft details
        private static Aircraft currentAircraft = null;
    }
}
