/*
 * Drives the airline management screen. It shows the player's airline name, logo, satisfaction bar
 * and weekly cost, the details of a selected hub, and the list of that hub's lines. It is the
 * passive view of an IPanelAirlinePresenter: the presenter is assigned once and then pushes data
 * in through SetAirline, ShowHubInfos and ShowFBOLines, while clicks and tooltip registration are
 * routed back to it. SetAirline and ShowHubInfos re-run themselves through Invoke when they are
 * called from a non-UI thread. Run must come after Presenter is assigned, because tooltips are
 * registered only when a presenter exists.
 */
using CodeArtEng.Gauge;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using LiveCharts.Wpf;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Item;
using Garlario.Presentation;
using Garlario.Properties;
using Garlario.ui.common;
using Garlario.ui.components;
using RandomNameGen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Documents;
using System.Windows.Forms;
using XComponent.SliderBar;

namespace Garlario.ui.panels
{
    public partial class AirlinePanel : UserControl, IPanelAirline, IView<IPanelAirlinePresenter>
    {
        /// <summary>
        /// Backing field for Presenter. It stays null until the first assignment, and every
        /// presenter call in this class goes through it.
        /// </summary>
        private IPanelAirlinePresenter _presenter;
        /// <summary>
        /// Edit-mode flag for the line settings panel. ShowHubInfos resets it to false each time a
        /// hub is displayed.
        /// </summary>
        private bool isEditionMode = false;
        private double satisfactionRate;
        private EManageAirlineStock managementStockPanelMode;
        private int sharedPlaneLiveryID;

