/*
 * Shows one flight attendant as a card and forwards the user's actions to the staff presenter. The
 * second constructor fills the card from a StaffFlightAttendant: it draws skill bars, sets health
 * and the avatar, and switches the buttons on whether a plane is assigned. Clicking the move
 * button opens an overlay panel where a destination is either typed as an ICAO or picked from the
 * player's planes. The presenter prices the move, the confirm buttons pass the ICAO and Id to
 * MoveFAToNewLocation, and then the panel is hidden.
 */
using System;
using System.Windows.Forms;
using Garlario.Presentation;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;

namespace Garlario.ui.components {
    public partial class AiFAItem : UserControl {
        /// <summary>
        /// Set only by the second constructor. The click handlers and the HasPlaneAffected setter
        /// call it without a null check.
        /// </summary>
        private IPanelStaffPresenter _presenter;
        /// <summary>
        /// The HasPlaneAffected setter reads this to build its tooltip, so it must be assigned
        /// before that setter runs.
        /// </summary>
        private StaffFlightAttendant staffFAItem;
	    private bool isCoPilot;
	    private bool hasPlaneAssigned;
	    private EAiFlightStatus flyStatus;
	    private int radius=50;
	    private bool chainJobs=true;
	    private bool chainMarket=true;
	    
        /// <summary>
        /// Only builds the controls. The presenter and staff entry stay null, so any handler that
        /// calls the presenter needs the other constructor.
        /// </summary>
        public AiFAItem(){
            this.InitializeComponent();
        }

