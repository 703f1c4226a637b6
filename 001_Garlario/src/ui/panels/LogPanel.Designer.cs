namespace Garlario.ui.panels
{
    partial class logPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(logPanel));
            this.panel1 = new System.Windows.Forms.Panel();
            this.filterPanel = new System.Windows.Forms.Panel();
            this.sourceAllPictureBox = new System.Windows.Forms.PictureBox();
            this.swapLogButton = new System.Windows.Forms.PictureBox();
            this.sourceAirlineButtonPictureBox = new System.Windows.Forms.PictureBox();
            this.sourcePlayerButtonPictureBox = new System.Windows.Forms.PictureBox();
            this.resetLogPictureBox = new System.Windows.Forms.PictureBox();
            this.showAllTrajectoriesPictureBox = new System.Windows.Forms.PictureBox();
            this.panelFlightLog = new System.Windows.Forms.Panel();
            this.bonusFlight = new System.Windows.Forms.PictureBox();
            this.flightLogDatagridview = new System.Windows.Forms.DataGridView();
            this.bonusComfort = new System.Windows.Forms.PictureBox();
            this.bonusSecurity = new System.Windows.Forms.PictureBox();
            this.panelMissionLog = new System.Windows.Forms.Panel();
            this.jobLogDatagridview = new System.Windows.Forms.DataGridView();
            this.mapPanel = new System.Windows.Forms.Panel();
            this.mapSatPictureBox = new System.Windows.Forms.PictureBox();
            this.gmap1 = new Garlario.ui.components.GMAP();
            this.panel2 = new System.Windows.Forms.Panel();
            this.informationPanel = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.ElenaPB = new System.Windows.Forms.PictureBox();
            this.neverShowAgaincheckBox = new System.Windows.Forms.CheckBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sourceAllPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.swapLogButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceAirlineButtonPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourcePlayerButtonPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resetLogPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showAllTrajectoriesPictureBox)).BeginInit();
            this.panelFlightLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bonusFlight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flightLogDatagridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusComfort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusSecurity)).BeginInit();
            this.panelMissionLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jobLogDatagridview)).BeginInit();
            this.mapPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mapSatPictureBox)).BeginInit();
            this.informationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElenaPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.panel1.Controls.Add(this.filterPanel);
            this.panel1.Controls.Add(this.resetLogPictureBox);
            this.panel1.Controls.Add(this.showAllTrajectoriesPictureBox);
            this.panel1.Controls.Add(this.panelFlightLog);
            this.panel1.Controls.Add(this.panelMissionLog);
            this.panel1.Location = new System.Drawing.Point(4, 34);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 976);
            this.panel1.TabIndex = 9;
            // 
            // filterPanel
            // 
            this.filterPanel.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.filterPanel.Controls.Add(this.sourceAllPictureBox);
            this.filterPanel.Controls.Add(this.swapLogButton);
            this.filterPanel.Controls.Add(this.sourceAirlineButtonPictureBox);
            this.filterPanel.Controls.Add(this.sourcePlayerButtonPictureBox);
            this.filterPanel.Location = new System.Drawing.Point(18, 12);
            this.filterPanel.Margin = new System.Windows.Forms.Padding(4);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(270, 62);
            this.filterPanel.TabIndex = 63;
            // 
            // sourceAllPictureBox
            // 
            this.sourceAllPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.sourceAllPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sourceAllPictureBox.Image = global::Garlario.Properties.Resources.stat_all_ko;
            this.sourceAllPictureBox.Location = new System.Drawing.Point(78, 6);
            this.sourceAllPictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.sourceAllPictureBox.Name = "sourceAllPictureBox";
            this.sourceAllPictureBox.Size = new System.Drawing.Size(53, 50);
            this.sourceAllPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sourceAllPictureBox.TabIndex = 73;
            this.sourceAllPictureBox.TabStop = false;
            this.sourceAllPictureBox.Click += new System.EventHandler(this.sourceAllPictureBox_Click);
            // 
            // swapLogButton
            // 
            this.swapLogButton.Image = global::Garlario.Properties.Resources.menu_btn_mission_selected;
            this.swapLogButton.Location = new System.Drawing.Point(11, 6);
            this.swapLogButton.Margin = new System.Windows.Forms.Padding(4);
            this.swapLogButton.Name = "swapLogButton";
            this.swapLogButton.Size = new System.Drawing.Size(53, 50);
            this.swapLogButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.swapLogButton.TabIndex = 14;
            this.swapLogButton.TabStop = false;
            this.swapLogButton.Click += new System.EventHandler(this.swapLogButton_Click);
            // 
            // sourceAirlineButtonPictureBox
            // 
            this.sourceAirlineButtonPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.sourceAirlineButtonPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sourceAirlineButtonPictureBox.Image = global::Garlario.Properties.Resources.stat_airline_ko;
            this.sourceAirlineButtonPictureBox.Location = new System.Drawing.Point(201, 6);
            this.sourceAirlineButtonPictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.sourceAirlineButtonPictureBox.Name = "sourceAirlineButtonPictureBox";
            this.sourceAirlineButtonPictureBox.Size = new System.Drawing.Size(53, 50);
            this.sourceAirlineButtonPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sourceAirlineButtonPictureBox.TabIndex = 72;
            this.sourceAirlineButtonPictureBox.TabStop = false;
            this.sourceAirlineButtonPictureBox.Click += new System.EventHandler(this.sourceAirlineButtonPictureBox_Click);
            // 
            // sourcePlayerButtonPictureBox
            // 
            this.sourcePlayerButtonPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.sourcePlayerButtonPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sourcePlayerButtonPictureBox.Image = global::Garlario.Properties.Resources.stat_pilot_ko;
            this.sourcePlayerButtonPictureBox.Location = new System.Drawing.Point(140, 6);
            this.sourcePlayerButtonPictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.sourcePlayerButtonPictureBox.Name = "sourcePlayerButtonPictureBox";
            this.sourcePlayerButtonPictureBox.Size = new System.Drawing.Size(53, 50);
            this.sourcePlayerButtonPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sourcePlayerButtonPictureBox.TabIndex = 71;
            this.sourcePlayerButtonPictureBox.TabStop = false;
            this.sourcePlayerButtonPictureBox.Click += new System.EventHandler(this.pictureBox1_Click_1);
            // 
            // resetLogPictureBox
            // 
            this.resetLogPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.resetLogPictureBox.Image = global::Garlario.Properties.Resources.log_resetButton;
            this.resetLogPictureBox.Location = new System.Drawing.Point(915, 12);
            this.resetLogPictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.resetLogPictureBox.Name = "resetLogPictureBox";
            this.resetLogPictureBox.Size = new System.Drawing.Size(51, 50);
            this.resetLogPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.resetLogPictureBox.TabIndex = 11;
            this.resetLogPictureBox.TabStop = false;
            this.resetLogPictureBox.Click += new System.EventHandler(this.resetLogPictureBox_Click);
            // 
            // showAllTrajectoriesPictureBox
            // 
            this.showAllTrajectoriesPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.showAllTrajectoriesPictureBox.Image = global::Garlario.Properties.Resources.log_bonus_trajectoryButton;
            this.showAllTrajectoriesPictureBox.Location = new System.Drawing.Point(824, 12);
            this.showAllTrajectoriesPictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.showAllTrajectoriesPictureBox.Name = "showAllTrajectoriesPictureBox";
            this.showAllTrajectoriesPictureBox.Size = new System.Drawing.Size(51, 50);
            this.showAllTrajectoriesPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.showAllTrajectoriesPictureBox.TabIndex = 10;
            this.showAllTrajectoriesPictureBox.TabStop = false;
            this.showAllTrajectoriesPictureBox.Click += new System.EventHandler(this.showAllTrajectoriesPictureBox_Click);
            // 
            // panelFlightLog
            // 
            this.panelFlightLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelFlightLog.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.panelFlightLog.Controls.Add(this.bonusFlight);
            this.panelFlightLog.Controls.Add(this.flightLogDatagridview);
            this.panelFlightLog.Controls.Add(this.bonusComfort);
            this.panelFlightLog.Controls.Add(this.bonusSecurity);
            this.panelFlightLog.Location = new System.Drawing.Point(18, 87);
            this.panelFlightLog.Margin = new System.Windows.Forms.Padding(4);
            this.panelFlightLog.Name = "panelFlightLog";
            this.panelFlightLog.Size = new System.Drawing.Size(965, 869);
            this.panelFlightLog.TabIndex = 64;
            // 
            // bonusFlight
            // 
            this.bonusFlight.BackColor = System.Drawing.Color.Transparent;
            this.bonusFlight.Image = global::Garlario.Properties.Resources.log_bonus_fly;
            this.bonusFlight.Location = new System.Drawing.Point(843, 4);
            this.bonusFlight.Margin = new System.Windows.Forms.Padding(4);
            this.bonusFlight.Name = "bonusFlight";
            this.bonusFlight.Size = new System.Drawing.Size(27, 25);
            this.bonusFlight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusFlight.TabIndex = 73;
            this.bonusFlight.TabStop = false;
            // 
            // flightLogDatagridview
            // 
            this.flightLogDatagridview.AllowUserToAddRows = false;
            this.flightLogDatagridview.AllowUserToDeleteRows = false;
            this.flightLogDatagridview.AllowUserToResizeColumns = false;
            this.flightLogDatagridview.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(3, 188, 248);
            this.flightLogDatagridview.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.flightLogDatagridview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.flightLogDatagridview.BackgroundColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.flightLogDatagridview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.flightLogDatagridview.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.flightLogDatagridview.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.flightLogDatagridview.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.flightLogDatagridview.ColumnHeadersHeight = 34;
            this.flightLogDatagridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.flightLogDatagridview.DefaultCellStyle = dataGridViewCellStyle3;
            this.flightLogDatagridview.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.flightLogDatagridview.Location = new System.Drawing.Point(13, 36);
            this.flightLogDatagridview.Margin = new System.Windows.Forms.Padding(4);
            this.flightLogDatagridview.MultiSelect = false;
            this.flightLogDatagridview.Name = "flightLogDatagridview";
            this.flightLogDatagridview.ReadOnly = true;
            this.flightLogDatagridview.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.flightLogDatagridview.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.flightLogDatagridview.RowHeadersVisible = false;
            this.flightLogDatagridview.RowHeadersWidth = 62;
            this.flightLogDatagridview.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.flightLogDatagridview.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(4, 176, 239);
            this.flightLogDatagridview.RowTemplate.Height = 50;
            this.flightLogDatagridview.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.flightLogDatagridview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.flightLogDatagridview.Size = new System.Drawing.Size(933, 830);
            this.flightLogDatagridview.TabIndex = 62;
            this.flightLogDatagridview.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.flightLogDatagridview_CellClick);
            this.flightLogDatagridview.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.flightLogDatagridview_ColumnHeaderMouseClick);
            this.flightLogDatagridview.SelectionChanged += new System.EventHandler(this.logDatagridview_SelectionChanged);
            // 
            // bonusComfort
            // 
            this.bonusComfort.BackColor = System.Drawing.Color.Transparent;
            this.bonusComfort.Image = global::Garlario.Properties.Resources.log_bonus_comfort;
            this.bonusComfort.Location = new System.Drawing.Point(798, 4);
            this.bonusComfort.Margin = new System.Windows.Forms.Padding(4);
            this.bonusComfort.Name = "bonusComfort";
            this.bonusComfort.Size = new System.Drawing.Size(27, 25);
            this.bonusComfort.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusComfort.TabIndex = 72;
            this.bonusComfort.TabStop = false;
            // 
            // bonusSecurity
            // 
            this.bonusSecurity.BackColor = System.Drawing.Color.Transparent;
            this.bonusSecurity.Image = global::Garlario.Properties.Resources.log_bonus_security;
            this.bonusSecurity.Location = new System.Drawing.Point(883, 4);
            this.bonusSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.bonusSecurity.Name = "bonusSecurity";
            this.bonusSecurity.Size = new System.Drawing.Size(27, 25);
            this.bonusSecurity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bonusSecurity.TabIndex = 71;
            this.bonusSecurity.TabStop = false;
            // 
            // panelMissionLog
            // 
            this.panelMissionLog.BackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            this.panelMissionLog.Controls.Add(this.jobLogDatagridview);
            this.panelMissionLog.Location = new System.Drawing.Point(18, 87);
            this.panelMissionLog.Margin = new System.Windows.Forms.Padding(4);
            this.panelMissionLog.Name = "panelMissionLog";
            this.panelMissionLog.Size = new System.Drawing.Size(965, 848);
            this.panelMissionLog.TabIndex = 70;
            this.panelMissionLog.Visible = false;
            // 
            // jobLogDatagridview
            // 
            this.jobLogDatagridview.AllowUserToAddRows = false;
            this.jobLogDatagridview.AllowUserToDeleteRows = false;
            this.jobLogDatagridview.AllowUserToResizeColumns = false;
            this.jobLogDatagridview.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(4, 176, 239);
            this.jobLogDatagridview.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.jobLogDatagridview.BackgroundColor = System.Drawing.Color.FromArgb(40, 44, 47);
            this.jobLogDatagridview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.jobLogDatagridview.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.jobLogDatagridview.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jobLogDatagridview.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.jobLogDatagridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(60, 64, 68);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.jobLogDatagridview.DefaultCellStyle = dataGridViewCellStyle7;
            this.jobLogDatagridview.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.jobLogDatagridview.Location = new System.Drawing.Point(13, 14);
            this.jobLogDatagridview.Margin = new System.Windows.Forms.Padding(4);
            this.jobLogDatagridview.MultiSelect = false;
            this.jobLogDatagridview.Name = "jobLogDatagridview";
            this.jobLogDatagridview.ReadOnly = true;
            this.jobLogDatagridview.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jobLogDatagridview.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.jobLogDatagridview.RowHeadersVisible = false;
            this.jobLogDatagridview.RowHeadersWidth = 50;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.jobLogDatagridview.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.jobLogDatagridview.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.jobLogDatagridview.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(3, 188, 248);
            this.jobLogDatagridview.RowTemplate.Height = 45;
            this.jobLogDatagridview.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.jobLogDatagridview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jobLogDatagridview.Size = new System.Drawing.Size(933, 822);
            this.jobLogDatagridview.TabIndex = 62;
            this.jobLogDatagridview.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.jobLogDatagridview_ColumnHeaderMouseClick);
            // 
            // mapPanel
            // 
            this.mapPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mapPanel.Controls.Add(this.mapSatPictureBox);
            this.mapPanel.Controls.Add(this.gmap1);
            this.mapPanel.Location = new System.Drawing.Point(1047, 34);
            this.mapPanel.Margin = new System.Windows.Forms.Padding(4);
            this.mapPanel.Name = "mapPanel";
            this.mapPanel.Size = new System.Drawing.Size(707, 976);
            this.mapPanel.TabIndex = 11;
            // 
            // mapSatPictureBox
            // 
            this.mapSatPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mapSatPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.mapSatPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mapSatPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("mapSatPictureBox.Image")));
            this.mapSatPictureBox.InitialImage = null;
            this.mapSatPictureBox.Location = new System.Drawing.Point(0, 0);
            this.mapSatPictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.mapSatPictureBox.Name = "mapSatPictureBox";
            this.mapSatPictureBox.Size = new System.Drawing.Size(48, 44);
            this.mapSatPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.mapSatPictureBox.TabIndex = 85;
            this.mapSatPictureBox.TabStop = false;
            this.mapSatPictureBox.Click += new System.EventHandler(this.mapSatPictureBox_Click);
            // 
            // gmap1
            // 
            this.gmap1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gmap1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gmap1.Location = new System.Drawing.Point(0, 0);
            this.gmap1.Margin = new System.Windows.Forms.Padding(5);
            this.gmap1.Name = "gmap1";
            this.gmap1.Presenter = null;
            this.gmap1.Size = new System.Drawing.Size(720, 976);
            this.gmap1.TabIndex = 87;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(1017, 82);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(3, 880);
            this.panel2.TabIndex = 92;
            // 
            // informationPanel
            // 
            this.informationPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.informationPanel.BackColor = System.Drawing.Color.Black;
            this.informationPanel.Controls.Add(this.label22);
            this.informationPanel.Controls.Add(this.label23);
            this.informationPanel.Controls.Add(this.ElenaPB);
            this.informationPanel.Controls.Add(this.neverShowAgaincheckBox);
            this.informationPanel.Controls.Add(this.pictureBox7);
            this.informationPanel.Location = new System.Drawing.Point(339, 309);
            this.informationPanel.Margin = new System.Windows.Forms.Padding(4);
            this.informationPanel.Name = "informationPanel";
            this.informationPanel.Size = new System.Drawing.Size(1076, 393);
            this.informationPanel.TabIndex = 98;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(37, 69);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(736, 246);
            this.label22.TabIndex = 89;
            this.label22.Text = resources.GetString("label22.Text");
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.FromArgb(3, 188, 248);
            this.label23.Location = new System.Drawing.Point(180, 18);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(303, 36);
            this.label23.TabIndex = 90;
            this.label23.Text = "Log Panel Elena Tip";
            // 
            // ElenaPB
            // 
            this.ElenaPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ElenaPB.Image = global::Garlario.Properties.Resources.ElenaTips;
            this.ElenaPB.Location = new System.Drawing.Point(786, 69);
            this.ElenaPB.Margin = new System.Windows.Forms.Padding(4);
            this.ElenaPB.Name = "ElenaPB";
            this.ElenaPB.Size = new System.Drawing.Size(267, 246);
            this.ElenaPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ElenaPB.TabIndex = 85;
            this.ElenaPB.TabStop = false;
            // 
            // neverShowAgaincheckBox
            // 
            this.neverShowAgaincheckBox.AutoSize = true;
            this.neverShowAgaincheckBox.BackColor = System.Drawing.Color.Black;
            this.neverShowAgaincheckBox.ForeColor = System.Drawing.Color.White;
            this.neverShowAgaincheckBox.Location = new System.Drawing.Point(786, 348);
            this.neverShowAgaincheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.neverShowAgaincheckBox.Name = "neverShowAgaincheckBox";
            this.neverShowAgaincheckBox.Size = new System.Drawing.Size(225, 21);
            this.neverShowAgaincheckBox.TabIndex = 84;
            this.neverShowAgaincheckBox.Text = "Don't show this message again";
            this.neverShowAgaincheckBox.UseVisualStyleBackColor = false;
            this.neverShowAgaincheckBox.CheckedChanged += new System.EventHandler(this.neverShowAgaincheckBox_CheckedChanged_1);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Image = global::Garlario.Properties.Resources.btn_validate;
            this.pictureBox7.Location = new System.Drawing.Point(1015, 338);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(37, 38);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 83;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // logPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.Controls.Add(this.informationPanel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.mapPanel);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "logPanel";
            this.Size = new System.Drawing.Size(1753, 1010);
            this.Load += new System.EventHandler(this.LogPanel_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.filterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sourceAllPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swapLogButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceAirlineButtonPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourcePlayerButtonPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resetLogPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showAllTrajectoriesPictureBox)).EndInit();
            this.panelFlightLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bonusFlight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flightLogDatagridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusComfort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bonusSecurity)).EndInit();
            this.panelMissionLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jobLogDatagridview)).EndInit();
            this.mapPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mapSatPictureBox)).EndInit();
            this.informationPanel.ResumeLayout(false);
            this.informationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElenaPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox resetLogPictureBox;
        private System.Windows.Forms.PictureBox showAllTrajectoriesPictureBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView flightLogDatagridview;
        private System.Windows.Forms.Panel filterPanel;
        private System.Windows.Forms.Panel panelFlightLog;
        private System.Windows.Forms.Panel panelMissionLog;
        private System.Windows.Forms.DataGridView jobLogDatagridview;
        private System.Windows.Forms.PictureBox swapLogButton;
        private System.Windows.Forms.Panel mapPanel;
        private System.Windows.Forms.PictureBox bonusFlight;
        private System.Windows.Forms.PictureBox bonusComfort;
        private System.Windows.Forms.PictureBox bonusSecurity;
        private System.Windows.Forms.PictureBox sourceAllPictureBox;
        private System.Windows.Forms.PictureBox sourceAirlineButtonPictureBox;
        private System.Windows.Forms.PictureBox sourcePlayerButtonPictureBox;
        private System.Windows.Forms.PictureBox mapSatPictureBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel informationPanel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.PictureBox ElenaPB;
        private System.Windows.Forms.CheckBox neverShowAgaincheckBox;
        private System.Windows.Forms.PictureBox pictureBox7;
        private Garlario.ui.components.GMAP gmap1;
    }
}
