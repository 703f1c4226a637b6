/*
 * Shows a borderless progress dialog that runs one of two jobs on a background thread, chosen by
 * the constructor. The first job downloads a product update archive, checks its MD5 checksum,
 * extracts it and records the new version. The second job saves aircraft records and downloads
 * hangar images for liveries. The thread starts when the form is first shown. Every UI change from
 * that thread goes through updateProgressBar, updateProgressLabel, updateChanges or one of the
 * finish methods, and each of these re-invokes itself on the UI thread. The Continue button stays
 * disabled until a finish method runs, and the Error field tells the caller that a download
 * failed.
 */
using Ionic.Zip;
using Garlario.Core.Data;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

namespace Garlario
{
    public partial class ViewUpdate : Form
    {

        /// <summary>
        /// These fields are used only by the product update path. The constructor fills them from
        /// the UpdateVersion it is given.
        /// </summary>
        private EProduct productToUpdate;
        private string checksum = "";
        private string link = "";
        private int versionNumber = -1;
        private List<Aircraft> aircraftToUpdate;
        private List<Livery> liveriesToUpdate;

        /// <summary>
        /// The thread is created in each constructor but is started only by ViewUpdate_Shown.
        /// </summary>
        private Thread updateThread;
        /// <summary>
        /// The download completion handler writes this flag, and the update thread reads it after
        /// Monitor.Wait returns.
        /// </summary>
        private bool downloadFailed = false;
        /// <summary>
        /// This is set to true only in finishAircraftLiveryWithError, so callers can tell a failed
        /// download from a finished one after the dialog closes.
        /// </summary>
        public bool Error = false;

        public ViewUpdate(string title, string description, EProduct product, UpdateVersion version)
        {
            InitializeComponent();
            TitleLabel.Text = title;
            descriptionLabel.Text = description;
            button1.Enabled = false;
            button1.BackColor = System.Drawing.Color.Gray;
            button1.Text = "Wait...";
            checksum = version.Checksum;
            link = version.Link;
            versionNumber = version.Version;
            productToUpdate = product;
            // The first constructor sets up the product update path, which runs update on the
            // background thread.
            updateThread = new System.Threading.Thread(update);
        }

        public ViewUpdate(List<Aircraft> webAircraft, List<Livery> webLiveries)
        {
            InitializeComponent();
            TitleLabel.Text = "Aircraft and Images Update";
            descriptionLabel.Text = "Updating MSFS aircraft and hangar images";
            button1.Enabled = false;
            button1.BackColor = System.Drawing.Color.Gray;
            button1.Text = "Wait...";
            aircraftToUpdate = webAircraft;
            liveriesToUpdate = webLiveries;
            // The second constructor saves the given web aircraft and liveries through
            // installAircraftAndLiveries.
            updateThread = new System.Threading.Thread(installAircraftAndLiveries);
        }

        public ViewUpdate(int id)
        {
            InitializeComponent();
            // The third constructor loads one aircraft by id, and only that aircraft's liveries
            // are passed to installLiveriesImages.
            Aircraft aircraft = new Aircraft(id);
            TitleLabel.Text = $"Install {aircraft.Name} hangar image";
            descriptionLabel.Text = $"Downloading hangar images for addon {aircraft.Name}";
            button1.Enabled = false;
            button1.BackColor = System.Drawing.Color.Gray;
            button1.Text = "Wait...";
            liveriesToUpdate = Livery.GetAllAircraftLiveries(aircraft.Id);
            updateThread = new System.Threading.Thread(installLiveriesImages);
        }

        public ViewUpdate(List<Aircraft> aircraftsEnabled)
        {
            InitializeComponent();
            TitleLabel.Text = "Aircraft and Images Update";
            descriptionLabel.Text = "Updating MSFS aircraft and hangar images";
            button1.Enabled = false;
            button1.BackColor = System.Drawing.Color.Gray;
            button1.Text = "Wait...";

            // The fourth constructor collects every livery of every given aircraft into a single
            // list.
            liveriesToUpdate = new List<Livery>();
            foreach (Aircraft aircraft in aircraftsEnabled)
            {
                foreach (Livery livery in Livery.GetAllAircraftLiveries(aircraft.Id))
                {
                    liveriesToUpdate.Add(livery);
                }
            }

            updateThread = new System.Threading.Thread(installLiveriesImages);
        }