        /// <summary>
        /// Designer-managed control fields follow. They are created by InitializeComponent, which
        /// the constructor runs before any of them is touched.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lineNumberLabel;
        private System.Windows.Forms.PictureBox CashPictureBox;
        private System.Windows.Forms.Label rentPriceLabel;
        private System.Windows.Forms.PictureBox removeFBOPictureBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox PBWIs;
        private System.Windows.Forms.PictureBox PBmag;
        private System.Windows.Forms.PictureBox pbMec;
        private System.Windows.Forms.Label caviarLabel;
        private System.Windows.Forms.Label wiskeyLabel;
        private System.Windows.Forms.Label magazineLabel;
        private System.Windows.Forms.Label mechanicalsLabel;
        private System.Windows.Forms.PictureBox runwayILSPictureBox;
        private System.Windows.Forms.PictureBox runwayHardPictureBox;
        private System.Windows.Forms.PictureBox runwayLightPictureBox;
        private System.Windows.Forms.PictureBox runwayFuelPictureBox;
        private System.Windows.Forms.Panel LinePanel;
        private System.Windows.Forms.Label catLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel lineButtonsPanel;
        private System.Windows.Forms.PictureBox removeLinePictureBox;
        private System.Windows.Forms.PictureBox editFBOPictureBox;
        private System.Windows.Forms.PictureBox addLinePictureBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView linesDatagridview;
        private System.Windows.Forms.Label runwayLabel;
        private System.Windows.Forms.Label longestLabel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label altitudeLabel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel serachPanel;
        private System.Windows.Forms.PictureBox addFBOPictureBox;
        private System.Windows.Forms.PictureBox SearchMarketPictureBox;
        private System.Windows.Forms.Panel fboLineSettingsPanel;
        private System.Windows.Forms.ComboBox fboTypeComboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox fboArrivalTextBox;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox closePictueBox;
        private System.Windows.Forms.PictureBox validatePictureBox;
        private System.Windows.Forms.TextBox IdtextBox;
        private System.Windows.Forms.Panel newAirlinePanel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox LogoPictureBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.TextBox airlineNameTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox previousModePictureBox;
        private System.Windows.Forms.PictureBox nextModePictureBox;
        private System.Windows.Forms.PictureBox validateNewAirlinePictureBox;
        private System.Windows.Forms.Label nameFBOlabel;
        private System.Windows.Forms.Panel hubPanel;
        private System.Windows.Forms.PictureBox logoAirlinepictureBox;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label AirlineName;
        private System.Windows.Forms.Panel mapPanel;
        private System.Windows.Forms.Label satisfactionRateLabel;
        private System.Windows.Forms.TextBox fboDepartureTextBox;
        private System.Windows.Forms.Panel ManageStocksPanel;
        private System.Windows.Forms.PictureBox stockTypePB;
        private System.Windows.Forms.Label valueLabel;
        private System.Windows.Forms.PictureBox StockValidate;
        private XComponent.SliderBar.MACTrackBar JaugeTrackBar;
        private System.Windows.Forms.Label maintenanceTitlePanel;
        private System.Windows.Forms.PictureBox closePictureBox;
        private System.Windows.Forms.Label ICAOFboToSeachLabel;
        private System.Windows.Forms.Panel NoKey;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel gamePlayPanel;
        private System.Windows.Forms.Label labelHiredPilotDescription;
        private System.Windows.Forms.PictureBox pictureBoxHiredPilots;
        private System.Windows.Forms.LinkLabel linkLabelHiredPilot;
        /// <summary>
        /// These cargo indicators and the ICAO search box are public, so code outside the panel can
        /// reach them. ShowHubInfos hides all four indicators and then re-shows them from the cargo
        /// of the planes at the hub.
        /// </summary>
        public System.Windows.Forms.PictureBox hasMechanicalsPictureBox;
        public System.Windows.Forms.PictureBox hasMagazinesPictureBox;
        public System.Windows.Forms.PictureBox hasWhyskeyPictureBox;
        public System.Windows.Forms.PictureBox hasCaviarPictureBox;
        public System.Windows.Forms.TextBox ICAOFboToSeachTextBox;
        private System.Windows.Forms.Panel hubStockPanel;
        private System.Windows.Forms.Panel airlineInfoPanel;
        private Garlario.ui.common.ColorProgressBar repProgressBar;
        private System.Windows.Forms.PictureBox totalCostAirlinePictureBox;
        private System.Windows.Forms.Label totalCostAirlineLabel;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel airlineEditPanel;
        private System.Windows.Forms.PictureBox closeAirlineEditPanel;
        private System.Windows.Forms.PictureBox moveToHelpPictureBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox previousEdit;
        private System.Windows.Forms.PictureBox nextEdit;
        private System.Windows.Forms.PictureBox logoEdit;
        private System.Windows.Forms.TextBox editAirlineNameTextBox;
        private System.Windows.Forms.PictureBox validateEditButton;
        private System.Windows.Forms.TableLayoutPanel hubInoTableLayoutPanel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox mapSatPictureBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel informationPanel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.PictureBox ElenaPB;
        private System.Windows.Forms.CheckBox neverShowAgaincheckBox;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBoxReturnLine;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox OptionJobSHaring;
        private System.Windows.Forms.Panel jobSharingPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.DataGridView jobsDatagridview;
        private System.Windows.Forms.PictureBox sharingJobbtn;
        private System.Windows.Forms.PictureBox removeOnlineJobPB;
        private System.Windows.Forms.PictureBox refreshOnlineJobsPB;
        private System.Windows.Forms.PictureBox airlineJobsPb;
        private System.Windows.Forms.Panel noJobPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel SharingPlanePanel;
        private System.Windows.Forms.PictureBox moveToPlaneLocationPB;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.PictureBox planePB;
        private System.Windows.Forms.ComboBox comboBoxPlaneLocations;
        private Garlario.ui.components.GMAP gmap1;

        /// <summary>
        /// Write-once presenter. A later assignment is silently ignored while a presenter is
        /// already set, so a view cannot be rebound to a second presenter.
        /// </summary>
        public IPanelAirlinePresenter Presenter { 
            get=>_presenter; 
            set { if(_presenter==null) _presenter = value; }
        }

        /// <summary>
        /// Exposes the embedded map control. The constructor sizes it, and presenter calls such as
        /// SetMapView act on the map through it.
        /// </summary>
        public GMAP GMap => gmap1;