        public AiFAItem(StaffFlightAttendant staffFA, IPanelStaffPresenter presenter) {
            this.InitializeComponent();
            this._presenter = presenter;
            this.Id = staffFA.Id;
            staffFAItem = staffFA;
            // Clips the avatar and the whole card to rounded rectangles with 25-pixel corner
            // ellipses. The regions use the sizes at construction time and are not recomputed on
            // resize.
            this.avatarPanel.Region = System.Drawing.Region.FromHrgn(
                CreateRoundRectRgn(0, 0, avatarPanel.Width, avatarPanel.Height, 25, 25));
            this.Region = System.Drawing.Region.FromHrgn(CreateRoundRectRgn(0, 0, this.Width, this.Height, 25, 25));
            this.nameLabel.Text = staffFA.AiFlightAt.Name;
            this.locationLabel.Text = staffFA.Location;
            this.weightLabel.Text =  staffFA.AiFlightAt.Weight + " lbs";

            // Maps a skill from 6 to 99 onto 1 to 5 bars as skill / 20 + 1, and 100 onto 5 bars.
            // Values of 5 or below, or above 100, pass through unchanged. Example: 67 gives 67 /
            // 20 + 1 = 4.
            int conf=staffFA.AiFlightAt.FlightSkill;
            if(staffFA.AiFlightAt.FlightSkill<100&& staffFA.AiFlightAt.FlightSkill>5){
	            conf = (staffFA.AiFlightAt.FlightSkill / 20)+1;
            } else if (staffFA.AiFlightAt.FlightSkill == 100)
            {
	            conf = 5;
            }
            int comm=staffFA.AiFlightAt.PaxSkill;
            if(staffFA.AiFlightAt.PaxSkill<100&& staffFA.AiFlightAt.PaxSkill>5){
	            comm = (staffFA.AiFlightAt.PaxSkill / 20)+1;
            } else if (staffFA.AiFlightAt.PaxSkill == 100)
            {
	            comm = 5;
            }
            // Bar 1 is never hidden. Bars 2 to 5 are hidden first and then shown up to the level,
            // and the last shown bar is narrowed to the skill's remainder above that level's
            // floor. Example: pax skill 67 gives level 4, bars 1 to 4 visible, and bar 4 width 67
            // - 60 = 7.
            paxCarePB2.Visible=false;
            paxCarePB3.Visible=false;
            paxCarePB4.Visible=false;
            paxCarePB5.Visible=false;
            if (comm == 5){
	            paxCarePB2.Visible=true;
	            paxCarePB3.Visible=true;
	            paxCarePB4.Visible=true;
	            paxCarePB5.Visible=true;
	            paxCarePB5.Width = staffFA.AiFlightAt.PaxSkill - 80;
            }else if (comm == 4){
	            paxCarePB2.Visible=true;
	            paxCarePB3.Visible=true;
	            paxCarePB4.Visible=true;
                paxCarePB4.Width= staffFA.AiFlightAt.PaxSkill - 60;
            }else if (comm == 3){
	            paxCarePB2.Visible=true;
	            paxCarePB3.Visible=true;
	            paxCarePB3.Width= staffFA.AiFlightAt.PaxSkill - 40;
            } else if (comm == 2){
	            paxCarePB2.Visible=true;
	            paxCarePB2.Width= staffFA.AiFlightAt.PaxSkill - 20;
            }

            // Same bar logic as the pax bars, driven by FlightSkill. Example: 45 gives level 3 and
            // bar 3 width 45 - 40 = 5.
            securityPB2.Visible=false;
            securityPB3.Visible=false;
            securityPB4.Visible=false;
            securityPB5.Visible=false;
            if (conf == 5){
	            securityPB2.Visible=true;
	            securityPB3.Visible=true;
	            securityPB4.Visible=true;
	            securityPB5.Visible=true;
	            securityPB5.Width = staffFA.AiFlightAt.FlightSkill - 80;
            }else if (conf == 4){
	            securityPB2.Visible=true;
	            securityPB3.Visible=true;
	            securityPB4.Visible=true;
                securityPB4.Width= staffFA.AiFlightAt.FlightSkill - 60;
            }else if (conf == 3){
	            securityPB2.Visible=true;
	            securityPB3.Visible=true;
	            securityPB3.Width= staffFA.AiFlightAt.FlightSkill - 40;
            } else if (conf == 2){
	            securityPB2.Visible=true;
	            securityPB2.Width= staffFA.AiFlightAt.FlightSkill - 20;
            }
             
            // Goes through the Health setter, which updates the label, the progress bar and the
            // red colour below 10 in one place.
            Health = staffFA.Health;
            // The avatar is looked up by name in the resources, and a new Bitmap is made from the
            // returned image.
            string bgname = "m_f_" + staffFA.AiFlightAt.Name;
            avatarPanel.BackgroundImage = new System.Drawing.Bitmap((System.Drawing.Bitmap) Properties.Resources.ResourceManager.GetObject(bgname));
            // A plane counts as assigned only when it exists and its Id is non-zero. The
            // HasPlaneAffected setter then hides the fire and move buttons and clears the
            // flight-status icon.
            Core.Model.Plane tmp = staffFA.GetCurrentPlane();
            if (tmp != null && tmp.Id != 0){
                HasPlaneAffected = true;
                _presenter.SetTooltip(hasPlanePictureBox,
                    "FA is assigned to:\r " + tmp.Livery.Name + "\rClick to open aircraft in hangar",
                    Core.Enums.ELogType.Info);
            } else {
                HasPlaneAffected = false;
            }
            _presenter.SetTooltip(firePB, "Fire this FA",Core.Enums.ELogType.Info);
            _presenter.SetTooltip(pictureBox8, "PAX care: better at keeping pax happy",Core.Enums.ELogType.Info);
            _presenter.SetTooltip(pictureBox5, "Flight security: better at flight security",Core.Enums.ELogType.Info);
            _presenter.SetTooltip(pictureBox4, "Health: Tired FA are less efficient to take care of pax",Core.Enums.ELogType.Info);
            _presenter.SetTooltip(moveToHelpPictureBox, "Move FA to a new location, enter new location or select an aircraft place",Core.Enums.ELogType.Info);
            _presenter.SetTooltip(towerPB, "Enter an ICAO, Enter key to calculate price",Core.Enums.ELogType.Info);
            _presenter.SetTooltip(planePB, "Select an aircraft place",Core.Enums.ELogType.Info);
            _presenter.SetTooltip(movePlayerPictureBox, "Move flight attendant to a new location",Core.Enums.ELogType.Info);
            
        }

       
        // when fire button is clicked
        private void pictureBox5_Click(object sender, System.EventArgs e) {
            // Bound to the fire button's Click in the designer.
            _presenter.FireFA(Id);
        }

        /// <summary>
        /// Bound to the card's own MouseClick. It marks the card selected with a lighter grey than
        /// its base colour, and nothing here restores that colour.
        /// </summary>
        private void StaffPilotItem_MouseClick(object sender, MouseEventArgs e) {
            _presenter.SelectStaffFA(Id);
            BackColor = System.Drawing.Color.FromArgb(60,64,68);
        }

        private void flyMissionPictureBox_Click(object sender, EventArgs e){
            _presenter.FlyAiPilotJobs(Id);
        }

        private void hasPlanePictureBox_Click(object sender, EventArgs e){
            _presenter.AffectedPlaneFAClicked(Id);
        }

        private void emergencyLandingPB_Click(object sender, EventArgs e){
            _presenter.EmergencyLanding(Id);
        }

        /// <summary>
        /// Rebuilds the plane choices each time the panel opens and clears any typed ICAO. Planes
        /// already at this FA's airport are skipped. Each added entry, written as ICAO:livery, is
        /// also set as the combo text, so the last one ends up selected. Example: an FA at LFMN
        /// with planes at LFMN, EGLL and KJFK gets the EGLL and KJFK entries, with KJFK selected.
        /// </summary>
        private void movePlayerPictureBox_Click(object sender, EventArgs e){
            System.Collections.Generic.List<Core.Model.Plane> tmpList = _presenter.GetAllPlanes();
            comboBoxPlaneLocations.Items.Clear();
            comboBoxPlaneLocations.Text = "No aircraft place";
            emailHiredPilottextBox.Text = "";
            if (tmpList.Count > 0){
                foreach (Core.Model.Plane p in tmpList){
                    if (p.AirportIcao != locationLabel.Text){
                        comboBoxPlaneLocations.Items.Add(p.AirportIcao+":"+p.Livery.Name);
                        comboBoxPlaneLocations.Text = p.AirportIcao+":"+p.Livery.Name;
                    }
                }
            }
            moveStaffPanel.Visible = true;
        }
        