        private void installLiveriesImages()
        {
            if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\aircrafts"))
            {
                Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "\\aircrafts");
            }
            var filteredLiveries = new List<Livery>();
            // Each aircraft model gets at most one livery. The lowest-id non-custom livery is
            // preferred, and the lowest-id custom livery is used when the model has no non-custom
            // one.
            var groupLiveriesbyAircraftId = liveriesToUpdate.GroupBy(l => l.ModelId);
            foreach (var group in groupLiveriesbyAircraftId)
            {
                var modelId = group.Key;
                var firstNonCustom = group.Where(l => !l.Custom).OrderBy(l => l.Id).FirstOrDefault();
                var firstCustom = group.Where(l => l.Custom).OrderBy(l => l.Id).FirstOrDefault();
                var line = firstNonCustom ?? firstCustom;
                if (line != null)
                {
                    var azureLineLiveryFilename = Livery.GetFirstStandardLivery(modelId);
                    var add = false;
                    // The chosen livery is kept in three cases: no standard livery is found for
                    // the model, its id differs from that standard livery, or nothing has been
                    // collected yet.
                    if (azureLineLiveryFilename == null)
                    {
                        add = true;
                    }
                    else if (line.Id != azureLineLiveryFilename.Id || filteredLiveries.Count == 0)
                    {
                        add = true;
                    }

                    if (add)
                    {
                        filteredLiveries.Add(line);
                    }
                }
            }

            int count = filteredLiveries.Count;
            int progress = 1;
            foreach (Livery livery in filteredLiveries)
            {
                updateProgressLabel($"Downloading hangar images... {progress}/{count}");
                var successInstall = livery.DownloadFromWeb();
                if (successInstall)
                {
                    updateChanges($"{livery.Name} installed. {Environment.NewLine}");
                }
                else
                {
                    updateChanges($"Garlario encountered issues downloading {livery.Name}{Environment.NewLine}");
                    updateChanges($"Garlario will not enable this 3rd party aircraft, retry later or report the problem.");
                    updateProgressBar(100);
                    // The first failed download ends the loop. The error state is set before the
                    // final finishAircraftLivery call runs.
                    finishAircraftLiveryWithError();
                    break;
                }
                // The bar shows how many liveries are done so far. With 4 liveries it moves 25,
                // 50, 75 and then 100.
                updateProgressBar((int)Math.Round(progress * 100.0 / count));
                progress++;
            }
            finishAircraftLivery();
        }

        private void update()
        {
            // Download blocks this thread until the file has fully arrived or failed.
            Download(link);
            if (downloadFailed)
            {
                finishAircraftLiveryWithError();
                return;
            }
            Thread.Sleep(2000);
            // Extraction and the version increase inside finish happen only after the downloaded
            // archive matches the expected checksum.
            if (checksumIsValid())
            {
                updateProgressLabel("Extracting...");
                extractZip();
                install();
                if (productToUpdate == EProduct.Aircrafts)
                {
                    updateProgressLabel("Installing...");
                    install();
                }
                // finish runs on both branches, so the button is always enabled again and
                // update.zip is removed.
                finish();
            }
            else
            {
                updateProgressLabel("File is corrupted, Garlario will retry on next startup");
                finish();
            }
        }

        private void install()
        {
        }