        /// <summary>
        /// Typed to ItemFBOLine before any items exist, so a bound grid can know the row schema
        /// while the list is empty. ShowFBOLines clears it and then refills it.
        /// </summary>
        private BindingSource bindingSource = new BindingSource { DataSource = typeof(ItemFBOLine) };
        /// <summary>
        /// Same typed-empty pattern as bindingSource, but for shared online jobs.
        /// </summary>
        private BindingSource bindingSourceJS = new BindingSource { DataSource = typeof(ItemJobShared) };
        /// <summary>
        /// List of shared jobs that starts empty.
        /// </summary>
        private List<ItemJobShared> unfilteredJobs = new List<ItemJobShared>();

        /// <summary>
        /// Logo index, starting at 1.
        /// </summary>
        private int currentLogo = 1;

        /// <summary>
        /// Starts as an empty Airline so the field is non-null before SetAirline stores the real
        /// airline.
        /// </summary>
        private Airline currentAirline = new Airline();

        /// <summary>
        /// Map imagery toggle state, starting true. The round mapSatPictureBox shaped in the
        /// constructor is the control that sits alongside it.
        /// </summary>
        private bool mapSat = true;

        //ICAO sort
        string sortColumn = "";
        /// <summary>
        /// Together these hold the current sort state of the lines list: no column chosen yet, and
        /// ascending order.
        /// </summary>
        bool sortAscending = true;