        /// <summary>
        ///     This method creates a new instance of the dialog box.
        /// </summary>
        /// <param name="title">Title of the dialog box</param>
        /// <param name="description">Description of the message</param>
        /// <param name="imageText">The image header text of the dialog box</param>
        /// <param name="imageName">The name of the image header</param>
        /// <param name="questionWithImage">Is there a image header or not</param>
        /// <returns></returns>
        public DialogResult showDialogBox(string title, string description, string imageText, string imageName,
            EDialogueType questionWithImage){
            // The using block disposes the dialog after the modal call returns its result. The
            // callers in this class ignore that result.
            using (ViewDialogue viewDialogue = new ViewDialogue(title, description, imageText, imageName, questionWithImage)){
                return viewDialogue.ShowDialog();
            }
        }

        private void emailHiredPilottextBox_KeyDown(object sender, KeyEventArgs e){
            // Handled plus SuppressKeyPress stop Enter from reaching the text box itself. An ICAO
            // containing an apostrophe is refused, and empty text does nothing.
            if (e.KeyData == Keys.Return){
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (emailHiredPilottextBox.Text.Contains("'")){
                    showDialogBox("Manager", "Invalid ICAO", "", "", EDialogueType.Info);
                } else{
                    if (emailHiredPilottextBox.Text != ""){
                        (int cost, int dist) = _presenter.CalculateMovingFACost(emailHiredPilottextBox.Text, Id);
                        // Shown raw, so a cost of 1500 over 320 nm displays "$1500" and "320n.m.".
                        // The combo path formats the cost with NumberToStringDollar instead.
                        moveCostLabel.Text = "$"+cost;
                        distanceLabel.Text = dist+"n.m.";
                    }
                }
            }
        }

        private void comboBoxPlaneLocations_SelectedValueChanged(object sender, EventArgs e){
            
            // Split always returns at least one element, so locInfo[0] is the ICAO before the
            // first colon, or the whole text when there is no colon.
            string[] locInfo = comboBoxPlaneLocations.Text.Split(':');
            if(locInfo.Length != 0){
                (int cost, int dist) = _presenter.CalculateMovingFACost(locInfo[0], Id);
                moveCostLabel.Text = Convertion.NumberToStringDollar(cost);
                distanceLabel.Text = dist+"n.m.";
            }
        }

        /// <summary>
        /// Confirms the typed ICAO. It applies the same apostrophe check as the Enter key but does
        /// not require a price to have been computed first. The panel closes only after a move
        /// request is sent.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e){
               if (emailHiredPilottextBox.Text.Contains("'")){
                   showDialogBox("Flight attendant", "Invalid ICAO", "", "", EDialogueType.Info);
               } else{
                   if (emailHiredPilottextBox.Text != ""){
                       _presenter.MoveFAToNewLocation(emailHiredPilottextBox.Text, this.Id);
                       moveStaffPanel.Visible = false;
                   } else{
                       showDialogBox("Flight attendant", "You must enter an airport ICAO", "", "", EDialogueType.Info);
                   }
               }
        }

        /// <summary>
        /// Confirms the selected plane's airport, taking the part before the colon as the ICAO.
        /// </summary>
        private void moveToPlaneLocationPB_Click(object sender, EventArgs e){
            if(comboBoxPlaneLocations.Text != ""){
                string[] locInfo = comboBoxPlaneLocations.Text.Split(':');
                if(locInfo.Length != 0){
                    _presenter.MoveFAToNewLocation(locInfo[0], Id);
                    moveStaffPanel.Visible = false;
                }
            } else{
                showDialogBox("Flight attendant", "You must select an aricraft place", "", "", EDialogueType.Info);
            }
        }

        /// <summary>
        /// Closes the move panel without moving the FA.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e){
            moveStaffPanel.Visible = false;
        }
        
        /// <summary>
        /// Shows the info panel only when a staff entry exists, while leaving always hides it.
        /// </summary>
        private void avatarPanel_MouseEnter(object sender, EventArgs e) {
            if (staffFAItem != null) {
                _presenter.ShowFAInfoPanel(staffFAItem);
            }
        }
        private void avatarPanel_MouseLeave(object sender, EventArgs e) {
            _presenter.HideFAInfoPanel();
           
        }

        private void linearGauge1_Load(object sender, EventArgs e) {

        }
    }
}
