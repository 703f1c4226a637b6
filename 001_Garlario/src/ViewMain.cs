/*
 * Hosts the borderless main window. It stacks every screen panel in one client area and shows them
 * on request. It draws and hit-tests its own caption and resize grip, and it places floating
 * pickers, tooltips and right-click menus near the cursor. It owns a SimconnectManager: Connect
 * sets it up with the window handle and scTimer, each timer tick calls Request, and messages with
 * id 0x0402 that reach DefWndProc go to ReceiveMessage. User actions flow to the
 * IViewMainPresenter, which has to be assigned before the form loads because Load and Shown call
 * it. Window size is saved through UpdateMainWindowSize as "m", "n" or "width,height" and is
 * restored by SetMainWindowSize.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using Garlario.ui.components;
using Garlario.ui.panels;
using Garlario.ui.panels.mission;
using Garlario.Util;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Garlario
{
    /// <summary>
    /// With FormBorderStyle.None the system draws no frame, so moving, resizing and the title-bar
    /// buttons are rebuilt here through WndProc, OnPaint, the MouseDown handler and three picture
    /// boxes.
    /// </summary>
    public class ViewMain : Form, IViewMain
    {
        // user32.dll

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        // constants
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// HT_CAPTION is both sent with WM_NCLBUTTONDOWN in ViewMain_MouseDown and returned from
        /// WndProc hit-testing, so both paths make the point under the mouse act like a title bar.
        /// </summary>
        public const int HT_CAPTION = 0x2;
        /// <summary>
        /// Side of the square resize grip in the bottom-right client corner; OnPaint draws it and
        /// WndProc hit-tests it with this same value, so the drawn area and the active area match.
        /// </summary>
        private const int cGrip = 16;
        /// <summary>
        /// Height of the top client band that WndProc reports as caption, so dragging anywhere in
        /// the top 32 pixels moves the window.
        /// </summary>
        private const int cCaption = 32;

        // fin user32.dll
        private IViewMainPresenter _presenter;

        /// <summary>
        /// Pilot selection de panel .
        /// </summary>

        private CrewSelectionPanel pilotSelectionPanel;
        /// <summary>
        /// Together with pilotSelectionPanel, holds the floating crew picker that is currently in
        /// Controls, or null; the Remove methods take the picker out and clear the field, so the
        /// next Add never stacks a second one.
        /// </summary>
        private CrewSelectionPanel copilotSelectionPanel;
        /// <summary>
        /// The single NfTooltip on screen; AddTootip replaces it and RemoveTooltip clears it.
        /// </summary>
        private NfTooltip tooltip;
        /// <summary>
        /// Created with the form and never replaced; Connect, Disconnect, the timer, DefWndProc and
        /// the 3D-object and text methods all act on this one instance.
        /// </summary>
        private readonly SimconnectManager scm = new SimconnectManager();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblArea;
        public Garlario.ui.panels.Menu menu1;
        public Header header1;
        private System.Windows.Forms.Button simconnect_btn;
        /// <summary>
        /// Interval is 300 ms in InitializeComponent. This form only hands the timer to scm.Init
        /// and never starts it itself; each Tick calls scm.Request.
        /// </summary>
        private System.Windows.Forms.Timer scTimer;
        public HangarPanel hangarPanel1;
        public BrieflingPanel brieflingPanel1;
        public MissionPanel missionPanel1;
        public PlaneSlider planeSlider1;
        public GoodMarketPanel goodMarketPanel1;
        public CareerPanel careerPanel1;
        public FBOSlider fboSlider1;
        public AirlinePanel airlinePanel1;
        public FinancePanel financePanel1;
        public logPanel logPanel1;
        public PlaneMarketPanel planeMarketPanel1;
        public StaffPanel staffPanel1;
        public SettingsPanel settingsPanel1;
        private System.Windows.Forms.PictureBox quitPictureBox;
        private System.Windows.Forms.PictureBox minimizePictureBox;
        public CampaignPanel campaignPanel1;
        public QualificationPanel qualificationPanel1;
        /// <summary>
        /// Docked to fill the form, added near the front of the z-order and left visible by the
        /// designer, so it covers every panel from start-up until HideLoadingPanel runs.
        /// </summary>
        private System.Windows.Forms.Panel loadingPanel;
        private System.Windows.Forms.PictureBox splashPictureBox;
        private System.Windows.Forms.Label loadingLabel;
        public StorePanel storePanel1;
        private System.Windows.Forms.PictureBox maximizePictureBox;
        public FreelancePanel freelancePanel1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        /// <summary>
        /// A reused floating label for airport hover text, positioned by ShowAirportToolTip; unlike
        /// an NfTooltip it is never removed from Controls, only hidden.
        /// </summary>
        private System.Windows.Forms.Panel panelAirportTooltip;
        private System.Windows.Forms.Label tooltipTLbl;

        /// <summary>
        /// Write-once: the setter stores a value only while _presenter is still null, so any later
        /// assignment is ignored, and assigning null leaves the slot open.
        /// </summary>
        public IViewMainPresenter Presenter
        {
            get
            {
                return _presenter;
            }

            set
            {
                if (_presenter == null)
                {
                    _presenter = value;
                }
            }
        }
        
        /// <summary>
        /// Borderless, double-buffered and redrawn on every resize, so the grip painted in OnPaint
        /// follows the bottom-right corner instead of leaving stale pixels behind.
        /// </summary>
        public ViewMain()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.None;
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public void Run()
        {
            // Application.Run blocks the calling thread and runs the message loop until this form
            // closes.
            Application.Run(this);
        }

        /// <summary>
        /// Marshals to the UI thread with a synchronous Invoke and re-enters itself, the pattern
        /// most methods here follow. The balloon always uses ToolTipIcon.Info, and time is its
        /// timeout in milliseconds.
        /// </summary>
        public void NotifyIcon(string title, string text, string icon, int time)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { NotifyIcon(title, text, icon, time); }));
                return;
            }
            // Mono closes the open balloon inside ShowBalloonTip; on a disposed icon the call
            // fails there, where Windows skips the balloon.
            try
            {
                notifyIcon1.ShowBalloonTip(time, title, text, ToolTipIcon.Info);
            }
            catch (NullReferenceException)
            {
            }
            notifyIcon1.Text = "GarlaRio";

        }

        /// <summary>
        /// Does nothing when scm is already connected. Otherwise, if IsNull reports true, it stores
        /// the controller and calls Init with this window's handle and scTimer; an
        /// ObjectDisposedException or COMException from that is logged and not rethrown. If IsNull
        /// is false while not connected, it logs and closes the connection, and Init is not tried
        /// in this call.
        /// </summary>
        public void Connect(IApplicationController _appController)
        {

            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { Connect(_appController); }));
                return;
            }

            if (!scm.Connected)
            {
                if (scm.IsNull())
                {
                    try
                    {
                        scm.AppController = _appController;
                        try
                        {
                            scm.Init(Handle, scTimer);
                        }
                        catch (ObjectDisposedException)
                        {
                            Logger.Log("Unable to connect to sim");
                        }
                    }
                    catch (COMException)
                    {
                        Logger.Log("Unable to connect to sim");
                    }
                }
                else
                {
                    Logger.Log("Error - try again");
                    scm.CloseConnection();
                }
            }
        }

        /// <summary>
        /// No-op when scm reports it is not connected.
        /// </summary>
        public void Disconnect()
        {
            if (scm.Connected)
            {
                scm.CloseConnection();
            }
        }

        public bool IsConnected()
        {
            return scm.Connected;
        }

        /// <summary>
        /// Messages with id 0x0402 are handled here and never reach the default window procedure;
        /// while scm reports IsNull they are dropped. Every other message goes to base unchanged.
        /// Messages arrive here through the default handling in base.WndProc.
        /// </summary>
        protected override void DefWndProc(ref Message m)
        {
            if (m.Msg == 0x0402)
            {
                if (!scm.IsNull())
                {
                    scm.ReceiveMessage();
                }
            }
            else
            {
                base.DefWndProc(ref m);
            }
        }

        /// <summary>
        /// Runs on the UI thread every 300 ms, for as long as scTimer is enabled.
        /// </summary>
        private void scTimer_Tick(object sender, EventArgs e)
        {
            scm.Request();
        }

        private void ViewMain_MouseDown(object sender, MouseEventArgs e)
        {
            // allow mov windosws
            if (e.Button == MouseButtons.Left)
            {
                // Capture is released first so the system's move loop can take the mouse; the
                // synthetic caption click then moves the window as if its title bar were dragged.
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Closes any open picker (RemoveCrewSelectionPanel removes both pilot and copilot) and
        /// places the new one near the cursor. Within 220 pixels of the right edge it starts 222
        /// pixels from that edge: with Width 1440 and cursor x 1300, 1440-1300=140 &lt; 220, so x
        /// becomes 1300-(222-140)=1218. Elsewhere it sits 30 pixels left of the cursor, and in
        /// every case 30 pixels above it.
        /// </summary>
        internal void AddCrewSelectionPanel(CrewSelectionPanel view)
        {
            RemoveCrewSelectionPanel();
            pilotSelectionPanel = view;
            Point p = PointToClient(Cursor.Position);
            if (Width - p.X < 220)
            {
                p.X -= 222 - (Width - p.X);
            }
            else
            {
                p.X -= 30;
            }
            p.Y -= 30;
            view.Location = p;
            Controls.Add(view);
            view.BringToFront();
        }

        /// <summary>
        /// Uses the same placement as AddCrewSelectionPanel, but removes only an existing copilot
        /// picker, so a pilot picker that is already open stays on screen next to it.
        /// </summary>
        internal void AddCoPilotSelectionPanel(CrewSelectionPanel view)
        {
            RemoveCoPilotSelectionPanel();
            copilotSelectionPanel = view;
            Point p = PointToClient(Cursor.Position);
            if (Width - p.X < 220)
            {
                p.X -= 222 - (Width - p.X);
            }
            else
            {
                p.X -= 30;
            }
            p.Y -= 30;
            view.Location = p;
            Controls.Add(view);
            view.BringToFront();
        }

        internal void RemoveCoPilotSelectionPanel()
        {
            if (copilotSelectionPanel != null)
            {
                Controls.Remove(copilotSelectionPanel);
                copilotSelectionPanel = null;
            }
        }

        /// <summary>
        /// Clears both pickers, not only the pilot one, so AddCrewSelectionPanel also closes an
        /// open copilot picker.
        /// </summary>
        internal void RemoveCrewSelectionPanel()
        {

            if (pilotSelectionPanel != null)
            {
                Controls.Remove(pilotSelectionPanel);
                pilotSelectionPanel = null;
            }

            if (copilotSelectionPanel != null)
            {
                Controls.Remove(copilotSelectionPanel);
                copilotSelectionPanel = null;
            }
        }

        /// <summary>
        /// Places the tooltip 30 pixels left of the cursor and 20 below it, then keeps it inside
        /// the form: negative coordinates go to 0, a right overflow pins it to the right edge, and
        /// a bottom overflow moves it above the cursor. Example with a 1440x900 form, a 200x100
        /// tooltip and the cursor at (1400, 880): the start is (1370, 900); 1370+200 &gt; 1440
        /// gives x 1240; 900+100 &gt; 900 gives y 880-120 = 760.
        /// </summary>
        internal void AddTootip(NfTooltip view)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { AddTootip(view); }));
                return;
            }
            RemoveTooltip();
            tooltip = view;
            Point p = PointToClient(MousePosition);
            Point po = p;
            po.X -= 30;
            po.Y += 20;
            if (po.X < 0)
            {
                po.X = 0;
            }

            if (po.Y < 0)
            {
                po.Y = 0;
            }

            if (po.X + view.Width > Width)
            {
                po.X = Width - view.Width;
            }

            if (po.Y + view.Height > Height)
            {
                po.Y = p.Y = p.Y - (view.Height + 20);
            }
            view.Location = po;
            Controls.Add(view);
            view.BringToFront();
            // Round runs last, once the tooltip has its parent and its final location.
            view.Round();
        }

        internal void RemoveTooltip()
        {
            if (tooltip != null)
            {
                Controls.Remove(tooltip);
                tooltip = null;
            }
        }

        /// <summary>
        /// Load runs before the form is first shown, so StartSimconnect always comes before the
        /// Loaded call in the Shown handler.
        /// </summary>
        private void ViewMain_Load(object sender, EventArgs e)
        {
            _presenter.StartSimconnect();
        }

        private void quitPictureBox_Click(object sender, EventArgs e)
        {
            // The tray icon is hidden before Close because the FormClosing handler can end the
            // process at once with Environment.Exit.
            notifyIcon1.Visible = false;
            Close();

        }

        private void minimizePictureBox_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Passes straight through to scm with no thread marshalling, unlike SendTextToMSFS.
        /// </summary>
        public void PushScValue(string simvar, string unit, double value)
        {
            scm.PushValue(simvar, unit, value);
        }


        public void SendTextToMSFS(string text)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { SendTextToMSFS(text); }));
                return;
            }
            scm.SendTextToMSFS(text);
        }

        /// <summary>
        /// speed and onGround are cast to uint; in an unchecked context a negative value wraps
        /// around, so -1 becomes 4294967295.
        /// </summary>
        public void Add3DObject(string objectTitle, EDATA_REQUEST_ID7 request, bool staticObject, Location location, int altitude, int speed, int heading, double pitch, double bank, int onGround)
        {
            scm.Add3DObject(objectTitle, request, staticObject, location, altitude, (uint)speed, heading, pitch, bank, (uint)onGround);

        }

        /// <summary>
        /// Asks for confirmation unless Windows is shutting down. OK ends the process at once with
        /// Environment.Exit(0), so no later closing events run; any other result sets e.Cancel and
        /// keeps the form open.
        /// </summary>
        private void ViewMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.WindowsShutDown)
            {
                ViewDialogue diag = new ViewDialogue("Exit", "Are you sure you want to exit Garlario?", "", "", EDialogueType.Question);
                DialogResult dialogresult = diag.ShowDialog();
                if (dialogresult == DialogResult.OK)
                {
                    Environment.Exit(0);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        internal void Remove3DObject(EScObject bannerID, EDATA_REQUEST_ID7 req)
        {
            scm.Remove3DObject(bannerID, req);
        }

        /// <summary>
        /// Shown fires once, after the first display.
        /// </summary>
        private void ViewMain_Shown(object sender, EventArgs e)
        {
            _presenter.Loaded();
        }

        /// <summary>
        /// Shows the loading label, a splash picture and the loading panel together. The picture is
        /// the resource named "splash" followed by a number from Rng.Random.Next(1, 15), and the
        /// box is clipped to a rounded region with 500-pixel corner ellipses on its 400 by 400
        /// size.
        /// </summary>
        public void ShowLoadingPanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowLoadingPanel(); }));
                return;
            }

            loadingLabel.Visible = true;
            int number = Rng.Random.Next(1, 15);

            splashPictureBox.Region = (Region.FromHrgn(CreateRoundRectRgn(0, 0, splashPictureBox.Width, splashPictureBox.Height, 500, 500)));
            // If no resource has that name, ResourceManager.GetObject returns null and the box
            // shows no image.
            splashPictureBox.Image = (System.Drawing.Bitmap)Properties.Resources.ResourceManager.GetObject("splash" + number);
            splashPictureBox.Visible = true;
            loadingPanel.Visible = true;
        }

        public void HideLoadingPanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { HideLoadingPanel(); }));
                return;
            }
            // Only the panel is hidden; the label and splash inside it stay visible, so the next
            // ShowLoadingPanel call only has to pick a new image.
            loadingPanel.Visible = false;
        }

        public void SetLoadingText(string value)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { SetLoadingText(value); }));
                return;
            }
            loadingLabel.Text = value;
        }

        /// <summary>
        /// Gdi32 call that builds the rounded region applied to splashPictureBox in
        /// ShowLoadingPanel.
        /// </summary>
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(
          int nLeftRect,
          int nTopRect,
          int nRightRect,
          int nBottomRect,
          int nWidthEllipse,
          int nHeightEllipse);

        /// <summary>
        /// Toggles between maximized and normal. Maximizing first sets MaximizedBounds to the
        /// current screen's working-area size at (0,0); restoring recenters the window. Each branch
        /// swaps the button image to show the other action and saves "m" or "n" through
        /// UpdateMainWindowSize, the same codes that SetMainWindowSize reads back.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                CenterToScreen();
                maximizePictureBox.Image = new Bitmap(Properties.Resources.maximize);
                _presenter.UpdateMainWindowSize("n");
                this.Refresh();
            }
            else
            {
                MaximizedBounds = new Rectangle(0,0,Screen.FromHandle(Handle).WorkingArea.Width, Screen.FromHandle(Handle).WorkingArea.Height);
                WindowState = FormWindowState.Maximized;
                maximizePictureBox.Image = new Bitmap(Properties.Resources.normal);
                _presenter.UpdateMainWindowSize("m");
                this.Refresh();
            }
        }

        /// <summary>
        /// Acts only while maximized; resizes in the normal state are repainted by the SizeChanged
        /// and ResizeEnd handlers.
        /// </summary>
        private void ViewMain_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                this.Refresh();
                planeSlider1.Refresh();
            }
        }

        /// <summary>
        /// ResizeEnd follows a user move or drag-resize and saves the size as "width,height", for
        /// example "1600,1000", which replaces an earlier "m" or "n".
        /// </summary>
        private void ViewMain_ResizeEnd(object sender, EventArgs e)
        {
            this.Refresh();
            planeSlider1.Refresh();

            string size = this.Width + "," + this.Height;
            _presenter.UpdateMainWindowSize(size);
        }

        /// <summary>
        /// Enforces a floor of 1440 by 900 on every size change, on top of MinimumSize. Assigning
        /// Width or Height here raises SizeChanged again, and that nested call stops changing
        /// anything once both values are at the floor. MainResize runs after the clamp, so the
        /// presenter sees the final size.
        /// </summary>
        private void ViewMain_SizeChanged(object sender, EventArgs e)
        {
            if (this.Width <= 1440)
            {
                this.Width = 1440;
            }
            if (this.Height <= 900)
            {
                this.Height = 900;
            }
            _presenter.MainResize();
            this.Refresh();
            planeSlider1.Refresh();
        }

        /// <summary>
        /// Only the size grip is painted, in the same cGrip square that WndProc reports for
        /// resizing; ResizeRedraw, set in the constructor, makes it repaint as the corner moves.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rc = new Rectangle(this.ClientSize.Width - cGrip, this.ClientSize.Height - cGrip, cGrip, cGrip);
            ControlPaint.DrawSizeGrip(e.Graphics, this.BackColor, rc);
        }

        /// <summary>
        /// Handles message id 0x84: LParam is read as a packed screen point and converted to client
        /// coordinates. The top cCaption band returns HT_CAPTION, so it drags the window, and the
        /// cGrip corner square returns 17. Any other point, and every other message, goes to base.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x84)
            {
                // unchecked stops the cast of the 64-bit LParam to int from throwing; the
                // Point(int) constructor then takes the low 16 bits as x and the high 16 bits as
                // y.
                Point pos = new Point(unchecked((int)m.LParam.ToInt64()));
                pos = this.PointToClient(pos);
                if (pos.Y < cCaption)
                {
                    m.Result = (IntPtr.Size == 4) ? new IntPtr(HT_CAPTION) : new IntPtr(HT_CAPTION);
                    return;
                }
                if (pos.X >= this.ClientSize.Width - cGrip && pos.Y >= this.ClientSize.Height - cGrip)
                {
                    m.Result = (IntPtr)17;
                    return;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Settings.Window holds "m" (maximized), "n" (normal) or "width,height". Null counts as
        /// "n". A pair is clamped to the current MaximizedBounds size once it is set. A value with a comma but not
        /// exactly two parts, or with no comma, falls back to normal. Non-numeric parts make
        /// Convert.ToInt32 throw FormatException.
        /// </summary>
        public void SetMainWindowSize(Settings settings)
        {
            string size = settings.Window ?? "n";

            if ( size == "m")
            {
                // Uses the same bounds that the maximize button sets.
                MaximizedBounds = new Rectangle(0, 0, Screen.FromHandle(Handle).WorkingArea.Width, Screen.FromHandle(Handle).WorkingArea.Height);
                WindowState = FormWindowState.Maximized;
                maximizePictureBox.Image = new Bitmap(Properties.Resources.normal);
                return;
            }
            else if (size == "n")
            {
                WindowState = FormWindowState.Normal;
                maximizePictureBox.Image = new Bitmap(Properties.Resources.maximize);
                return;
            }
            else
            {
                if (size.Contains(","))
                {
                    string[] values = size.Split(',');
                    if (values.Length == 2)
                    {
                        int width = Convert.ToInt32(values[0]);
                        int height = Convert.ToInt32(values[1]);
                       // MaximizedBounds is set only by the maximize paths. Example: "2560,1440"
                       // with bounds of 1920x1040 becomes 1920x1040.
                       if(!MaximizedBounds.IsEmpty && width > MaximizedBounds.Width) { 
                           width = MaximizedBounds.Width;
                        }
                       if (!MaximizedBounds.IsEmpty && height > MaximizedBounds.Height) {
                           height = MaximizedBounds.Height;
                        }

                        // This branch sets only the size and never WindowState; MinimumSize and
                        // the SizeChanged handler still lift anything below 1440 by 900.
                        Width = width;
                        Height = height;
                        maximizePictureBox.Image = new Bitmap(Properties.Resources.maximize);
                        return;
                    }
                    else
                    {
                        WindowState = FormWindowState.Normal;
                        maximizePictureBox.Image = new Bitmap(Properties.Resources.maximize);
                        return;
                    }
                }
                else
                {
                    WindowState = FormWindowState.Normal;
                    maximizePictureBox.Image = new Bitmap(Properties.Resources.maximize);
                }
            }
              
        }

        internal void ShowBrieffingPanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowBrieffingPanel(); }));
                return;
            }
            this.brieflingPanel1.Visible = true;
        }

        /// <summary>
        /// Hides every screen panel but leaves planeSlider1, header1 and menu1 as they are; the
        /// slider has its own Show and Hide methods. The Show methods below only turn one panel on,
        /// so switching screens needs this call first, or panels stacked at the same location stay
        /// visible together.
        /// </summary>
        internal void HideAllPanels()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { HideAllPanels(); }));
                return;
            }
            missionPanel1.Visible = false;
            hangarPanel1.Visible = false;
            brieflingPanel1.Visible = false;
            goodMarketPanel1.Visible = false;
            careerPanel1.Visible = false;
            airlinePanel1.Visible = false;
            fboSlider1.Visible = false;
            financePanel1.Visible = false;
            logPanel1.Visible = false;
            planeMarketPanel1.Visible = false;
            staffPanel1.Visible = false;
            settingsPanel1.Visible = false;
            campaignPanel1.Visible = false;
            qualificationPanel1.Visible = false;
            storePanel1.Visible = false;

            freelancePanel1.Visible = false;
        }

        internal void ShowMissionPanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowMissionPanel(); }));
                return;
            }
            this.missionPanel1.Visible = true;
        }

        internal void ShowPlaneSlider()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowPlaneSlider(); }));
                return;
            }
            this.planeSlider1.Visible = true;
        }

        internal void ShowHangarPanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowHangarPanel(); }));
                return;
            }
            this.hangarPanel1.Visible = true;
        }

        internal void ShowGoodMarketPanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowGoodMarketPanel(); }));
                return;
            }
            this.goodMarketPanel1.Visible = true;
        }

        internal void ShowCareerPanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowCareerPanel(); }));
                return;
            }
            this.careerPanel1.Visible = true;
        }
        internal void ShowCampaignPanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowCampaignPanel(); }));
                return;
            }
            this.campaignPanel1.Visible = true;
        }

        internal void ShowPlaneMarketPanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowPlaneMarketPanel(); }));
                return;
            }
            this.planeMarketPanel1.Visible = true;
        }
        internal void ShowQualificationPanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowQualificationPanel(); }));
                return;
            }
            this.qualificationPanel1.Visible = true;
        }

        internal void ShowLogPanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowLogPanel(); }));
                return;
            }
            this.logPanel1.Visible = true;
        }

        internal void ShowFinancePanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowFinancePanel(); }));
                return;
            }
            this.financePanel1.Visible = true;
        }

        internal void ShowStaffPanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowStaffPanel(); }));
                return;
            }
            this.staffPanel1.Visible = true;
        }

        internal void ShowSettingsPanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowSettingsPanel(); }));
                return;
            }
            this.settingsPanel1.Visible = true;
        }

        internal void ShowStorePanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowStorePanel(); }));
                return;
            }
            this.storePanel1.Visible = true;
        }

        internal void ShowFreelancePanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowFreelancePanel(); }));
                return;
            }
            this.freelancePanel1.Visible = true;
        }

        internal void HidePlaneSlider()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { HidePlaneSlider(); }));
                return;
            }
            this.planeSlider1.Visible = false;
        }

        internal void ShowFboSlider()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowFboSlider(); }));
                return;
            }
            this.fboSlider1.Visible = true;
        }

        internal void ShowAirlinePanel()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(delegate () { ShowAirlinePanel(); }));
                return;
            }
            this.airlinePanel1.Visible = true;
        }

        /// <summary>
        /// The tray-menu exit asks for its own confirmation. On OK it hides and disposes the icon
        /// and its Icon before Environment.Exit. Close is not called, so the FormClosing dialog is
        /// not shown a second time.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewDialogue diag = new ViewDialogue("Exit", "Are you sure you want to exit Garlario?", "", "", EDialogueType.Question);
            DialogResult dialogresult = diag.ShowDialog();
            if (dialogresult == DialogResult.OK)
            {
                notifyIcon1.Visible = false;
                notifyIcon1.Icon.Dispose();
                notifyIcon1.Dispose();
                Environment.Exit(0);

            }
            // Reached only when the dialog result is not OK, since Environment.Exit does not
            // return.
            notifyIcon1.Visible = true;
        }

        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Show();
        }

        private void notifyIcon1_BalloonTipClicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides and disposes the NotifyIcon that raised the event once its balloon closes, unless it
        /// is the form's own tray icon.
        /// </summary>
        private void notifyIcon1_BalloonTipClosed(object sender, EventArgs e)
        {
            var thisIcon = (System.Windows.Forms.NotifyIcon)sender;
            if (thisIcon == notifyIcon1)
            {
                return;
            }
            thisIcon.Visible = false;
            thisIcon.Dispose();

        }

        /// <summary>
        /// Shows the shared airport label 20 pixels right of the cursor; near the right edge it
        /// moves left by its width plus 20. Example: a form 1440 wide, a panel 120 wide and cursor
        /// x 1380 give 1400 &gt;= 1320, so x = 1400-140 = 1260. Near the bottom it moves up by its
        /// height plus 20. It does not marshal with Invoke, so callers must be on the UI thread.
        /// </summary>
        internal void ShowAirportToolTip(string tooltipText)
        {
            Point p = PointToClient(Cursor.Position);
            p.X += 20;
            if (p.X >= Width - panelAirportTooltip.Width)
            {
                p.X -= panelAirportTooltip.Width + 20;
            }

            if (p.Y >= Height - panelAirportTooltip.Height)
            {
                p.Y -= panelAirportTooltip.Height + 20;
            }

            panelAirportTooltip.Visible = true;
            panelAirportTooltip.Location = p;
            tooltipTLbl.Text = tooltipText;
        }

        internal void HideAirportToolTip()
        {
            panelAirportTooltip.Visible = false;
        }

        /// <summary>
        /// The menu handlers share one pattern: the ICAO code comes from the clicked item's Tag,
        /// set by the ShowRightClickMenu methods, and only the action string passed to
        /// menuClickSHowMarket differs between them.
        /// </summary>
        internal void menuClickSHowMarket(object sender, EventArgs e)
        {
            string ICAO = (sender as MenuItem).Tag.ToString();
            _presenter.menuClickSHowMarket(ICAO, "market_sell");

        }

        internal void menuClickCompareMarket(object sender, EventArgs e)
        {
            string ICAO = (sender as MenuItem).Tag.ToString();
            _presenter.menuClickSHowMarket(ICAO, "market_buy");

        }

        internal void menuClickPilotTransit(object sender, EventArgs e)
        {
            string ICAO = (sender as MenuItem).Tag.ToString();
            _presenter.menuClickSHowMarket(ICAO, "pilot_transit");

        }

        internal void menuClickPilotTransitMarket(object sender, EventArgs e)
        {
            string ICAO = (sender as MenuItem).Tag.ToString();
            _presenter.menuClickSHowMarket(ICAO, "pilot_transit_market");

        }

        internal void menuClickSRentHub(object sender, EventArgs e)
        {
            string ICAO = (sender as MenuItem).Tag.ToString();
            
            _presenter.menuClickSHowMarket(ICAO, "airline_renthub");

        }

        /// <summary>
        /// Builds a throwaway ContextMenu with three items, tags each one with iCAO so the shared
        /// handlers know the airport, and shows it at the cursor. Its transit item sends
        /// "pilot_transit", where the market menu's transit item sends "pilot_transit_market".
        /// </summary>
        internal void ShowRightClickMenuMission(string iCAO)
        {
            ContextMenu context = new ContextMenu()
            {
                Name = iCAO,
                MenuItems =
                {
                    {
                            "Show market at: "+iCAO, menuClickSHowMarket
                        },
                        {
                            "Compare "+iCAO+" market to current", menuClickCompareMarket
                        },
                        {
                            "Create transit mission to "+iCAO, menuClickPilotTransit
                        }
                    }
            };
            // Tags are set by index, so they must follow the order in which the items are listed
            // above.
            context.MenuItems[0].Tag = iCAO;
            context.MenuItems[1].Tag = iCAO;
            context.MenuItems[2].Tag = iCAO;
            Point p = PointToClient(Cursor.Position);
            context.Show(this, new Point(p.X, p.Y));

        }
        /// <summary>
        /// The same items as the mission menu, apart from the transit action.
        /// </summary>
        internal void ShowRightClickMenuMarket(string iCAO)
        {
            ContextMenu context = new ContextMenu()
            {
                Name = iCAO,
                MenuItems =
                {
                    {
                            "Show market at: "+iCAO, menuClickSHowMarket
                        },
                        {
                            "Compare "+iCAO+" market to current", menuClickCompareMarket
                        },
                        {
                            "Create transit mission to "+iCAO, menuClickPilotTransitMarket
                        }
                    }
            };
            context.MenuItems[0].Tag = iCAO;
            context.MenuItems[1].Tag = iCAO;
            context.MenuItems[2].Tag = iCAO;
            Point p = PointToClient(Cursor.Position);
            context.Show(this, new Point(p.X, p.Y));

        }
        /// <summary>
        /// Two items only, renting a hub and the market-style transit, both tagged with iCAO.
        /// </summary>
        internal void ShowRightClickMenuAirline(string iCAO)
        {
            ContextMenu context = new ContextMenu()
            {
                Name = iCAO,
                MenuItems =
                {
                    {
                            "Rent hub: "+iCAO, menuClickSRentHub
                        },
                        {
                            "Create transit mission to "+iCAO, menuClickPilotTransitMarket
                        }
                    }
            };
            context.MenuItems[0].Tag = iCAO;
            context.MenuItems[1].Tag = iCAO;
            Point p = PointToClient(Cursor.Position);
            context.Show(this, new Point(p.X, p.Y));

        }

        /// <summary>
        /// components holds scTimer, notifyIcon1 and contextMenuStrip1, which InitializeComponent
        /// created with it, so disposing components disposes them as well; base.Dispose disposes
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Controls are added front to back: panelAirportTooltip is topmost, then
        /// the full-size loadingPanel, which starts visible and covers the rest. Most screen panels
        /// share one location and start hidden, while missionPanel1 and planeSlider1 start visible;
        /// every panel's Presenter is set to null here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewMain));
            this.lblArea = new System.Windows.Forms.Label();
            this.simconnect_btn = new System.Windows.Forms.Button();
            this.scTimer = new System.Windows.Forms.Timer(this.components);
            this.loadingPanel = new System.Windows.Forms.Panel();
            this.loadingLabel = new System.Windows.Forms.Label();
            this.splashPictureBox = new System.Windows.Forms.PictureBox();
            this.maximizePictureBox = new System.Windows.Forms.PictureBox();
            this.minimizePictureBox = new System.Windows.Forms.PictureBox();
            this.quitPictureBox = new System.Windows.Forms.PictureBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.freelancePanel1 = new Garlario.ui.panels.FreelancePanel();
            this.planeSlider1 = new Garlario.ui.panels.PlaneSlider();
            this.settingsPanel1 = new Garlario.ui.panels.SettingsPanel();
            this.airlinePanel1 = new Garlario.ui.panels.AirlinePanel();
            this.staffPanel1 = new Garlario.ui.panels.StaffPanel();
            this.financePanel1 = new Garlario.ui.panels.FinancePanel();
            this.logPanel1 = new Garlario.ui.panels.logPanel();
            this.qualificationPanel1 = new Garlario.ui.panels.QualificationPanel();
            this.careerPanel1 = new Garlario.ui.panels.CareerPanel();
            this.planeMarketPanel1 = new Garlario.ui.panels.PlaneMarketPanel();
            this.goodMarketPanel1 = new Garlario.ui.panels.GoodMarketPanel();
            this.brieflingPanel1 = new Garlario.ui.panels.BrieflingPanel();
            this.fboSlider1 = new Garlario.ui.panels.FBOSlider();
            this.missionPanel1 = new Garlario.ui.panels.mission.MissionPanel();
            this.storePanel1 = new Garlario.ui.panels.StorePanel();
            this.campaignPanel1 = new Garlario.ui.panels.CampaignPanel();
            this.hangarPanel1 = new Garlario.ui.panels.HangarPanel();
            this.header1 = new Garlario.ui.panels.Header();
            this.menu1 = new Garlario.ui.panels.Menu();
            this.panelAirportTooltip = new System.Windows.Forms.Panel();
            this.tooltipTLbl = new System.Windows.Forms.Label();
            this.loadingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splashPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maximizePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minimizePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quitPictureBox)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panelAirportTooltip.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.ForeColor = System.Drawing.Color.Coral;
            this.lblArea.Location = new System.Drawing.Point(185, 361);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(0, 13);
            this.lblArea.TabIndex = 5;
            // 
            // simconnect_btn
            // 
            this.simconnect_btn.Location = new System.Drawing.Point(110, 865);
            this.simconnect_btn.Name = "simconnect_btn";
            this.simconnect_btn.Size = new System.Drawing.Size(277, 23);
            this.simconnect_btn.TabIndex = 14;
            this.simconnect_btn.Text = "Je suis moche mais je sers à tester simconnect";
            this.simconnect_btn.UseVisualStyleBackColor = true;
            this.simconnect_btn.Visible = false;
            // 
            // scTimer
            // 
            this.scTimer.Interval = 300;
            this.scTimer.Tick += new System.EventHandler(this.scTimer_Tick);
            // 
            // loadingPanel
            // 
            this.loadingPanel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.loadingPanel.Controls.Add(this.loadingLabel);
            this.loadingPanel.Controls.Add(this.splashPictureBox);
            this.loadingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadingPanel.Location = new System.Drawing.Point(0, 0);
            this.loadingPanel.Name = "loadingPanel";
            this.loadingPanel.Size = new System.Drawing.Size(1440, 900);
            this.loadingPanel.TabIndex = 84;
            // 
            // loadingLabel
            // 
            this.loadingLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.loadingLabel.BackColor = System.Drawing.Color.Transparent;
            this.loadingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loadingLabel.ForeColor = System.Drawing.Color.White;
            this.loadingLabel.Location = new System.Drawing.Point(600, 489);
            this.loadingLabel.Name = "loadingLabel";
            this.loadingLabel.Size = new System.Drawing.Size(240, 50);
            this.loadingLabel.TabIndex = 1;
            this.loadingLabel.Text = "Loading";
            this.loadingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.loadingLabel.Visible = false;
            // 
            // splashPictureBox
            // 
            this.splashPictureBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.splashPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.splashPictureBox.BackgroundImage = Properties.Resources.logocircle;
            this.splashPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splashPictureBox.Location = new System.Drawing.Point(520, 86);
            this.splashPictureBox.Name = "splashPictureBox";
            this.splashPictureBox.Size = new System.Drawing.Size(400, 400);
            this.splashPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.splashPictureBox.TabIndex = 0;
            this.splashPictureBox.TabStop = false;
            this.splashPictureBox.Visible = false;
            this.splashPictureBox.WaitOnLoad = true;
            // 
            // maximizePictureBox
            // 
            this.maximizePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maximizePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.maximizePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.maximizePictureBox.Image = Properties.Resources.maximize;
            this.maximizePictureBox.Location = new System.Drawing.Point(1382, 5);
            this.maximizePictureBox.Name = "maximizePictureBox";
            this.maximizePictureBox.Size = new System.Drawing.Size(25, 25);
            this.maximizePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.maximizePictureBox.TabIndex = 85;
            this.maximizePictureBox.TabStop = false;
            this.maximizePictureBox.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // minimizePictureBox
            // 
            this.minimizePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.minimizePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.minimizePictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.minimizePictureBox.Image = Properties.Resources.minimize;
            this.minimizePictureBox.Location = new System.Drawing.Point(1353, 5);
            this.minimizePictureBox.Name = "minimizePictureBox";
            this.minimizePictureBox.Size = new System.Drawing.Size(25, 25);
            this.minimizePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.minimizePictureBox.TabIndex = 81;
            this.minimizePictureBox.TabStop = false;
            this.minimizePictureBox.Click += new System.EventHandler(this.minimizePictureBox_Click);
            // 
            // quitPictureBox
            // 
            this.quitPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.quitPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.quitPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.quitPictureBox.Image = Properties.Resources.login_close;
            this.quitPictureBox.Location = new System.Drawing.Point(1411, 5);
            this.quitPictureBox.Name = "quitPictureBox";
            this.quitPictureBox.Size = new System.Drawing.Size(25, 25);
            this.quitPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.quitPictureBox.TabIndex = 80;
            this.quitPictureBox.TabStop = false;
            this.quitPictureBox.Click += new System.EventHandler(this.quitPictureBox_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "GarlaRio";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.BalloonTipClicked += new System.EventHandler(this.notifyIcon1_BalloonTipClicked);
            this.notifyIcon1.BalloonTipClosed += new System.EventHandler(this.notifyIcon1_BalloonTipClosed);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(93, 26);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // freelancePanel1
            // 
            this.freelancePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.freelancePanel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.freelancePanel1.CurrentMSFSAircraft = null;
            this.freelancePanel1.CurrentMSFSICAO = "";
            this.freelancePanel1.Location = new System.Drawing.Point(110, 70);
            this.freelancePanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.freelancePanel1.MSFSAirport = "LFMN";
            this.freelancePanel1.Name = "freelancePanel1";
            this.freelancePanel1.Presenter = null;
            this.freelancePanel1.RangeMax = 75;
            this.freelancePanel1.Size = new System.Drawing.Size(1315, 825);
            this.freelancePanel1.TabIndex = 2;
            this.freelancePanel1.Visible = false;
            // 
            // planeSlider1
            // 
            this.planeSlider1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.planeSlider1.Location = new System.Drawing.Point(81, 70);
            this.planeSlider1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.planeSlider1.Name = "planeSlider1";
            this.planeSlider1.Presenter = null;
            this.planeSlider1.Size = new System.Drawing.Size(1359, 203);
            this.planeSlider1.TabIndex = 19;
            // 
            // settingsPanel1
            // 
            this.settingsPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.settingsPanel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.settingsPanel1.Location = new System.Drawing.Point(110, 70);
            this.settingsPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.settingsPanel1.Name = "settingsPanel1";
            this.settingsPanel1.Presenter = null;
            this.settingsPanel1.Size = new System.Drawing.Size(1315, 825);
            this.settingsPanel1.TabIndex = 27;
            this.settingsPanel1.Visible = false;
            // 
            // airlinePanel1
            // 
            this.airlinePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.airlinePanel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.airlinePanel1.Location = new System.Drawing.Point(110, 270);
            this.airlinePanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.airlinePanel1.Name = "airlinePanel1";
            this.airlinePanel1.Presenter = null;
            this.airlinePanel1.SelectedJobId = 0;
            this.airlinePanel1.Size = new System.Drawing.Size(1315, 635);
            this.airlinePanel1.TabIndex = 23;
            this.airlinePanel1.Visible = false;
            // 
            // staffPanel1
            // 
            this.staffPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.staffPanel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.staffPanel1.Location = new System.Drawing.Point(110, 70);
            this.staffPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.staffPanel1.Name = "staffPanel1";
            this.staffPanel1.Presenter = null;
            this.staffPanel1.Size = new System.Drawing.Size(1340, 825);
            this.staffPanel1.TabIndex = 27;
            this.staffPanel1.Visible = false;
            // 
            // financePanel1
            // 
            this.financePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.financePanel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.financePanel1.Location = new System.Drawing.Point(110, 70);
            this.financePanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.financePanel1.Name = "financePanel1";
            this.financePanel1.Offset = 100;
            this.financePanel1.PageStart = 0;
            this.financePanel1.Presenter = null;
            this.financePanel1.Size = new System.Drawing.Size(1315, 825);
            this.financePanel1.TabIndex = 24;
            this.financePanel1.Visible = false;
            // 
            // logPanel1
            // 
            this.logPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.logPanel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.logPanel1.Location = new System.Drawing.Point(110, 70);
            this.logPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.logPanel1.Name = "logPanel1";
            this.logPanel1.Presenter = null;
            this.logPanel1.Size = new System.Drawing.Size(1315, 825);
            this.logPanel1.TabIndex = 25;
            this.logPanel1.Visible = false;
            // 
            // qualificationPanel1
            // 
            this.qualificationPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.qualificationPanel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.qualificationPanel1.Location = new System.Drawing.Point(110, 70);
            this.qualificationPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.qualificationPanel1.Name = "qualificationPanel1";
            this.qualificationPanel1.Presenter = null;
            this.qualificationPanel1.Size = new System.Drawing.Size(1315, 825);
            this.qualificationPanel1.TabIndex = 83;
            this.qualificationPanel1.Visible = false;
            // 
            // careerPanel1
            // 
            this.careerPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.careerPanel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.careerPanel1.Location = new System.Drawing.Point(110, 70);
            this.careerPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.careerPanel1.Name = "careerPanel1";
            this.careerPanel1.Presenter = null;
            this.careerPanel1.Size = new System.Drawing.Size(1315, 825);
            this.careerPanel1.TabIndex = 21;
            this.careerPanel1.Visible = false;
            // 
            // planeMarketPanel1
            // 
            this.planeMarketPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.planeMarketPanel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.planeMarketPanel1.Location = new System.Drawing.Point(110, 70);
            this.planeMarketPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.planeMarketPanel1.Name = "planeMarketPanel1";
            this.planeMarketPanel1.Presenter = null;
            this.planeMarketPanel1.Size = new System.Drawing.Size(1315, 825);
            this.planeMarketPanel1.TabIndex = 26;
            this.planeMarketPanel1.Visible = false;
            // 
            // goodMarketPanel1
            // 
            this.goodMarketPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.goodMarketPanel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.goodMarketPanel1.Compare = "";
            this.goodMarketPanel1.Departure = "";
            this.goodMarketPanel1.InitialRemainingCargo = 0;
            this.goodMarketPanel1.Location = new System.Drawing.Point(110, 270);
            this.goodMarketPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.goodMarketPanel1.Name = "goodMarketPanel1";
            this.goodMarketPanel1.PlayerCash = ((long)(0));
            this.goodMarketPanel1.Presenter = null;
            this.goodMarketPanel1.RemainingCargo = 75;
            this.goodMarketPanel1.SelectedPlaneAirport = "";
            this.goodMarketPanel1.Size = new System.Drawing.Size(1315, 625);
            this.goodMarketPanel1.TabIndex = 20;
            this.goodMarketPanel1.Visible = false;
            // 
            // brieflingPanel1
            // 
            this.brieflingPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.brieflingPanel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.brieflingPanel1.Location = new System.Drawing.Point(110, 70);
            this.brieflingPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.brieflingPanel1.Name = "brieflingPanel1";
            this.brieflingPanel1.Presenter = null;
            this.brieflingPanel1.Size = new System.Drawing.Size(1315, 825);
            this.brieflingPanel1.TabIndex = 17;
            this.brieflingPanel1.Visible = false;
            // 
            // fboSlider1
            // 
            this.fboSlider1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fboSlider1.Location = new System.Drawing.Point(81, 70);
            this.fboSlider1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fboSlider1.Name = "fboSlider1";
            this.fboSlider1.Presenter = null;
            this.fboSlider1.Size = new System.Drawing.Size(1359, 200);
            this.fboSlider1.TabIndex = 22;
            this.fboSlider1.Visible = false;
            // 
            // missionPanel1
            // 
            this.missionPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.missionPanel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.missionPanel1.FilterAtc = true;
            this.missionPanel1.FilterFuel = true;
            this.missionPanel1.FilterHard = Garlario.Core.Enums.ERunwayType.Hard;
            this.missionPanel1.FilterILS = true;
            this.missionPanel1.FilterLight = true;
            this.missionPanel1.JobCode = "";
            this.missionPanel1.Location = new System.Drawing.Point(110, 270);
            this.missionPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.missionPanel1.MaxPax = 10;
            this.missionPanel1.Name = "missionPanel1";
            this.missionPanel1.PassengerMax = 10;
            this.missionPanel1.Presenter = null;
            this.missionPanel1.RangeMax = 75;
            this.missionPanel1.RangeMin = 0;
            this.missionPanel1.RemainingCargo = 75;
            this.missionPanel1.RemainingPax = 75;
            this.missionPanel1.SelectedJobId = 0;
            this.missionPanel1.Size = new System.Drawing.Size(1315, 625);
            this.missionPanel1.TabIndex = 18;
            this.missionPanel1.WeightMax = 10;
            // 
            // storePanel1
            // 
            this.storePanel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.storePanel1.Location = new System.Drawing.Point(110, 70);
            this.storePanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.storePanel1.Name = "storePanel1";
            this.storePanel1.Presenter = null;
            this.storePanel1.Size = new System.Drawing.Size(1315, 825);
            this.storePanel1.TabIndex = 2;
            this.storePanel1.Visible = false;
            // 
            // campaignPanel1
            // 
            this.campaignPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.campaignPanel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.campaignPanel1.Location = new System.Drawing.Point(110, 70);
            this.campaignPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.campaignPanel1.Name = "campaignPanel1";
            this.campaignPanel1.Presenter = null;
            this.campaignPanel1.Size = new System.Drawing.Size(1315, 825);
            this.campaignPanel1.TabIndex = 82;
            this.campaignPanel1.Visible = false;
            // 
            // hangarPanel1
            // 
            this.hangarPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hangarPanel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.hangarPanel1.Engine = 10D;
            this.hangarPanel1.Fuel = 75D;
            this.hangarPanel1.Hull = 15D;
            this.hangarPanel1.Location = new System.Drawing.Point(110, 270);
            this.hangarPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hangarPanel1.MaxFuel = 100D;
            this.hangarPanel1.Name = "hangarPanel1";
            this.hangarPanel1.Presenter = null;
            this.hangarPanel1.RemainingCargo = 75;
            this.hangarPanel1.RemainingPax = 75;
            this.hangarPanel1.Size = new System.Drawing.Size(1315, 625);
            this.hangarPanel1.TabIndex = 16;
            this.hangarPanel1.Visible = false;
            // 
            // header1
            // 
            this.header1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.header1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.header1.Location = new System.Drawing.Point(120, 12);
            this.header1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.header1.Name = "header1";
            this.header1.Presenter = null;
            this.header1.Size = new System.Drawing.Size(1232, 58);
            this.header1.TabIndex = 11;
            // 
            // menu1
            // 
            this.menu1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.menu1.Location = new System.Drawing.Point(20, 40);
            this.menu1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.menu1.MaximumSize = new System.Drawing.Size(55, 860);
            this.menu1.MinimumSize = new System.Drawing.Size(55, 860);
            this.menu1.Name = "menu1";
            this.menu1.Presenter = null;
            this.menu1.Size = new System.Drawing.Size(55, 860);
            this.menu1.TabIndex = 8;
            // 
            // panelAirportTooltip
            // 
            this.panelAirportTooltip.AutoSize = true;
            this.panelAirportTooltip.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelAirportTooltip.Controls.Add(this.tooltipTLbl);
            this.panelAirportTooltip.Location = new System.Drawing.Point(1144, 367);
            this.panelAirportTooltip.Name = "panelAirportTooltip";
            this.panelAirportTooltip.Size = new System.Drawing.Size(51, 21);
            this.panelAirportTooltip.TabIndex = 2;
            this.panelAirportTooltip.Visible = false;
            // 
            // tooltipTLbl
            // 
            this.tooltipTLbl.AutoSize = true;
            this.tooltipTLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tooltipTLbl.ForeColor = System.Drawing.Color.White;
            this.tooltipTLbl.Location = new System.Drawing.Point(13, 8);
            this.tooltipTLbl.Name = "tooltipTLbl";
            this.tooltipTLbl.Size = new System.Drawing.Size(35, 13);
            this.tooltipTLbl.TabIndex = 0;
            this.tooltipTLbl.Text = "label1";
            // 
            // ViewMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.ClientSize = new System.Drawing.Size(1440, 900);
            this.Controls.Add(this.panelAirportTooltip);
            this.Controls.Add(this.loadingPanel);
            this.Controls.Add(this.freelancePanel1);
            this.Controls.Add(this.planeSlider1);
            this.Controls.Add(this.settingsPanel1);
            this.Controls.Add(this.airlinePanel1);
            this.Controls.Add(this.staffPanel1);
            this.Controls.Add(this.financePanel1);
            this.Controls.Add(this.logPanel1);
            this.Controls.Add(this.qualificationPanel1);
            this.Controls.Add(this.careerPanel1);
            this.Controls.Add(this.planeMarketPanel1);
            this.Controls.Add(this.goodMarketPanel1);
            this.Controls.Add(this.brieflingPanel1);
            this.Controls.Add(this.fboSlider1);
            this.Controls.Add(this.maximizePictureBox);
            this.Controls.Add(this.minimizePictureBox);
            this.Controls.Add(this.quitPictureBox);
            this.Controls.Add(this.missionPanel1);
            this.Controls.Add(this.storePanel1);
            this.Controls.Add(this.campaignPanel1);
            this.Controls.Add(this.hangarPanel1);
            this.Controls.Add(this.simconnect_btn);
            this.Controls.Add(this.header1);
            this.Controls.Add(this.menu1);
            this.Controls.Add(this.lblArea);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1440, 900);
            this.Name = "ViewMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GarlaRio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ViewMain_FormClosing);
            this.Load += new System.EventHandler(this.ViewMain_Load);
            this.Shown += new System.EventHandler(this.ViewMain_Shown);
            this.ResizeEnd += new System.EventHandler(this.ViewMain_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.ViewMain_SizeChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ViewMain_MouseDown);
            this.Resize += new System.EventHandler(this.ViewMain_Resize);
            this.loadingPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splashPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maximizePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minimizePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quitPictureBox)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelAirportTooltip.ResumeLayout(false);
            this.panelAirportTooltip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