        /// <summary>
        /// Builds the controls, then shapes some of them and sizes the map. Region shaping depends
        /// on the controls' final Width and Height, so it must run after InitializeComponent.
        /// </summary>
        public AirlinePanel()
        {
            InitializeComponent();

            // Clips both logo boxes to rounded rectangles with 25-pixel corner ellipses. The
            // region is created by the GDI CreateRoundRectRgn import declared further down.
            LogoPictureBox.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, LogoPictureBox.Width, LogoPictureBox.Height, 25, 25));
            logoAirlinepictureBox.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, logoAirlinepictureBox.Width, logoAirlinepictureBox.Height, 25, 25));

            GraphicsPath gp = new GraphicsPath();

            // Clips the map toggle to an ellipse. The bounds are Width - 1 and Height - 1 so the
            // shape fits inside the control's pixel grid; for a 40x40 box the ellipse spans 0..39.
            gp = new GraphicsPath();
            gp.AddEllipse(0, 0, mapSatPictureBox.Width - 1, mapSatPictureBox.Height - 1);
            mapSatPictureBox.Region = new Region(gp);

            // Registers the clickable picture boxes with the shared cursor manager, so they behave
            // like buttons on hover.
            CursorManager.RegisterButton(pictureBox10);
            CursorManager.RegisterButton(removeFBOPictureBox);
            CursorManager.RegisterButton(closePictueBox);
            CursorManager.RegisterButton(validatePictureBox);
            CursorManager.RegisterButton(SearchMarketPictureBox);
            CursorManager.RegisterButton(addFBOPictureBox);
            CursorManager.RegisterButton(addLinePictureBox);
            CursorManager.RegisterButton(editFBOPictureBox);
            CursorManager.RegisterButton(removeLinePictureBox);
            CursorManager.RegisterButton(validateNewAirlinePictureBox);
            CursorManager.RegisterButton(previousModePictureBox);
            CursorManager.RegisterButton(nextModePictureBox);

            // Passes the map panel's height first and its width second, in that order.
            GMap.SetSize(mapPanel.Height, mapPanel.Width);
        }

        /// <summary>
        /// Rebuilds the bound list of hub lines from scratch. Each line is kept only if both its
        /// departure airport and its arrival airport resolve for the given simulator flag; a line
        /// whose airport cannot be found is removed from storage instead of being shown. An empty
        /// list simply leaves the binding cleared.
        /// </summary>
        public void ShowFBOLines(List<FBOLine> FBOLines, bool isMsfs24)
        {       
            // Clearing first means stale rows from a previously selected hub never mix with the
            // new ones.
            bindingSource.Clear();

            if(FBOLines.Count>0)
            {
                foreach(var fboLine in FBOLines)
                {
                    // Both ends are looked up with the same isMsfs24 flag, so a line is checked
                    // against the airport set of the current simulator only.
                    Airport FBO = Airport.GetAirport(fboLine.FBO, isMsfs24);
                    Airport Arrival = Airport.GetAirport(fboLine.Arrival, isMsfs24);

                    if(FBO != null && Arrival!=null)
                    {
                        ItemFBOLine itemFboLine = new ItemFBOLine(fboLine, isMsfs24);                        
                        bindingSource.Add(itemFboLine);                       
                    }
                    else
                    {
                        fboLine.Remove(); // Airport not existing anymore
                    }
                }
            }
            
            
        }

        /// <summary>
        /// Only currentFBO is read here. The departure text box gets its ICAO code, or becomes
        /// empty when no hub is selected; the fbos list is not consulted.
        /// </summary>
        public void populatefboDepartureComboBox(List<FBO> fbos, FBO currentFBO)
        {
            if (currentFBO == null)
            {
                fboDepartureTextBox.Text = "";
            }
            else
            {
                fboDepartureTextBox.Text = currentFBO.ICAO;
            }
        }
        /// <summary>
        /// Fills the hub detail area for the given hub, or resets every field to empty or zero when
        /// there is no hub or it has no airport data. Either way it ends by leaving edit mode and
        /// hiding the line settings panel, so a half-edited line form never stays open across hub
        /// changes.
        /// </summary>
        public void ShowHubInfos(FBO fbo)
        {
            // Called from a non-UI thread, it re-invokes itself synchronously on the UI thread and
            // returns, so all control updates below happen on the owning thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { ShowHubInfos(fbo); }));
                return;
            }
            if (fbo != null && fbo.AirportFBO != null)
            {
                // Line buttons appear only for a valid hub; the else branch hides them, so no line
                // can be added or edited without a selected hub.
                lineButtonsPanel.Visible = true;

                ICAOFboToSeachLabel.Text = fbo.ICAO;
                fboDepartureTextBox.Text = fbo.ICAO;
                nameFBOlabel.Text = fbo.AirportFBO.Name;
                catLabel.Text = fbo.AirportFBO.GetCategoryString();
                // Shows used capacity over the category limit. For example, 3 existing lines and a
                // limit of 5 from getFBOLineMax display as "3/5".
                lineNumberLabel.Text = fbo.GetLines().Count().ToString() +"/"+ getFBOLineMax(fbo.AirportFBO.GetCategory());
                // Counts all runways, hard plus soft, so an airport with 2 hard runways and 1 soft
                // runway shows 3.
                runwayLabel.Text = (fbo.AirportFBO.HardRunways + fbo.AirportFBO.SoftRunways).ToString();
                longestLabel.Text = fbo.AirportFBO.RunwayLenghtMax.ToString();
                altitudeLabel.Text = fbo.AirportFBO.Altitude.ToString();
                rentPriceLabel.Text = Convertion.NumberToStringDollar(fbo.Renting) + "/week";
                caviarLabel.Text = fbo.DeluxeVIP.ToString();
                wiskeyLabel.Text = fbo.DeluxeAirline.ToString();
                magazineLabel.Text = fbo.DeluxePAX.ToString();
                mechanicalsLabel.Text = fbo.Mechanicals.ToString();

                // These setters swap the facility icons between their OK and KO images. HardRunway
                // is true as soon as at least one hard runway exists.
                Light = fbo.AirportFBO.Night;
                Ils = fbo.AirportFBO.Ils;
                Fuel = fbo.AirportFBO.Fuel;
                HardRunway = fbo.AirportFBO.HardRunways > 0;
                // All four cargo indicators are hidden first, so one left visible by the previous
                // hub cannot persist when no plane here carries that good.
                hasMechanicalsPictureBox.Visible = false;
                hasCaviarPictureBox.Visible = false;
                hasMagazinesPictureBox.Visible = false;
                hasWhyskeyPictureBox.Visible = false;

                // Scans the cargo of every plane the presenter reports at this hub. An indicator
                // turns on if any plane carries the matching good id, and goods with other ids are
                // ignored.
                var planesHere = _presenter.GetPlanesATFBO();
                if (planesHere != null && planesHere.Count>0)
                {
                    foreach (var plane in planesHere)
                    {
                        var cargos = Cargo.GetPlaneCargo(plane.Id);
                        foreach (var cargo in cargos)
                        {
                            if (cargo.Good.Id == 9) // mechanical
                            {
                                hasMechanicalsPictureBox.Visible = true;
                            }
                            else if(cargo.Good.Id ==8) // caviar
                            {
                                hasCaviarPictureBox.Visible = true;
                            }
                            else if(cargo.Good.Id == 18) // whisky
                            {
                                hasWhyskeyPictureBox.Visible = true;
                            }
                            else if (cargo.Good.Id == 12) // magazine
                            {
                                hasMagazinesPictureBox.Visible = true;
                            }
                        }
                        
                    }
                }
                // Centers the map on the hub airport at zoom level 9, through the presenter.
                _presenter.SetMapView(fbo.AirportFBO.Location, 9);

            }
            else
            {
                // Reset branch: the same fields as above are blanked or zeroed, and all facility
                // icons are set to their KO images.
                lineButtonsPanel.Visible = false;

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
            }
            isEditionMode = false;
            visibilityFBOLinePanel(false);


        }

        

        /// <summary>
        /// Forwards the request to the presenter, which is expected to push the result back through
        /// SetAirline.
        /// </summary>
        public void getAirlineInfos()
        {
            _presenter.getAirlineInfos();
        }

        /// <summary>
        /// Write-only property used only to pick the ILS icon. Each set assigns a new Bitmap copied
        /// from the resource image.
        /// </summary>
        public bool Ils {
            set {
                if (value)
                    runwayILSPictureBox.Image = new Bitmap(Resources.brieffing_runway_ils_oK);
                else
                    runwayILSPictureBox.Image = new Bitmap(Resources.brieffing_runway_ils_ko);
            }
        }
        /// <summary>
        /// Write-only icon switch for hard-runway availability. It works the same way as Ils.
        /// </summary>
        public bool HardRunway
        {
            set {
                if (value)
                    runwayHardPictureBox.Image = new Bitmap(Resources.brieffing_runway_hard_oK);
                else
                    runwayHardPictureBox.Image = new Bitmap(Resources.brieffing_runway_hard_ko);
            }
        }

        /// <summary>
        /// Write-only icon switch for runway lighting. It is driven by the airport's Night value.
        /// </summary>
        public bool Light {
            set {
                if (value)
                    runwayLightPictureBox.Image = new Bitmap(Resources.brieffing_runway_light_oK);
                else
                    runwayLightPictureBox.Image = new Bitmap(Resources.brieffing_runway_light_ko);
            }
        }

        /// <summary>
        /// Write-only icon switch for fuel facilities at the airport.
        /// </summary>
        public bool Fuel
        {
            set
            {
                if (value)
                    runwayFuelPictureBox.Image = new Bitmap(Resources.brieffing_runway_fuel_oK);
                else
                    runwayFuelPictureBox.Image = new Bitmap(Resources.brieffing_runway_fuel_ko);
            }
        }

        /// <summary>
        /// Registers every tooltip through the presenter. The whole method does nothing while no
        /// presenter is assigned, so it must be called after Presenter is set.
        /// </summary>
        public void Run()
        {
            if (_presenter != null)
            {

                _presenter.SetTooltip(totalCostAirlinePictureBox, "Hubs total cost per week", ELogType.Info);
                _presenter.SetTooltip(pictureBox10, "Delete your Airline", ELogType.Info);
                _presenter.SetTooltip(removeFBOPictureBox, "Delete the selected hub", ELogType.Info);

                _presenter.SetTooltip(runwayILSPictureBox, "This airport has runway with ILS", ELogType.Info);
                _presenter.SetTooltip(runwayLightPictureBox, "This airport has runway with lights", ELogType.Info);
                _presenter.SetTooltip(runwayHardPictureBox, "This airport has hard runway", ELogType.Info);
                _presenter.SetTooltip(runwayFuelPictureBox, "This airport has fuel facilities", ELogType.Info);

                _presenter.SetTooltip(pictureBox1, "Caviar upgrades your VIP passengers to Deluxe VIP and will bring in more money. Goods added to the hub are automatically used when generating lines.", ELogType.Info);
                _presenter.SetTooltip(pbMec, "Mechanical parts stocked at this hub are used to auto repair your aircraft if your manager has the repair bonus.", ELogType.Info);
                _presenter.SetTooltip(PBmag, "Magazines upgrade your Passenger jobs to Deluxe Passenger and will bring in more money. Goods added to the hub are automatically used when generating lines.", ELogType.Info);
                _presenter.SetTooltip(PBWIs, "Whisky upgrades your Airliner passengers to Deluxe Airliner and will bring in more money. Goods added to the hub are automatically used when generating lines.", ELogType.Info);

                _presenter.SetTooltip(pictureBox3, "Hub line departure airport", ELogType.Info);
                _presenter.SetTooltip(pictureBox4, "Hub line arrival airport (you do not have to own a hub at this location)", ELogType.Info);
                _presenter.SetTooltip(pictureBox5, "Hub line job type", ELogType.Info);

                // The "\r" inside these strings breaks the tooltip text onto separate lines.
                _presenter.SetTooltip(addLinePictureBox, "Add a new line to this hub that will generate jobs from the chosen specifications.\r " +
                    "These jobs will be in the mission panel (They will be tagged with your airline logo)", ELogType.Info);
                _presenter.SetTooltip(editFBOPictureBox, "Edit the selected Line", ELogType.Info);
                _presenter.SetTooltip(removeLinePictureBox, "Delete the selected Line", ELogType.Info);

                _presenter.SetTooltip(SearchMarketPictureBox, "Search for an airport by ICAO on the map", ELogType.Info);
                _presenter.SetTooltip(addFBOPictureBox, "Add the selected airport as a hub\rYou must have the money for the first week renting cost", ELogType.Info);

                _presenter.SetTooltip(pictureBox2, "Edit your airline name and logo", ELogType.Info);
                _presenter.SetTooltip(moveToHelpPictureBox, "Enter new name and/or select logo", ELogType.Info);

                _presenter.SetTooltip(airlineJobsPb, "Manage airline jobs online, from here you can share your airline jobs and get the reward when someone completes it", ELogType.Info);
                _presenter.SetTooltip(refreshOnlineJobsPB, "Refresh shared jobs status", ELogType.Info);
                _presenter.SetTooltip(sharingJobbtn, "Share the selected job online. If someone completes it, you will both get the reward", ELogType.Info);
                _presenter.SetTooltip(OptionJobSHaring, "Switch to online jobs management", ELogType.Info);

                _presenter.SetTooltip(pictureBox12, "Select a plane to share with the mission (optional)\r" +
                    "-The list will show planes fitting your mission pax/weight and mission type (you cannot share a Cessna 152 with a VIP mission\r" +
                    "-The plane you share will be still availaible for you\r" +
                    "-You can share a plane for multiple missions" , ELogType.Info);
            }
        }

        /// <summary>
        /// Turns a satisfaction fraction into a clamped percentage for the progress bar and its
        /// colour. For example, 0.734 becomes 73.4: the bar gets 73 and turns Green. A value of 1.3
        /// clamps to 100 and turns LightGreen, and -0.2 clamps to 0 and turns Red.
        /// </summary>
        private void setRepSlider(double value)
        {
            var val2 = value * 100;
            if (val2 < 0)
                val2 = 0;
            if (val2 > 100)
                val2 = 100;
            // The tooltip shows the clamped percentage, which may have decimals, such as 73.4%.
            _presenter.SetTooltip(repProgressBar, $"Airline customers satisfaction rate: {val2}%\r High satisfaction increase your clients and job rewards", ELogType.Info);
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
            // neighbour, so 72.5 gives 72 and 73.5 gives 74.
            repProgressBar.Value = Convert.ToInt32(val2);
            // The label shows the raw unclamped fraction, such as 0.734, not the percentage used
            // by the bar.
            satisfactionRateLabel.Text = value.ToString();
            // The colour bands are contiguous after clamping: below 25 Red, 25 to 50 Orange, 50 to
            // 60 Yellow, 60 to 70 YellowGreen, 70 to 80 Green, 80 to 100 LightGreen.
            if(val2 < 25)
            {
                repProgressBar.BarColor = System.Drawing.Color.Red;
            }else if(val2>=25 && val2<50)
            {
                repProgressBar.BarColor = System.Drawing.Color.Orange;
            }
            else if (val2 >=50 && val2 <60)
            {
                repProgressBar.BarColor = System.Drawing.Color.Yellow;
            }
            else if (val2 >= 60 && val2 < 70)
            {
                repProgressBar.BarColor = System.Drawing.Color.YellowGreen;
            }
            else if (val2 >= 70 && val2 < 80)
            {
                repProgressBar.BarColor = System.Drawing.Color.Green;
            }
            else if (val2 >= 80 && val2 <= 100)
            {
                repProgressBar.BarColor = System.Drawing.Color.LightGreen;
            }
        }

        /// <summary>
        /// Shows the given airline and computes its weekly cost. A null airline leaves the panel
        /// untouched, so the new-airline panel stays as it was.
        /// </summary>
        public void SetAirline(Airline airline, int playerId, bool isMsfs24)
        {
            if (InvokeRequired)
            {
                // Marshals to the UI thread in the same way as ShowHubInfos.
                Invoke(new MethodInvoker(() => { SetAirline(airline, playerId, isMsfs24); }));
                return;
            }
            if (airline != null)
            {
                currentAirline = airline;
                // An existing airline hides the creation panel.
                newAirlinePanel.Visible = false;
                // The logo is looked up by resource name from airline.Logo. Both picture boxes get
                // their own Bitmap copy, and the name is kept in Tag so the selected logo can be
                // read back later.
                logoAirlinepictureBox.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject(airline.Logo));
                LogoPictureBox.Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject(airline.Logo));
                LogoPictureBox.Tag = airline.Logo;
                AirlineName.Text = airline.Name;
                int totalCost = 0;

                // Feeds the bar with the airline's satisfaction fraction. See setRepSlider for the
                // clamping and colour bands.
                setRepSlider(airline.SatisfactionRate);

                // Sums weekly rent over all hubs of this airline for the current simulator flag.
                var FBOs = FBO.getAllFBO(airline.Id, isMsfs24);
                foreach (var fbo in FBOs)
                {
                    totalCost += fbo.Renting;
                    var manager = fbo.GetManagerAtThisFBO();
                }

                // Total cost of hubs and managers
                var managers = StaffManager.GetAllStaffManagers(playerId);
                // Adds each staff manager's weekly rent for the player. For example, two hubs at
                // 1000 and 1500 plus one manager at 500 give 3000, which is then formatted as
                // dollars with "/week".
                foreach (var manager in managers)
                    totalCost += manager.AiManager.Renting;

                totalCostAirlineLabel.Text = Convertion.NumberToStringDollar(totalCost) + "/week";
            }

        }

        /// <summary>
        /// Declares the GDI function that returns a region handle for a rounded rectangle. Its
        /// arguments are the left, top, right and bottom edges followed by the width and height of
        /// the corner ellipse, and the constructor wraps the handle with Region.FromHrgn.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect,
            int nTopRect,
            int nRightRect,
            int nBottomRect,
            int nWidthEllipse,
            int nHeightEllipse
        );

        /// <summary>
        /// Hub removal is handled entirely by the presenter, which works on the hub it tracks as
        /// selected.
        /// </summary>
        private void removeFBOPictureBox_Click(object sender, EventArgs e)
        {
            _presenter.RemoveFBO();
        }

        private void longestLabel_Click(object sender, EventArgs e)
        {

        }

        private void rentPriceLabel_Click(object sender, EventArgs e)
        {

        }
    }
}
