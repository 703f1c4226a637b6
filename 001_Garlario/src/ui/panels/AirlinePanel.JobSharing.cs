/*
 * Runs the airline panel's edit dialog, logo picker, rounded panel clipping, map mode toggle,
 * information box and the list of shared online jobs. Jobs come in through AddJob and AddJobs.
 * Each job is wrapped once and kept in unfilteredJobs, and also in bindingSourceJS, which feeds
 * the grid. Sorting and removal rebuild bindingSourceJS. Sharing takes two clicks:
 * sharingJobbtn_Click fills the plane combo and shows SharingPlanePanel, then
 * moveToPlaneLocationPB_Click picks a livery id and starts a thread that hands the job back to the
 * UI thread for the presenter. Public methods that may be called off the UI thread re-enter
 * themselves through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Windows.Forms;

using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using Garlario.Core.Enums;
using Garlario.Item;

namespace Garlario.ui.panels
{
    public partial class AirlinePanel : UserControl, IPanelAirline, IView<IPanelAirlinePresenter>
    {
        /// <summary>
        /// Copies the code into the arrival text box as given, with no check on its form.
        /// </summary>
        public void SetLineDestination(string icao)
        {
            this.fboArrivalTextBox.Text = icao;
        }

        /// <summary>
        /// Opens the edit panel only when the current airline has a name, and preloads it with that
        /// name and the logo for currentLogo. The resource name is "airline_logo_" plus the number,
        /// so currentLogo 7 loads "airline_logo_7". The Tag keeps that resource name next to the
        /// image.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (currentAirline.Name != null)
            {
                this.airlineEditPanel.Visible = true;
                this.editAirlineNameTextBox.Text = currentAirline.Name;
                string tag = "airline_logo_" + currentLogo.ToString();
                this.logoEdit.Image = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(tag));
                this.logoEdit.Tag = tag;
            }
        }

        /// <summary>
        /// Steps to the next logo and stops at 30 rather than wrapping: from 30 the value becomes
        /// 31 and is set back to 30.
        /// </summary>
        private void nextEdit_Click(object sender, EventArgs e)
        {
            currentLogo++;
            if (currentLogo >= 31)
            {
                currentLogo = 30;
            }
            string tag = "airline_logo_" + currentLogo.ToString();
            this.logoEdit.Image = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(tag));
            this.logoEdit.Tag = tag;

        }

        /// <summary>
        /// Steps to the previous logo and stops at 1: from 1 the value becomes 0 and is set back to
        /// 1.
        /// </summary>
        private void previousEdit_Click(object sender, EventArgs e)
        {
            currentLogo--;
            if (currentLogo <= 0)
            {
                currentLogo = 1;
            }
            string tag = "airline_logo_" + currentLogo.ToString();
            this.logoEdit.Image = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(tag));
            this.logoEdit.Tag = tag;
        }

        /// <summary>
        /// Clips four panels to rounded rectangles with 25-pixel corner ellipses, sized to each
        /// panel's width and height at the time of the call. A panel resized later keeps its old
        /// clip until this runs again.
        /// </summary>
        public void ReCropRegion()
        {
            mapPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, mapPanel.Width, mapPanel.Height, 25, 25));
            hubPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, hubPanel.Width, hubPanel.Height, 25, 25));
            fboLineSettingsPanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, fboLineSettingsPanel.Width, fboLineSettingsPanel.Height, 25, 25));

            LinePanel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, LinePanel.Width, LinePanel.Height, 25, 25));
            
        }


        /// <summary>
        /// Flips mapSat and shows the icon for the new mode, so true shows the satellite image and
        /// false the road image. The presenter receives the value after the flip.
        /// </summary>
        private void mapSatPictureBox_Click(object sender, EventArgs e)
        {
            if (mapSat)
            {
                mapSatPictureBox.Image = new Bitmap( Properties.Resources.map_road);
                mapSat = false;
                _presenter.SetMapMode(mapSat);
            }
            else
            {
                mapSatPictureBox.Image = new Bitmap(Properties.Resources.map_sat);
                mapSat = true;
                _presenter.SetMapMode(mapSat);
            }
        }

        /// <summary>
        /// Hides the information panel and reports the hide to the presenter.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            this.informationPanel.Visible = false;
            _presenter.HideInformationBoxList(EPanel.Mission, false);
        }

        private void neverShowAgaincheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.neverShowAgaincheckBoxChanged(neverShowAgaincheckBox.Checked);
        }

        /// <summary>
        /// Public, so the check box handler and any other caller send the same flag to the
        /// presenter under EPanel.Airline.
        /// </summary>
        public void neverShowAgaincheckBoxChanged(bool status)
        {
            _presenter.SetInformationBoxList(EPanel.Airline, status);
        }

        /// <summary>
        /// Resetting Checked to false raises CheckedChanged only if the box was checked, and that
        /// then sends false to the presenter.
        /// </summary>
        public void ShowInformationBox()
        {
            this.informationPanel.Visible = true;
            this.neverShowAgaincheckBox.Checked = false;
        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the store page through Process.Start, which hands the address to the system's
        /// default handler.
        /// </summary>
        private void linkLabelHiredPilot_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            System.Diagnostics.Process.Start("https://www.flightsim-store.example/store");
        }
        
        /// <summary>
        /// Does nothing while the map control is null.
        /// </summary>
        public void SetMapType(EMapType mapType)
        {
            if (gmap1 != null)
            {
                gmap1.SetMapType(mapType);
            }
        }

        /// <summary>
        /// Toggles the sharing panel and its option icon. Both branches pass the same sub-panel
        /// value to the presenter, and only opening asks for a refresh of shared jobs.
        /// </summary>
        private void OptionJobSHaring_Click(object sender, EventArgs e)
        {
            if (!jobSharingPanel.Visible)
            {
                this.jobSharingPanel.Visible = true;
                this.OptionJobSHaring.Image = new Bitmap(Properties.Resources.optionOn);
                _presenter.SetSubPanel(ESubPanel.AirlineJobSharing);
                _presenter.RefreshSharedJobs();
            }
            else
            {
                this.jobSharingPanel.Visible = false;
                this.OptionJobSHaring.Image = new Bitmap(Properties.Resources.optionOff);
                _presenter.SetSubPanel(ESubPanel.AirlineJobSharing);
            }
        }

        /// <summary>
        /// Starts at -1 until something assigns a job id.
        /// </summary>
        public int SelectedJobId { get; set; } = -1;

        /// <summary>
        /// Wraps the job once and adds that same item to unfilteredJobs, from which RemoveJob
        /// rebuilds, and to bindingSourceJS, which the grid shows. Adding any job hides the no-job
        /// panel.
        /// </summary>
        public void AddJob(JobOnline job)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    this.AddJob(job);
                }));
                return;
            }

            var newItem = new ItemJobShared(job);
            unfilteredJobs.Add(newItem);
            bindingSourceJS.Add(newItem);
            this.noJobPanel.Visible = false;
        }

        /// <summary>
        /// A null or empty list returns before any change. Otherwise each job is added and the
        /// current column sort is applied again. Any exception during this is caught and dropped,
        /// so jobs added before the failure stay listed.
        /// </summary>
        public void AddJobs(List<JobOnline> jobs)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    this.AddJobs(jobs);
                }));
                return;
            }
            try
            {
                if (jobs == null || jobs.Count() == 0)
                {
                    return;
                }

                // Iterates over a copy, so changes to the caller's list during the loop do not
                // affect it.
                foreach (var job in jobs.ToList())
                {
                    this.AddJob(job);
                }

                // An empty sortColumn means no column has been chosen yet, so the insertion order
                // is kept.
                if (sortColumn != "")
                {
                    this.sortByColumn(sortColumn, true);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Empties both job lists and the map's job icons, then shows the no-job panel.
        /// </summary>
        public void CleanJobs()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    this.CleanJobs();
                }));
                return;
            }
            bindingSourceJS.Clear();
            unfilteredJobs.Clear();
            gmap1.RemoveAllJobIcons();
            this.noJobPanel.Visible = true;
        }

        /// <summary>
        /// Reorders the grid with a Dynamic LINQ ordering string such as "Reward ASC". A new column
        /// starts ascending, a forced call keeps the current direction, and an unforced call on the
        /// same column flips it. Clicking Reward three times gives ASC, then DESC, then ASC. The
        /// column string must name an ItemJobShared property for the ordering to be parsed.
        /// </summary>
        private void sortByColumn(string column, bool forced = false)
        {
            // Reads the rows currently bound to the grid, not unfilteredJobs.
            var jobs = bindingSourceJS.Cast<ItemJobShared>().ToList();
            bindingSourceJS.Clear();
            List<Garlario.Item.ItemJobShared> sortedList;
            if (this.sortColumn != column)
            {
                this.sortColumn = column;
                this.sortAscending = true;
                sortedList = jobs.AsQueryable().OrderBy(this.sortColumn + " ASC").ToList();
            }
            else if (forced)
            {
                if (this.sortAscending)
                {
                    sortedList = jobs.AsQueryable().OrderBy(this.sortColumn + " ASC").ToList();
                }
                else
                {
                    sortedList = jobs.AsQueryable().OrderBy(this.sortColumn + " DESC").ToList();
                }
            }
            else if (this.sortAscending)
            {
                this.sortAscending = false;
                sortedList = jobs.AsQueryable().OrderBy(this.sortColumn + " DESC").ToList();
            }
            else
            {
                this.sortAscending = true;
                sortedList = jobs.AsQueryable().OrderBy(this.sortColumn + " ASC").ToList();
            }

            foreach (ItemJobShared job in sortedList)
            {
                bindingSourceJS.Add(job);
            }

        }


        /// <summary>
        /// Acts only on the first selected row and returns silently when no Job exists for its
        /// Guid. The combo lists model names of planes that are bought, seat at least the job's
        /// passengers, get Ok from CanShareJob and whose mission types include the job's type.
        /// </summary>
        private void sharingJobbtn_Click(object sender, EventArgs e)
        {

            if (this.jobsDatagridview.SelectedRows.Count > 0)
            {
                var itemJobShared = (ItemJobShared)this.jobsDatagridview.SelectedRows[0].DataBoundItem;

                var job = Job.GetJob(itemJobShared.Guid);
                if (job == null)
                {
                    return;
                }


                var planes = _presenter.GetAllPlanes();

                this.comboBoxPlaneLocations.Items.Clear();
                // This text stays when the presenter returns no planes. Otherwise "No plane
                // shared" becomes the first entry and the shown default.
                // moveToPlaneLocationPB_Click compares against both strings, so a change here must
                // be matched there.
                this.comboBoxPlaneLocations.Text = "No plane to share";
                if (planes.Count > 0)
                {
                    this.comboBoxPlaneLocations.Items.Add("No plane shared");
                    foreach (Plane plane in planes)
                    {
                        if (plane.Source == Core.Enums.EPlaneSourceType.bought && plane.Model.Passengers >= itemJobShared.Passenger
                            && plane.CanShareJob(job, false) == Core.Enums.EJobAvailable.Ok
                            && GameBalance.GetMissionTypeByAircraft(plane).Contains(itemJobShared.Type))
                        {
                            this.comboBoxPlaneLocations.Items.Add(plane.Model.Name);
                        }

                    }
                    this.comboBoxPlaneLocations.Text = "No plane shared";
                }

                this.SharingPlanePanel.Visible = true;
            }
        }

        /// <summary>
        /// Removes every entry with the guid from unfilteredJobs and refills the grid from that
        /// list. The grid then follows insertion order, and no column sort is applied.
        /// </summary>
        public void RemoveJob(Guid guid)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    this.RemoveJob(guid);
                }));
                return;
            }

            this.unfilteredJobs.RemoveAll(j => j.Guid == guid);
            var jobs = this.unfilteredJobs.ToList();
            bindingSourceJS.Clear();
            foreach (ItemJobShared job in jobs)
            {
                bindingSourceJS.Add(job);
            }
        }

        /// <summary>
        /// Thread entry point: casts the argument back to the item. shareJob then marshals itself
        /// onto the UI thread, so the sharing work runs there.
        /// </summary>
        void takeJobThread(object item)
        {
            ItemJobShared itemJobShared = (ItemJobShared)item;
            this.shareJob(itemJobShared);
        }
        void shareJob(ItemJobShared job)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    this.shareJob(job);
                }));
                return;
            }

            // Only jobs not shared yet can be published.
            if (job.Status != EOnlineJobStatus.Unshared)
            {
                showDialogBox("Mission sharing", "This mission is already online", "", "", EDialogueType.Info);
                return;
            }

            // sharedPlaneLiveryID is set before the thread starts. It is 0 when no plane was
            // chosen.
            _presenter.ShareJobToWebDB(job.Guid, this.sharedPlaneLiveryID);

            // After the request, selection moves to the first row when the grid has any rows.
            if (this.jobsDatagridview.Rows.Count > 0)
            {
                this.jobsDatagridview.Rows[0].Selected = true;
            }
        }


        private void removeOnlineJobPB_Click(object sender, EventArgs e)
        {
            if (this.jobsDatagridview.SelectedRows.Count > 0)
            {
                var job = (ItemJobShared)this.jobsDatagridview.SelectedRows[0].DataBoundItem;
                // Removal proceeds only for jobs whose status is Waiting; other states show the
                // dialog and return.
                if (job.Status != EOnlineJobStatus.Waiting)
                {
                    showDialogBox("Mission sharing", "You can only remove waiting online mission", "", "", EDialogueType.Info);
                    return;
                }

                // Asks the presenter to unshare by Guid, then selects the first row when the grid
                // has any rows.
                _presenter.UnShareJobToWebDB(job.Guid);
                if (this.jobsDatagridview.Rows.Count > 0)
                {
                    this.jobsDatagridview.Rows[0].Selected = true;
                }
            }


        }

        private void refreshOnlineJobsPB_Click(object sender, EventArgs e)
        {
            _presenter.RefreshHubInfos();
        }

        /// <summary>
        /// Maps header indexes to ItemJobShared property names. Rank and type sort by RankInt and
        /// TypeInt, and indexes 1, 2, 8, 11 and any above 13 do nothing.
        /// </summary>
        private void jobsDatagridview_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 4)
            {
                sortByColumn("Destination");
            }
            else if (e.ColumnIndex == 5)
            {
                sortByColumn("Weight");
            }
            else if (e.ColumnIndex == 6)
            {
                sortByColumn("Passenger");
            }
            else if (e.ColumnIndex == 7)
            {
                sortByColumn("Distance");
            }
            else if (e.ColumnIndex == 9)
            {
                sortByColumn("Reward");
            }
            else if (e.ColumnIndex == 10)
            {
                sortByColumn("Xp");
            }
            else if (e.ColumnIndex == 3)
            {
                sortByColumn("RankInt");
            }
            else if (e.ColumnIndex == 0)
            {
                sortByColumn("TypeInt");
            }
            else if (e.ColumnIndex == 12)
            {
                sortByColumn("Status");
            }
            else if (e.ColumnIndex == 13)
            {
                sortByColumn("Name");
            }
        }

        private void airlineJobsPb_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.airline-missions.example/Airline/missionsMap.php");
        }

        /// <summary>
        /// An empty combo text or either placeholder gives livery id 0. Otherwise the aircraft is
        /// looked up by the shown model name and the id of its first standard livery is taken. The
        /// field is assigned before the thread starts, so shareJob reads the new value.
        /// </summary>
        private void moveToPlaneLocationPB_Click(object sender, EventArgs e)
        {
            if (this.jobsDatagridview.SelectedRows.Count > 0)
            {
                var job = (ItemJobShared)this.jobsDatagridview.SelectedRows[0].DataBoundItem;
                if (this.comboBoxPlaneLocations.Text == "" || this.comboBoxPlaneLocations.Text == "No plane shared" || this.comboBoxPlaneLocations.Text == "No plane to share")
                {
                    this.sharedPlaneLiveryID = 0;
                }
                else
                {
                    var aircraft = Aircraft.GetAircraftByName(this.comboBoxPlaneLocations.Text);
                    this.sharedPlaneLiveryID = Livery.GetFirstStandardLivery(aircraft.Id).Id;//The first livery is the default one
                }

                Thread backgroundThread = new Thread(new ParameterizedThreadStart(takeJobThread));
                backgroundThread.Start(job);

                this.SharingPlanePanel.Visible = false;
            }
        }

        /// <summary>
        /// Closes the plane choice panel without sharing anything.
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            this.SharingPlanePanel.Visible = false;
        }

        private void comboBoxPlaneLocations_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container when called with disposing true, then the
        /// base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