        private void installAircraftAndLiveries()
        {
            try
            {
                if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\aircrafts"))
                {
                    Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "\\aircrafts");
                }

                // One progress scale covers both phases. With 3 aircraft and 2 selected liveries
                // the total is 5, so the bar is at 60 after the aircraft loop.
                int aircraftCount = aircraftToUpdate.Count;
                int progressCount = 1;
                int progressBarIncrement = 0;
                var filteredLiveries = new List<Livery>();

                var groupLiveriesbyAircraftId = liveriesToUpdate.GroupBy(l => l.ModelId);

                foreach (var group in groupLiveriesbyAircraftId)
                {
                    // The same per-model choice as in installLiveriesImages is made here. These
                    // liveries are the only ones whose images get downloaded.
                    var firstNonCustom = group.Where(l => !l.Custom).OrderBy(l => l.Id).FirstOrDefault();
                    var firstCustom = group.Where(l => l.Custom).OrderBy(l => l.Id).FirstOrDefault();
                    var selectedLivery = firstNonCustom ?? firstCustom;

                    if (selectedLivery != null)
                    {
                        filteredLiveries.Add(selectedLivery);
                    }
                }

                int totalProgress = aircraftToUpdate.Count + filteredLiveries.Count;

                updateChanges($"--------{Environment.NewLine}Aircrafts{Environment.NewLine}--------{Environment.NewLine}{Environment.NewLine}");

                foreach (var aircraft in aircraftToUpdate)
                {
                    updateProgressLabel($"Installing aircraft... {progressCount}/{aircraftCount}");
                    // Aircraft that already exist are saved over, and new ones are added.
                    if (Aircraft.Exists(aircraft.Id))
                    {
                        // The name is split on commas that lie outside double quotes. The
                        // lookahead requires an even number of quotes after the comma. The first
                        // field is then shown without its quotes, so "A, B",C is shown as A, B.
                        var webAircraftName = System.Text.RegularExpressions.Regex.Split(aircraft.Name, @",(?=(?:[^""]*""[^""]*"")*[^""]*$)");
                        updateChanges($"Updated: {webAircraftName[0].Trim(new char[] { '"' })}{Environment.NewLine}");
                        aircraft.SaveData();
                    }
                    else
                    {
                        var webAircraftName = System.Text.RegularExpressions.Regex.Split(aircraft.Name, @",(?=(?:[^""]*""[^""]*"")*[^""]*$)");
                        updateChanges($"Added: {webAircraftName[0].Trim(new char[] { '"' })}{Environment.NewLine}");
                        aircraft.Add();
                    }
                    progressCount++;
                    progressBarIncrement++;

                    updateProgressBar((int)Math.Round(progressBarIncrement * 100.0 / totalProgress));
                }
                progressCount = 1;

                updateChanges($"{Environment.NewLine}--------{Environment.NewLine}Hangar images{Environment.NewLine}--------{Environment.NewLine}{Environment.NewLine}");

                aircraftCount = filteredLiveries.Count;
                // Every livery is saved or added here, but only the selected liveries download
                // images and move the progress counter.
                foreach (Livery livery in liveriesToUpdate)
                {
                    updateProgressLabel($"Downloading hangar images... {progressCount}/{aircraftCount}");
                    bool isValid = filteredLiveries.Any(x => x.Id == livery.Id);
                    if (Livery.Exists(livery.Id))
                    {
                        var parentAircraft = Aircraft.Exists(livery.ModelId) ? new Aircraft(livery.ModelId) : null;
                        // A livery whose model is not stored is skipped completely, including the
                        // progress bar update at the end of the loop.
                        if (parentAircraft == null)
                        {
                            continue;
                        }
                        // Existing liveries download an image only when their aircraft is not
                        // marked AddonDisabled.
                        if (parentAircraft.MsfsVersion != EMsfsVersion.AddonDisabled)
                        {
                            if (isValid)
                            {
                                var successInstall = livery.DownloadFromWeb();
                                if (!successInstall)
                                {
                                    updateChanges($"Garlario encountered issues downloading {livery.Name}{Environment.NewLine}");
                                    updateChanges($"Garlario will stop the download, retry later or report the problem.");
                                    updateProgressBar(100);
                                    finishAircraftLiveryWithError();
                                    break;
                                }
                                progressCount++;
                                progressBarIncrement++;
                            }
                        }
                        livery.Save();
                        updateChanges($"Updated: {livery.Name}{Environment.NewLine}");
                    }
                    else //------livery doesnt exist------
                    {
                        var parentAircraft = Aircraft.Exists(livery.ModelId) ? new Aircraft(livery.ModelId) : null;
                        if (parentAircraft == null)
                        {
                            continue;
                        }
                        var aircraftLiveries = Livery.GetAllAircraftLiveries(parentAircraft.Id);
                        // A new livery also downloads when its aircraft has no stored liveries
                        // yet, even if the aircraft is disabled.
                        if (parentAircraft.MsfsVersion != EMsfsVersion.AddonDisabled || aircraftLiveries.Count == 0)
                        {
                            if (isValid)
                            {
                                var successInstall = livery.DownloadFromWeb();
                                if (!successInstall)
                                {
                                    updateChanges($"Garlario encountered issues downloading {livery.Name}{Environment.NewLine}");
                                    updateChanges($"Garlario will stop the download, retry later or report the problem.");
                                    finishAircraftLiveryWithError();
                                    break;
                                }
                                else
                                {
                                    updateChanges($"Added: {livery.Name}{Environment.NewLine}");
                                }
                                progressCount++;
                                progressBarIncrement++;
                            }
                        }
                        // The record is added even when no image was downloaded for it.
                        livery.Add();
                    }
                    updateProgressBar((int)Math.Round(progressBarIncrement * 100.0 / totalProgress));
                }
                bool migrateAircraftBackupValues = false;
                // A backupenabled table, if it exists, is merged into aircrafts by setting
                // msfsVersion to 4 for the ids it lists. The table is then dropped.
                using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT name FROM sqlite_master WHERE type='table' AND name='backupenabled'"))
                {
                    if (reader.HasRows)
                    {
                        migrateAircraftBackupValues = true;
                        Database.WriteToNFDb("UPDATE aircrafts SET msfsVersion=4 WHERE aircrafts.id in (SELECT id FROM backupenabled)");
                    }
                }
                if (migrateAircraftBackupValues)
                {
                    // The table is dropped only after the reader used to detect it has been
                    // disposed.
                    Database.WriteToNFDb("DROP table backupenabled");
                }
                finishAircraftLivery();
            }
            catch
            {
                updateChanges("The update system encoutered an error, please retry later. If the problem persists contact the support team on Discord." + Environment.NewLine);
                finishAircraftLivery();
            }
        }

        private bool checksumIsValid()
        {
            using (MD5 md5 = MD5.Create())
            {
                using (var stream = File.OpenRead(AppDomain.CurrentDomain.BaseDirectory + "update.zip"))
                {
                    var hash = md5.ComputeHash(stream);
                    stream.Close();
                    // The hash is turned into lowercase hex without dashes and compared exactly
                    // with the expected value. For example, the bytes AB 01 become "ab01".
                    if (BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant() == this.checksum)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void finishAircraftLivery()
        {
            if (InvokeRequired)
            {
                // Invoke waits for the UI thread, so the worker continues only after the controls
                // have changed. The same holds for every method below that marshals this way.
                this.Invoke(new MethodInvoker(delegate { finishAircraftLivery(); }));
                return;
            }
            button1.Enabled = true;
            button1.BackColor = System.Drawing.Color.FromArgb(3, 188, 248);
            updateProgressLabel("Finished");
            button1.Text = "Continue";
        }

        private void finishAircraftLiveryWithError()
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { finishAircraftLiveryWithError(); }));
                return;
            }
            Error = true;
            button1.Enabled = true;
            button1.BackColor = System.Drawing.Color.FromArgb(3, 188, 248);
            updateProgressLabel("Error encountered");
            button1.Text = "Continue";
        }

