/*
 * Drives the airline and hub screen of the AirlinePanel control. The load handler resets the
 * new-airline form, asks the presenter for departure choices and the airline, and builds the
 * columns of two grids: the hub lines grid bound to bindingSource and the jobs grid bound to
 * bindingSourceJS. Click handlers read the text boxes and pass their values to _presenter to
 * search and rent hubs, add, edit and remove lines, create, edit and remove the airline, and send
 * cargo. Public methods such as ResultSearchFBO, ShowFBOLinePanel and ResetHubInfos write results
 * back into the controls. Two fields carry state between handlers: isEditionMode tells
 * validatePictureBox_Click whether to add or edit a line, and managementStockPanelMode tells
 * StockValidate_Click which good the stock panel is handling.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Garlario.Util;
using Garlario.Item;
using Garlario.Core.Enums;
using Garlario.Core.Util;
using Garlario.Core.Model;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Garlario.Core;
using System.Net.Mail;
using Garlario.Presentation;

namespace Garlario.ui.panels
{
    public partial class AirlinePanel : UserControl, IPanelAirline
    {
        /// <summary>
        /// Runs once when the panel loads. It calls Run() first, then resets the airline form to
        /// logo 1 and an empty name. The logo Tag holds the resource name, which
        /// validateNewAirlinePictureBox_Click later sends to CreateAirline. Because
        /// AutoGenerateColumns is false, each grid shows only the columns added below, in the order
        /// they are added, and each column's DataPropertyName must match a property of the bound
        /// items.
        /// </summary>
        private void linesDatagridview_Load(object sender, EventArgs e)
        {
            Run();
            airlineNameTextBox.Text = "";
            LogoPictureBox.Image = new Bitmap(Properties.Resources.airline_logo_1);
            LogoPictureBox.Tag = "airline_logo_1";

            // With no presenter, the info-panel check and both presenter calls are skipped, but
            // the grids are still set up.
            if (_presenter != null)
            {
                // The info panel is hidden as soon as any Airline entry is flagged NeverShowAgain;
                // nothing in this loop makes it visible again.
                foreach (InformationBox inf in _presenter.GetInformationBoxList())
                {
                    if (inf.Panel == EPanel.Airline && inf.NeverShowAgain)
                    {
                        informationPanel.Visible = false;
                    }
                }
                _presenter.populatefboDepartureComboBox();
                _presenter.GetAirline();

            }




            // The lines grid keeps a fixed layout: users cannot resize it, and rows and columns
            // keep the widths set here.
            linesDatagridview.EnableHeadersVisualStyles = false;
            linesDatagridview.AllowUserToResizeColumns = false;
            linesDatagridview.AllowUserToResizeRows = false;
            linesDatagridview.AutoGenerateColumns = false;
            linesDatagridview.AutoSize = false;
            linesDatagridview.AllowUserToResizeColumns = false;
            linesDatagridview.AllowUserToResizeRows = false;

            // The data source is set before any columns exist; this works because
            // AutoGenerateColumns is off and each added column binds through its DataPropertyName.
            linesDatagridview.DataSource = bindingSource;
            linesDatagridview.BorderStyle = BorderStyle.None;
            linesDatagridview.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;

            linesDatagridview.GridColor = Color.FromArgb(40, 44, 47);

            linesDatagridview.ForeColor = Color.White;
            linesDatagridview.DefaultCellStyle.BackColor = Color.FromArgb(29, 30, 32);
            linesDatagridview.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(29, 30, 32);
            linesDatagridview.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            linesDatagridview.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Headers are hidden on this grid, so the empty column Names below never show.
            linesDatagridview.ColumnHeadersVisible = false;

            // Leading image column filled from each line item's TypeImage property.
            DataGridViewImageColumn image = new DataGridViewImageColumn();
            image.ImageLayout = DataGridViewImageCellLayout.Normal;
            image.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            image.DataPropertyName = "TypeImage";
            image.Name = "";
            image.Width = 35;
            linesDatagridview.Columns.Add(image);


            // TextAndImageColumn is assigned to a DataGridViewTextBoxColumn variable, so it
            // derives from that type; it binds the line's TypeFrom value.
            DataGridViewTextBoxColumn txtAvion = new TextAndImageColumn();
            txtAvion.DataPropertyName = "TypeFrom";
            txtAvion.Name = "";
            txtAvion.Width = 65;
            txtAvion.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            linesDatagridview.Columns.Add(txtAvion);


            DataGridViewTextBoxColumn txtDepart = new TextAndImageColumn();
            txtDepart.DataPropertyName = "TypeTo";
            txtDepart.Name = "";
            txtDepart.Width = 65;
            txtDepart.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            linesDatagridview.Columns.Add(txtDepart);

            DataGridViewTextBoxColumn txtKey = new TextAndImageColumn();
            txtKey.DataPropertyName = "Distance";
            txtKey.Name = "";
            txtKey.Width = 80;
            txtKey.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            linesDatagridview.Columns.Add(txtKey);

            // The return-line image column uses its tooltip to explain the flag, since the grid
            // has no visible header.
            DataGridViewImageColumn retourligne = new DataGridViewImageColumn();
            retourligne.DataPropertyName = "ReturnLineImage";
            retourligne.ToolTipText = "Return line enable: this line will generate jobs at destination to this airport";
            retourligne.Name = "";
            retourligne.Width = 30;
            retourligne.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            linesDatagridview.Columns.Add(retourligne);

            // Narrow 9-pixel trailing image column bound to endeImageColumn.
            DataGridViewImageColumn end = new DataGridViewImageColumn();
            end.ImageLayout = DataGridViewImageCellLayout.Normal;
            end.DefaultCellStyle.BackColor = Color.FromArgb(60, 64, 68);
            end.DataPropertyName = "endeImageColumn";
            end.Name = "";
            end.Width = 9;
            linesDatagridview.Columns.Add(end);





            // Unlike the lines grid, the jobs grid sizes itself (AutoSize true), alternates row
            // colours, and keeps its headers visible, so the column Names set below appear as
            // header text.
            jobsDatagridview.EnableHeadersVisualStyles = false;
            jobsDatagridview.AllowUserToResizeColumns = false;
            jobsDatagridview.AllowUserToResizeRows = false;
            jobsDatagridview.AutoGenerateColumns = false;
            jobsDatagridview.AutoSize = true;
            jobsDatagridview.AllowUserToResizeColumns = false;
            jobsDatagridview.AllowUserToResizeRows = false;

            jobsDatagridview.DataSource = bindingSourceJS;
            jobsDatagridview.BorderStyle = BorderStyle.None;
            jobsDatagridview.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(40, 44, 47);
            jobsDatagridview.CellBorderStyle = DataGridViewCellBorderStyle.None;
            jobsDatagridview.ForeColor = Color.White;
            jobsDatagridview.DefaultCellStyle.BackColor = Color.FromArgb(29, 30, 32);
            jobsDatagridview.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            jobsDatagridview.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            jobsDatagridview.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            DataGridViewImageColumn imageTd = new DataGridViewImageColumn();
            imageTd.ImageLayout = DataGridViewImageCellLayout.Normal;
            imageTd.DataPropertyName = "TypeImage";
            imageTd.Name = "";
            imageTd.Width = 50;
            jobsDatagridview.Columns.Add(imageTd);


            // TypeInt and RankInt are bound but hidden, so each row holds the raw value without
            // showing it.
            DataGridViewTextBoxColumn txtTypeint = new DataGridViewTextBoxColumn();
            txtTypeint.DataPropertyName = "TypeInt";
            txtTypeint.Name = "";
            txtTypeint.Width = txtTypeint.MinimumWidth;
            txtTypeint.Visible = false;
            jobsDatagridview.Columns.Add(txtTypeint);

            DataGridViewTextBoxColumn txtRankint = new DataGridViewTextBoxColumn();
            txtRankint.DataPropertyName = "RankInt";
            txtRankint.Name = "";
            txtRankint.Width = txtRankint.MinimumWidth;
            txtRankint.Visible = false;
            jobsDatagridview.Columns.Add(txtRankint);

            DataGridViewImageColumn imagelevel = new DataGridViewImageColumn();
            imagelevel.DataPropertyName = "Rank";
            imagelevel.Name = "";
            imagelevel.Width = 35;
            jobsDatagridview.Columns.Add(imagelevel);



            // txtDestination is reused for each following text column; every new instance is a
            // separate column, and columns already added are not affected.
            DataGridViewTextBoxColumn txtDestination = new DataGridViewTextBoxColumn();
            txtDestination.DataPropertyName = "Destination";
            txtDestination.Name = "Dest";
            txtDestination.Width = 50;

            jobsDatagridview.Columns.Add(txtDestination);

            txtDestination = new DataGridViewTextBoxColumn();
            txtDestination.DataPropertyName = "Weight";
            txtDestination.Name = "Weight";
            txtDestination.Width = 60;
            jobsDatagridview.Columns.Add(txtDestination);


            txtDestination = new DataGridViewTextBoxColumn();
            txtDestination.DataPropertyName = "Passenger";
            txtDestination.Name = "Pax";
            txtDestination.Width = 40;
            jobsDatagridview.Columns.Add(txtDestination);


            txtDestination = new DataGridViewTextBoxColumn();
            txtDestination.DataPropertyName = "Distance";
            txtDestination.Name = "Dist";
            txtDestination.Width = 50;
            jobsDatagridview.Columns.Add(txtDestination);

            // The hidden column holding the raw Reward value is named "RewardInt", and the visible
            // RewardString column takes the name "Reward". Any lookup of Columns by name has to
            // use these names.
            txtDestination = new DataGridViewTextBoxColumn();
            txtDestination.DataPropertyName = "Reward";
            txtDestination.Name = "RewardInt";
            txtDestination.Width = txtDestination.MinimumWidth;
            txtDestination.Visible = false;
            jobsDatagridview.Columns.Add(txtDestination);

            txtDestination = new DataGridViewTextBoxColumn();
            txtDestination.DataPropertyName = "RewardString";
            txtDestination.Name = "Reward";
            txtDestination.Width = 60;
            jobsDatagridview.Columns.Add(txtDestination);

            txtDestination = new DataGridViewTextBoxColumn();
            txtDestination.DataPropertyName = "Xp";
            txtDestination.Name = "XP";
            txtDestination.Width = 45;
            jobsDatagridview.Columns.Add(txtDestination);

            txtDestination = new DataGridViewTextBoxColumn();
            txtDestination.DataPropertyName = "Status";
            txtDestination.Name = "";
            txtDestination.Width = txtDestination.MinimumWidth;
            txtDestination.Visible = false;
            jobsDatagridview.Columns.Add(txtDestination);


            // Status appears only as this image column; the raw Status column above is hidden.
            DataGridViewImageColumn imageStatus = new DataGridViewImageColumn();
            imageStatus.DataPropertyName = "GetStatusImage";
            imageStatus.Name = "";
            imageStatus.Width = 50;
            jobsDatagridview.Columns.Add(imageStatus);

            txtDestination = new DataGridViewTextBoxColumn();
            txtDestination.DataPropertyName = "Name";
            txtDestination.Name = "Owner";
            txtDestination.Width = 80;
            txtDestination.Visible = true;
            jobsDatagridview.Columns.Add(txtDestination);

            DataGridViewImageColumn imageOwner = new DataGridViewImageColumn();
            imageOwner.DataPropertyName = "Avatar";
            imageOwner.Name = "";
            imageOwner.Width = 50;
            jobsDatagridview.Columns.Add(imageOwner);

            DataGridViewImageColumn imageRankOwner = new DataGridViewImageColumn();
            imageRankOwner.DataPropertyName = "RankPlayer";
            imageRankOwner.Name = "";
            imageRankOwner.Width = 50;
            jobsDatagridview.Columns.Add(imageRankOwner);
        }



        /// <summary>
        /// Clears the line form and sets add mode, so the next validate calls AddFBOLine instead of
        /// EditFBOLine. The departure box is left alone, so it keeps the ICAO written by
        /// ResultSearchFBO. Setting SelectedIndex to 0 needs the type combo to hold at least one
        /// item. This handler does not open the settings panel; ShowFBOLinePanel does that.
        /// </summary>
        private void addLinePictureBox_Click(object sender, EventArgs e)
        {
            isEditionMode = false;
            fboArrivalTextBox.Text = "";
            fboTypeComboBox.SelectedIndex = 0;
            IdtextBox.Text = "";
            checkBoxReturnLine.Checked = false;

            _presenter.CheckAtLeastOneFBO();

        }

        /// <summary>
        /// Public entry point that opens the line settings panel.
        /// </summary>
        public void ShowFBOLinePanel()
        {
            visibilityFBOLinePanel(true);
        }

        /// <summary>
        /// With full-row selection, the first selected row is the chosen line. Its bound
        /// ItemFBOLine supplies the Id and departure ICAO for removal. Nothing happens when no row
        /// is selected.
        /// </summary>
        private void removeLinePictureBox_Click(object sender, EventArgs e)
        {
            if (linesDatagridview.SelectedRows.Count > 0)
            {
                ItemFBOLine itemline = (ItemFBOLine)linesDatagridview.SelectedRows[0].DataBoundItem;
                _presenter.RemoveFBOLine(itemline.Id, itemline.Departure);
            }

        }

        /// <summary>
        /// Weekly rent is 5000 plus 10000 per hard runway, plus 5000 each for ILS, night lighting
        /// and fuel. Example: 2 hard runways with ILS and fuel gives 5000 + 20000 + 5000 + 5000 =
        /// 35000.
        /// </summary>
        public int getFBORentingCost(FBO fbo)
        {
            int cost = 5000 + fbo.AirportFBO.HardRunways * 10000;
            if (fbo.AirportFBO.Ils)
            {
                cost += 5000;
            }
            if (fbo.AirportFBO.Night)
            {
                cost += 5000;
            }
            if (fbo.AirportFBO.Fuel)
            {
                cost += 5000;
            }
            return cost;

        }

        /// <summary>
        /// Maps an airport category to its maximum number of lines: 0→5, 1→10, 2→15, 3→25. Any
        /// other value is returned unchanged, so category 4 yields 4.
        /// </summary>
        private int getFBOLineMax(int cat)
        {
            switch (cat)
            {
                case 0:
                    cat = 5;
                    break;
                case 1:
                    cat = 10;
                    break;
                case 2:
                    cat = 15;
                    break;
                case 3:
                    cat = 25;
                    break;
            }
            return cat;

        }
        /// <summary>
        /// The search text is upper-cased and written back to the box before it is sent, so the box
        /// shows the same ICAO that was searched; the Enter-key handler does the same.
        /// </summary>
        private void SearchFBOPictureBox_Click(object sender, EventArgs e)
        {

            ICAOFboToSeachTextBox.Text = ICAOFboToSeachTextBox.Text.ToUpper();
            _presenter.SearchFBO(ICAOFboToSeachTextBox.Text);


        }

        /// <summary>
        /// Renting uses the label filled by a successful search, not the search box. An airport
        /// that was typed but never found therefore cannot be rented, and an empty label only shows
        /// the prompt.
        /// </summary>
        private void addFBOPictureBox_Click(object sender, EventArgs e)
        {
            if (ICAOFboToSeachLabel.Text == "")
            {
                showDialogBox("Hub Line", "You must select an airport to rent as FBO (left click on the map)", "", "", EDialogueType.Question);
                return;
            }

            _presenter.CreateFbo(ICAOFboToSeachLabel.Text);
        }



        private void fboTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void maxWeightTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both ICAO boxes must be non-empty. They are upper-cased in place before sending. The
        /// line type is the combo's SelectedItem text, so an item must be selected. The mode set by
        /// the add or edit handler picks the presenter call. In edit mode, IdtextBox must hold the
        /// numeric Id written by editFBOPictureBox_Click, or Convert.ToInt32 throws. The panel
        /// closes only after the call is made.
        /// </summary>
        private void validatePictureBox_Click(object sender, EventArgs e)
        {

            if (fboDepartureTextBox.Text != "" && fboArrivalTextBox.Text != "")
            {
                fboDepartureTextBox.Text = fboDepartureTextBox.Text.ToUpper();
                fboArrivalTextBox.Text = fboArrivalTextBox.Text.ToUpper();
                if (!isEditionMode)
                {
                    _presenter.AddFBOLine(fboDepartureTextBox.Text, fboArrivalTextBox.Text, fboTypeComboBox.SelectedItem.ToString(), 0, 0, checkBoxReturnLine.Checked);
                }
                else
                {
                    _presenter.EditFBOLine(fboDepartureTextBox.Text, fboArrivalTextBox.Text, fboTypeComboBox.SelectedItem.ToString(), 0, 0, Convert.ToInt32(IdtextBox.Text), checkBoxReturnLine.Checked);
                }
                visibilityFBOLinePanel(false);
            }
            else
            {
                showDialogBox("Hub Line", "Invalid arrival ICAO", "", "", EDialogueType.Question);
            }

        }

        /// <summary>
        /// Single place that shows or hides the line settings panel, used by open, close, validate
        /// and search-result paths.
        /// </summary>
        private void visibilityFBOLinePanel(bool status)
        {
            fboLineSettingsPanel.Visible = status;
        }

        private void closePictueBox_Click(object sender, EventArgs e)
        {
            visibilityFBOLinePanel(false);

        }

        /// <summary>
        /// Switches to edit mode and copies the selected line into the form. Assigning the combo's
        /// Text selects the item whose text matches missionType. The line Id is kept in IdtextBox
        /// for validatePictureBox_Click to parse. The panel opens only when a bound item is found.
        /// </summary>
        private void editFBOPictureBox_Click(object sender, EventArgs e)
        {
            isEditionMode = true;
            if (linesDatagridview.SelectedRows.Count > 0)
            {
                ItemFBOLine itemline = (ItemFBOLine)linesDatagridview.SelectedRows[0].DataBoundItem;
                if (itemline != null)
                {
                    fboDepartureTextBox.Text = itemline.Departure;

                    fboArrivalTextBox.Text = itemline.Arrival;
                    fboTypeComboBox.Text = itemline.missionType.ToString();

                    IdtextBox.Text = itemline.Id.ToString();
                    checkBoxReturnLine.Checked = itemline.returnLine;
                    visibilityFBOLinePanel(true);
                }
            }
        }





        /// <summary>
        /// Creates the airline only when a name is entered, sending the logo resource name kept in
        /// the picture box Tag, then asks the presenter to refresh the hub data.
        /// </summary>
        private void validateNewAirlinePictureBox_Click(object sender, EventArgs e)
        {
            if (airlineNameTextBox.Text != "")
            {
                _presenter.CreateAirline(airlineNameTextBox.Text, LogoPictureBox.Tag.ToString());
                _presenter.RefreshFBO();
            }
        }

        /// <summary>
        /// Both parameters are ignored; the method only hides the creation panel.
        /// </summary>
        public void HideAirlineCreationPanel(string name, string logo)
        {
            newAirlinePanel.Visible = false;
        }

        public void SetEstimatedPrice(int estimatedPrice)
        {
        }

        /// <summary>
        /// May be called from a non-UI thread. In that case it re-invokes itself on the UI thread
        /// and returns, so the map update at the end runs once, inside the marshalled call. A null
        /// result changes nothing. A result without an airport clears every hub field. A found
        /// airport fills them. In both of those cases the lines grid is emptied, edit mode is reset
        /// and the line panel is closed.
        /// </summary>
        public void ResultSearchFBO(FBO fbo)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new System.Windows.Forms.MethodInvoker(() => ResultSearchFBO(fbo)));
                return;
            }
            else
            {
                if (fbo == null)
                {
                    return;
                }

                if (fbo.AirportFBO != null)
                {
                    // The line buttons panel is hidden only when an airport is found; the clearing
                    // branch leaves it as it was.
                    lineButtonsPanel.Visible = false;
                    ICAOFboToSeachLabel.Text = fbo.ICAO;
                    fboDepartureTextBox.Text = fbo.ICAO;
                    nameFBOlabel.Text = fbo.AirportFBO.Name;
                    catLabel.Text = fbo.AirportFBO.GetCategoryString();
                    // Shows used lines over the category limit. Example: 3 lines at a category 2
                    // airport gives "3/15".
                    lineNumberLabel.Text = fbo.GetLines().Count().ToString() + "/" + getFBOLineMax(fbo.AirportFBO.GetCategory()).ToString();
                    // Runway count is hard plus soft runways; HardRunway below is true when at
                    // least one hard runway exists.
                    runwayLabel.Text = (fbo.AirportFBO.HardRunways + fbo.AirportFBO.SoftRunways).ToString();
                    longestLabel.Text = fbo.AirportFBO.RunwayLenghtMax.ToString();
                    altitudeLabel.Text = fbo.AirportFBO.Altitude.ToString();
                    rentPriceLabel.Text = Convertion.NumberToStringDollar(fbo.Renting) + "/week";
                    caviarLabel.Text = fbo.DeluxeVIP.ToString();
                    wiskeyLabel.Text = fbo.DeluxeAirline.ToString();
                    magazineLabel.Text = fbo.DeluxePAX.ToString();
                    mechanicalsLabel.Text = fbo.Mechanicals.ToString();
                    Light = fbo.AirportFBO.Night;
                    Ils = fbo.AirportFBO.Ils;
                    Fuel = fbo.AirportFBO.Fuel;
                    HardRunway = (fbo.AirportFBO.HardRunways > 0);
                    // All four cargo icons are hidden first, then each one is shown if any plane
                    // at this hub carries that good. This way icons from a previous search do not
                    // remain.
                    hasMechanicalsPictureBox.Visible = false;
                    hasCaviarPictureBox.Visible = false;
                    hasMagazinesPictureBox.Visible = false;
                    hasWhyskeyPictureBox.Visible = false;
                    List<Plane> planesAtFBO = _presenter.GetPlanesATFBO();
                    if (planesAtFBO != null && planesAtFBO.Count > 0)
                    {
                        foreach (Plane p in planesAtFBO)
                        {
                            foreach (Cargo c in Cargo.GetPlaneCargo(p.Id))
                            {
                                // Good ids 9, 8, 18 and 12 are the same ids StockValidate_Click
                                // sends for each stock mode.
                                if (c.Good.Id == 9)//mechanical
                                {
                                    hasMechanicalsPictureBox.Visible = true;
                                }
                                else if (c.Good.Id == 8)//caviar
                                {
                                    hasCaviarPictureBox.Visible = true;
                                }
                                else if (c.Good.Id == 18)//whiskey
                                {
                                    hasWhyskeyPictureBox.Visible = true;
                                }
                                else if (c.Good.Id == 12)//magazines
                                {
                                    hasMagazinesPictureBox.Visible = true;
                                }
                            }
                        }
                    }

                    bindingSource.Clear();

                }
                else
                {
                    ICAOFboToSeachLabel.Text = "";
                    nameFBOlabel.Text = "";                    
                    lineNumberLabel.Text = "";
                    catLabel.Text = "";
                    runwayLabel.Text = "0";
                    longestLabel.Text = "0";
                    altitudeLabel.Text = "0";
                    rentPriceLabel.Text = "$0/week";
                    caviarLabel.Text = "0";
                    wiskeyLabel.Text = "0";
                    magazineLabel.Text = "0";
                    mechanicalsLabel.Text = "0";
                    Light = false;
                    Ils = false;
                    Fuel = false;
                    HardRunway = false;
                    hasMechanicalsPictureBox.Visible = false;
                    hasCaviarPictureBox.Visible = false;
                    hasMagazinesPictureBox.Visible = false;
                    hasWhyskeyPictureBox.Visible = false;
                    
                    bindingSource.Clear();

                }
                isEditionMode = false;
                visibilityFBOLinePanel(false);

            }

            // The map is centred on the airport at zoom 9 only when an airport was found.
            if (fbo != null && fbo.AirportFBO != null)
            {
                _presenter.SetMapView(fbo.AirportFBO.Location, 9);
            }
        }

        /// <summary>
        /// Steps back through the numbered logo resources, never going below 1. Example: at 1 it
        /// decrements to 0 and is reset to 1. The resource is copied into a new Bitmap, and its
        /// name goes in Tag for CreateAirline.
        /// </summary>
        private void previousModePictureBox_Click(object sender, EventArgs e)
        {

            currentLogo--;
            if (currentLogo <= 0)
            {
                currentLogo = 1;
            }
            string imgName = "airline_logo_" + currentLogo;
            LogoPictureBox.Image = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(imgName));
            LogoPictureBox.Tag = imgName;
        }

        /// <summary>
        /// Steps forward, stopping at 30. Example: at 30 it increments to 31 and is set back to 30.
        /// </summary>
        private void nextModePictureBox_Click(object sender, EventArgs e)
        {
            currentLogo++;
            if (currentLogo >= 31)
            {
                currentLogo = 30;
            }
            string imgName = "airline_logo_" + currentLogo;
            LogoPictureBox.Image = new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(imgName));
            LogoPictureBox.Tag = imgName;
        }

        private void pictureBox11_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows a modal dialog and returns its result. The using block disposes the form once it
        /// closes. Callers in this panel ignore the result.
        /// </summary>
        public System.Windows.Forms.DialogResult showDialogBox(string title, string description, string imageText, string imageName, EDialogueType questionWithImage)
        {
            using (Garlario.ViewDialogue form = new Garlario.ViewDialogue(title, description, imageText, imageName, questionWithImage))
            {
                return form.ShowDialog();
            }
        }
        /// <summary>
        /// Clears the same hub fields as the "no airport" branch of ResultSearchFBO, plus the total
        /// cost label. It leaves the cargo icons, edit mode and line panel as they are.
        /// </summary>
        public void ResetHubInfos()
        {
            totalCostAirlineLabel.Text = "";
            ICAOFboToSeachLabel.Text = "";
            nameFBOlabel.Text = "";
            lineNumberLabel.Text = "";
            catLabel.Text = "";
            runwayLabel.Text = "0";
            longestLabel.Text = "0";
            altitudeLabel.Text = "0";
            rentPriceLabel.Text = "$0/week";
            caviarLabel.Text = "0";
            wiskeyLabel.Text = "0";
            magazineLabel.Text = "0";
            mechanicalsLabel.Text = "0";
            Light = false;
            Ils = false;
            Fuel = false;
            HardRunway = false;
            bindingSource.Clear();
        }

        /// <summary>
        /// Removal is passed straight to the presenter; this handler asks for no confirmation.
        /// </summary>
        private void pictureBox10_Click(object sender, EventArgs e)
        {

            _presenter.RemoveAirline();

        }

        public void ShowNewAirlinePanel()
        {
            newAirlinePanel.Visible = true;
        }

        private void closePictureBox_Click(object sender, EventArgs e)
        {
            ManageStocksPanel.Visible = false;
        }

        /// <summary>
        /// Opens the stock panel for caviar. The track bar is reset to 0 before counting. Caviar
        /// quantities are summed by matching the good name to the enum name across every plane at
        /// the hub. The bar starts at the full amount: two planes carrying 3 and 4 give maximum,
        /// value and label 7. A zero total closes the panel with a message. With no planes the
        /// message shows, but the panel stays open at 0.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            maintenanceTitlePanel.Text = "Manage Hub Stock";
            managementStockPanelMode = EManageAirlineStock.Caviar;
            ManageStocksPanel.Visible = true;
            JaugeTrackBar.Maximum = 0;
            JaugeTrackBar.Value = 0;
            JaugeTrackBar.TickFrequency = 0;
            valueLabel.Text = "0";

            // The icon resource name comes from the enum member name, here "cargo_Item_Caviar".
            stockTypePB.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject("cargo_Item_" + EManageAirlineStock.Caviar);

            int sum = 0;
            List<Plane> planesAtFBO = _presenter.GetPlanesATFBO();
            if (planesAtFBO != null && planesAtFBO.Count > 0)
            {

                foreach (Plane p in planesAtFBO)
                {
                    foreach (Cargo c in Cargo.GetPlaneCargo(p.Id))
                    {
                        if (c.Good.Name == EManageAirlineStock.Caviar.ToString())
                        {
                            sum = sum + c.Quantity;
                        }
                    }
                }
                if (sum == 0)
                {
                    showDialogBox("Airline stock", "No caviar in aircraft cargo at this hub", "", "", EDialogueType.Question);
                    ManageStocksPanel.Visible = false;
                    return;
                }
                JaugeTrackBar.Maximum = sum;
                JaugeTrackBar.Value = sum;
                JaugeTrackBar.TickFrequency = sum;
                valueLabel.Text = sum.ToString();
            }
            else
            {
                showDialogBox("Airline stock", "No aircraft at this hub", "", "", EDialogueType.Question);
            }

        }

        /// <summary>
        /// Sends the chosen quantity with the good id that matches the panel's mode. This handler
        /// does not close the panel; CloseManageStockPanel does that.
        /// </summary>
        private void StockValidate_Click(object sender, EventArgs e)
        {
            if (managementStockPanelMode == EManageAirlineStock.Caviar)
            {
                _presenter.SendCargoToHub(JaugeTrackBar.Value, 8);

            }
            else if (managementStockPanelMode == EManageAirlineStock.Whiskey)
            {
                _presenter.SendCargoToHub(JaugeTrackBar.Value, 18);

            }
            else if (managementStockPanelMode == EManageAirlineStock.Magazines)
            {
                _presenter.SendCargoToHub(JaugeTrackBar.Value, 12);

            }
            else if (managementStockPanelMode == EManageAirlineStock.Mechanical_parts)
            {
                _presenter.SendCargoToHub(JaugeTrackBar.Value, 9);
            }
        }

        public void CloseManageStockPanel()
        {
            ManageStocksPanel.Visible = false;
        }

        /// <summary>
        /// Keeps the label in step with the slider so it shows the quantity that will be sent.
        /// </summary>
        private void JaugeTrackBar_Scroll(object sender, EventArgs e)
        {
            valueLabel.Text = JaugeTrackBar.Value.ToString();
        }

        /// <summary>
        /// Same flow as the caviar opener, but it matches whiskey by Good.Id 18, the id
        /// StockValidate_Click sends in this mode.
        /// </summary>
        private void PBWIs_Click(object sender, EventArgs e)
        {
            maintenanceTitlePanel.Text = "Manage Hub Stock";
            managementStockPanelMode = EManageAirlineStock.Whiskey;
            ManageStocksPanel.Visible = true;
            JaugeTrackBar.Maximum = 0;
            JaugeTrackBar.Value = 0;
            JaugeTrackBar.TickFrequency = 0;
            valueLabel.Text = "0";

            stockTypePB.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject("cargo_Item_" + EManageAirlineStock.Whiskey);

            int sum = 0;
            List<Plane> planesAtFBO = _presenter.GetPlanesATFBO();
            if (planesAtFBO != null && planesAtFBO.Count > 0)
            {

                foreach (Plane p in planesAtFBO)
                {
                    foreach (Cargo c in Cargo.GetPlaneCargo(p.Id))
                    {
                        if (c.Good.Id == 18)
                        {
                            sum = sum + c.Quantity;
                        }
                    }
                }
                if (sum == 0)
                {
                    showDialogBox("Airline stock", "No Whiskey in aircraft cargo at this hub", "", "", EDialogueType.Question);
                    ManageStocksPanel.Visible = false;
                    return;
                }
                JaugeTrackBar.Maximum = sum;
                JaugeTrackBar.Value = sum;
                JaugeTrackBar.TickFrequency = sum;
                valueLabel.Text = sum.ToString();
            }
            else
            {
                showDialogBox("Airline stock", "No aircraft at this hub", "", "", EDialogueType.Question);
            }
        }

        /// <summary>
        /// Same flow as the caviar opener, matching goods whose name equals the enum name
        /// "Magazines".
        /// </summary>
        private void PBmag_Click(object sender, EventArgs e)
        {
            maintenanceTitlePanel.Text = "Manage Hub Stock";
            managementStockPanelMode = EManageAirlineStock.Magazines;
            ManageStocksPanel.Visible = true;
            JaugeTrackBar.Maximum = 0;
            JaugeTrackBar.Value = 0;
            JaugeTrackBar.TickFrequency = 0;
            valueLabel.Text = "0";
            stockTypePB.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject("cargo_Item_" + EManageAirlineStock.Magazines);
            int sum = 0;
            List<Plane> planesAtFBO = _presenter.GetPlanesATFBO();
            if (planesAtFBO != null && planesAtFBO.Count > 0)
            {
                foreach (Plane p in planesAtFBO)
                {
                    foreach (Cargo c in Cargo.GetPlaneCargo(p.Id))
                    {
                        if (c.Good.Name == EManageAirlineStock.Magazines.ToString())
                        {
                            sum = sum + c.Quantity;
                        }
                    }
                }
                if (sum == 0)
                {
                    showDialogBox("Airline stock", "No Magazines in aircraft cargo at this hub", "", "", EDialogueType.Question);
                    ManageStocksPanel.Visible = false;
                    return;
                }
                JaugeTrackBar.Maximum = sum;
                JaugeTrackBar.Value = sum;
                JaugeTrackBar.TickFrequency = sum;
                valueLabel.Text = sum.ToString();
            }
            else
            {
                showDialogBox("Airline stock", "No aircraft at this hub", "", "", EDialogueType.Question);
            }
        }

        /// <summary>
        /// Matches the literal name "Mechanical parts" with a space. The enum member
        /// Mechanical_parts converts to text with an underscore, so it would not match. The icon
        /// name, by contrast, is built from the enum text.
        /// </summary>
        private void pbMec_Click(object sender, EventArgs e)
        {
            maintenanceTitlePanel.Text = "Manage Hub Stock";
            managementStockPanelMode = EManageAirlineStock.Mechanical_parts;
            ManageStocksPanel.Visible = true;
            JaugeTrackBar.Maximum = 0;
            JaugeTrackBar.Value = 0;
            JaugeTrackBar.TickFrequency = 0;
            valueLabel.Text = "0";
            stockTypePB.Image = (Bitmap)Properties.Resources.ResourceManager.GetObject("cargo_Item_" + EManageAirlineStock.Mechanical_parts);
            int sum = 0;
            List<Plane> planesAtFBO = _presenter.GetPlanesATFBO();
            if (planesAtFBO != null && planesAtFBO.Count > 0)
            {

                foreach (Plane p in planesAtFBO)
                {
                    foreach (Cargo c in Cargo.GetPlaneCargo(p.Id))
                    {
                        if (c.Good.Name == "Mechanical parts")
                        {
                            sum = sum + c.Quantity;
                        }
                    }
                }
                if (sum == 0)
                {
                    showDialogBox("Airline stock", "No Mechanical parts in aircraft cargo at this hub", "", "", EDialogueType.Question);
                    ManageStocksPanel.Visible = false;
                    return;
                }
                JaugeTrackBar.Maximum = sum;
                JaugeTrackBar.Value = sum;
                JaugeTrackBar.TickFrequency = sum;
                valueLabel.Text = sum.ToString();
            }
            else
            {
                showDialogBox("Airline stock", "No aircraft at this hub", "", "", EDialogueType.Question);
            }
        }

        /// <summary>
        /// The NoKey overlay is shown exactly when the airline is not active.
        /// </summary>
        public void ActivateAirline(bool active)
        {
            if (active)
            {
                NoKey.Visible = false;
            }
            else
            {
                NoKey.Visible = true;
            }
        }

        /// <summary>
        /// KeyData includes modifier keys, so only a plain Enter triggers the search.
        /// SuppressKeyPress keeps the key from reaching the text box.
        /// </summary>
        private void ICAOFboToSeachTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                ICAOFboToSeachTextBox.Text = ICAOFboToSeachTextBox.Text.ToUpper();
                _presenter.SearchFBO(ICAOFboToSeachTextBox.Text);


            }
        }

        private void xpProgressBar_Click(object sender, EventArgs e)
        {

        }

        private void closeAirlineEditPanel_Click(object sender, EventArgs e)
        {
            airlineEditPanel.Visible = false;
        }

        /// <summary>
        /// Rejects an empty name and any name containing an apostrophe before sending the edit. The
        /// logo comes from logoEdit.Tag, which must be set. The edit panel closes after the call.
        /// </summary>
        private void validateEditButton_Click(object sender, EventArgs e)
        {
            if (editAirlineNameTextBox.Text == "")
            {
                showDialogBox("Airline", "Airline name can't be empty", "", "", EDialogueType.Question);
                return;
            }
            if (editAirlineNameTextBox.Text.Contains("'"))
            {
                showDialogBox("Airline", "Invalid name", "", "", EDialogueType.Question);
                return;
            }
            _presenter.EditAirline(editAirlineNameTextBox.Text, logoEdit.Tag.ToString());
            airlineEditPanel.Visible = false;
        }

        
    }

}