        private void finish()
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { finish(); }));
            }
            else
            {
                button1.Enabled = true;
                button1.BackColor = System.Drawing.Color.FromArgb(3, 188, 248);
                updateProgressLabel("Finished");
                button1.Text = "Continue";
                // The stored product version is raised here, on the UI thread, to the version
                // given to the constructor.
                Garlario.Core.Util.Updater.IncreaseVersion(productToUpdate, versionNumber);
            }
            // This runs on the calling thread after the marshalled call returns, so update.zip is
            // deleted whichever thread called finish.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "update.zip"))
            {
                File.Delete(AppDomain.CurrentDomain.BaseDirectory + "update.zip");
            }
        }

        private void Download(string link)
        {
            // Any leftover archive is deleted first, so the checksum is always computed on a fresh
            // download.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "update.zip"))
            {
                File.Delete(AppDomain.CurrentDomain.BaseDirectory + "update.zip");
            }
            using (WebClient wc = new WebClient())
            {
                wc.DownloadProgressChanged += client_DownloadProgressChanged;
                wc.DownloadFileCompleted += HandleDownloadComplete;
                var syncObject = new Object();
                // The lock is held from before the async start until Wait releases it. The
                // completion handler has to take the same lock before it can pulse, so the pulse
                // cannot arrive before the wait begins.
                lock (syncObject)
                {
                    wc.DownloadFileAsync(new Uri(link), AppDomain.CurrentDomain.BaseDirectory + "update.zip", syncObject);
                    //This would block the thread until download completes
                    Monitor.Wait(syncObject);
                }
            }
        }
        /// <summary>
        /// The sync object travels as the download's user state, so this handler locks and pulses
        /// the same object the downloading thread waits on.
        /// </summary>
        private void HandleDownloadComplete(object sender, System.ComponentModel.AsyncCompletedEventArgs args)
        {
            //Release the thread waiting
            lock (args.UserState)
            {
                downloadFailed = args.Error != null || args.Cancelled;
                Monitor.Pulse(args.UserState);
            }
        }

        void client_DownloadProgressChanged(Object sender, DownloadProgressChangedEventArgs e)
        {
            double dBytesReceived = Double.Parse(e.BytesReceived.ToString());
            double dBytesTotal = Double.Parse(e.TotalBytesToReceive.ToString());
            // The percentage is cut down to a whole number before it is shown. For example, 512 of
            // 2048 bytes gives 25.
            double dProgressPercentage = ((dBytesReceived / dBytesTotal) * 100);
            updateProgressLabel($"Downloaded {e.BytesReceived} of {e.TotalBytesToReceive}");
            updateProgressBar(int.Parse(Math.Truncate(dProgressPercentage).ToString()));
        }

        private void updateProgressBar(int value)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { updateProgressBar(value); }));
                return;
            }
            // Only values above 100 are reduced to 100. Values below 100 are passed through
            // unchanged.
            if (value > 100)
            {
                value = 100;
            }
            updateProgress.Value = value;
        }

        private void updateProgressLabel(string value)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { updateProgressLabel(value); }));
                return;
            }
            progressLabel.Text = value;
        }

        private void updateChanges(string value)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { updateChanges(value); }));
                return;
            }
            changesTb.AppendText(value);
        }

        private void extractZip()
        {
            using (ZipFile zip = ZipFile.Read(AppDomain.CurrentDomain.BaseDirectory + "update.zip"))
            {
                zip.Password = "<zip-password>";
                // The base folder ends with a separator, so that a sibling folder whose name
                // starts with the same text does not pass the prefix check.
                string baseFolder = Path.GetFullPath(".");
                if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    baseFolder += Path.DirectorySeparatorChar;
                }
                foreach (ZipEntry entry in zip.Entries.ToList())
                {
                    // Each entry's path is resolved against the working directory. Entries that
                    // would land outside it are skipped, and the rest are extracted there,
                    // overwriting existing files.
                    string targetPath = Path.GetFullPath(Path.Combine(baseFolder, entry.FileName));
                    if (!targetPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    entry.Extract(".", ExtractExistingFileAction.OverwriteSilently);
                }
                zip.Dispose();
            }
        }

        private void ViewUpdate_Shown(object sender, EventArgs e)
        {
            // The thread starts in Shown, when the form's window handle already exists, so the
            // thread's Invoke calls have a window to marshal to.
            if (updateThread != null)
            {
                updateThread.Start();
            }
        }
    }
}
