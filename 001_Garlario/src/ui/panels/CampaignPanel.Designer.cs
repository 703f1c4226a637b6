using System.Runtime.InteropServices;

namespace Garlario.ui.panels
{
    public partial class CampaignPanel
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox cleopatraPictureBox;
        private System.Windows.Forms.PictureBox pandemicPictureBox;
        private System.Windows.Forms.Panel panelPilots;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel missionPanel;
        private System.Windows.Forms.Panel descriptionPanel;
        private System.Windows.Forms.DataGridView missionCampaingDatagridview;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.PictureBox arrivalPictureBox;
        private System.Windows.Forms.PictureBox departurePictureBox;
        private System.Windows.Forms.Label xpLabel;
        private System.Windows.Forms.Label rewardLabel;
        private System.Windows.Forms.Label distLabel;
        private System.Windows.Forms.Label textArvLabel;
        private System.Windows.Forms.Label textDepLabel;
        private System.Windows.Forms.Label briefingPanel;
        private System.Windows.Forms.PictureBox xpHeaderPictureBox;
        private System.Windows.Forms.PictureBox rewardHeaderPictureBox;
        private System.Windows.Forms.PictureBox distanceHeaderPictureBox;
        private System.Windows.Forms.PictureBox addJobPictureBox;
        private System.Windows.Forms.PictureBox risk3PictureBox;
        private System.Windows.Forms.PictureBox risk2PictureBox;
        private System.Windows.Forms.PictureBox risk1PictureBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel informationPanel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.PictureBox ElenaPB;
        private System.Windows.Forms.CheckBox neverShowAgaincheckBox;
        private System.Windows.Forms.PictureBox pictureBox7;

        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern System.IntPtr CreateRoundRectRgn

        (
        int nLeftRect,
        int nTopRect,
        int nRightRect,
        int nBottomRect,
        int nWidthEllipse,
        int nHeightEllipse
        );

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CampaignPanel));
            this.panel1 = new System.Windows.Forms.Panel();
            this.cleopatraPictureBox = new System.Windows.Forms.PictureBox();
            this.pandemicPictureBox = new System.Windows.Forms.PictureBox();
            this.panelPilots = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.missionPanel = new System.Windows.Forms.Panel();
            this.missionCampaingDatagridview = new System.Windows.Forms.DataGridView();
            this.descriptionPanel = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.risk3PictureBox = new System.Windows.Forms.PictureBox();
            this.risk2PictureBox = new System.Windows.Forms.PictureBox();
            this.risk1PictureBox = new System.Windows.Forms.PictureBox();
            this.addJobPictureBox = new System.Windows.Forms.PictureBox();
            this.xpHeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.rewardHeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.distanceHeaderPictureBox = new System.Windows.Forms.PictureBox();
            this.xpLabel = new System.Windows.Forms.Label();
            this.rewardLabel = new System.Windows.Forms.Label();
            this.distLabel = new System.Windows.Forms.Label();
            this.textArvLabel = new System.Windows.Forms.Label();
            this.textDepLabel = new System.Windows.Forms.Label();
            this.briefingPanel = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.arrivalPictureBox = new System.Windows.Forms.PictureBox();
            this.departurePictureBox = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.informationPanel = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.ElenaPB = new System.Windows.Forms.PictureBox();
            this.neverShowAgaincheckBox = new System.Windows.Forms.CheckBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cleopatraPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pandemicPictureBox)).BeginInit();
            this.panelPilots.SuspendLayout();
            this.missionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.missionCampaingDatagridview)).BeginInit();
            this.descriptionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.risk3PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.risk2PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.risk1PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addJobPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpHeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rewardHeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceHeaderPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arrivalPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departurePictureBox)).BeginInit();
            this.informationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElenaPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.panel1.Controls.Add(this.cleopatraPictureBox);
            this.panel1.Controls.Add(this.pandemicPictureBox);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1340, 200);
            this.panel1.TabIndex = 30;
            // 
            // cleopatraPictureBox
            // 
            this.cleopatraPictureBox.Image = global::Garlario.Properties.Resources.campaing_cleopatra_button_grey;
            this.cleopatraPictureBox.Location = new System.Drawing.Point(347, 13);
            this.cleopatraPictureBox.Name = "cleopatraPictureBox";
            this.cleopatraPictureBox.Size = new System.Drawing.Size(240, 170);
            this.cleopatraPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.cleopatraPictureBox.TabIndex = 45;
            this.cleopatraPictureBox.TabStop = false;
            this.cleopatraPictureBox.Click += new System.EventHandler(this.cleopatraPictureBox_Click);
            // 
            // pandemicPictureBox
            // 
            this.pandemicPictureBox.Image = global::Garlario.Properties.Resources.campaing_pandemic_button;
            this.pandemicPictureBox.Location = new System.Drawing.Point(51, 13);
            this.pandemicPictureBox.Name = "pandemicPictureBox";
            this.pandemicPictureBox.Size = new System.Drawing.Size(240, 170);
            this.pandemicPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pandemicPictureBox.TabIndex = 44;
            this.pandemicPictureBox.TabStop = false;
            this.pandemicPictureBox.Click += new System.EventHandler(this.pandemicPictureBox_Click);
            // 
            // panelPilots
            // 
            this.panelPilots.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPilots.Controls.Add(this.label2);
            this.panelPilots.Controls.Add(this.label1);
            this.panelPilots.Controls.Add(this.missionPanel);
            this.panelPilots.Controls.Add(this.descriptionPanel);
            this.panelPilots.Location = new System.Drawing.Point(0, 206);
            this.panelPilots.Name = "panelPilots";
            this.panelPilots.Size = new System.Drawing.Size(1315, 636);
            this.panelPilots.TabIndex = 59;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.label2.Location = new System.Drawing.Point(542, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 29);
            this.label2.TabIndex = 56;
            this.label2.Text = "Description";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Roboto", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.label1.Location = new System.Drawing.Point(17, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 29);
            this.label1.TabIndex = 30;
            this.label1.Text = "Missions";
            // 
            // missionPanel
            // 
            this.missionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.missionPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.missionPanel.Controls.Add(this.missionCampaingDatagridview);
            this.missionPanel.Location = new System.Drawing.Point(10, 45);
            this.missionPanel.Name = "missionPanel";
            this.missionPanel.Size = new System.Drawing.Size(489, 569);
            this.missionPanel.TabIndex = 53;
            // 
            // missionCampaingDatagridview
            // 
            this.missionCampaingDatagridview.AllowUserToAddRows = false;
            this.missionCampaingDatagridview.AllowUserToDeleteRows = false;
            this.missionCampaingDatagridview.AllowUserToResizeColumns = false;
            this.missionCampaingDatagridview.AllowUserToResizeRows = false;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.missionCampaingDatagridview.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.missionCampaingDatagridview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.missionCampaingDatagridview.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.missionCampaingDatagridview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.missionCampaingDatagridview.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.missionCampaingDatagridview.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.missionCampaingDatagridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.missionCampaingDatagridview.DefaultCellStyle = dataGridViewCellStyle14;
            this.missionCampaingDatagridview.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.missionCampaingDatagridview.Location = new System.Drawing.Point(3, 0);
            this.missionCampaingDatagridview.MultiSelect = false;
            this.missionCampaingDatagridview.Name = "missionCampaingDatagridview";
            this.missionCampaingDatagridview.ReadOnly = true;
            this.missionCampaingDatagridview.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.missionCampaingDatagridview.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.missionCampaingDatagridview.RowHeadersVisible = false;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.missionCampaingDatagridview.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.missionCampaingDatagridview.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.missionCampaingDatagridview.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.missionCampaingDatagridview.RowTemplate.Height = 40;
            this.missionCampaingDatagridview.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.missionCampaingDatagridview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.missionCampaingDatagridview.Size = new System.Drawing.Size(483, 566);
            this.missionCampaingDatagridview.TabIndex = 64;
            this.missionCampaingDatagridview.SelectionChanged += new System.EventHandler(this.missionCampaingDatagridview_SelectionChanged);
            // 
            // descriptionPanel
            // 
            this.descriptionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.descriptionPanel.Controls.Add(this.label4);
            this.descriptionPanel.Controls.Add(this.label3);
            this.descriptionPanel.Controls.Add(this.risk3PictureBox);
            this.descriptionPanel.Controls.Add(this.risk2PictureBox);
            this.descriptionPanel.Controls.Add(this.risk1PictureBox);
            this.descriptionPanel.Controls.Add(this.addJobPictureBox);
            this.descriptionPanel.Controls.Add(this.xpHeaderPictureBox);
            this.descriptionPanel.Controls.Add(this.rewardHeaderPictureBox);
            this.descriptionPanel.Controls.Add(this.distanceHeaderPictureBox);
            this.descriptionPanel.Controls.Add(this.xpLabel);
            this.descriptionPanel.Controls.Add(this.rewardLabel);
            this.descriptionPanel.Controls.Add(this.distLabel);
            this.descriptionPanel.Controls.Add(this.textArvLabel);
            this.descriptionPanel.Controls.Add(this.textDepLabel);
            this.descriptionPanel.Controls.Add(this.briefingPanel);
            this.descriptionPanel.Controls.Add(this.titleLabel);
            this.descriptionPanel.Controls.Add(this.arrivalPictureBox);
            this.descriptionPanel.Controls.Add(this.departurePictureBox);
            this.descriptionPanel.Location = new System.Drawing.Point(539, 45);
            this.descriptionPanel.Name = "descriptionPanel";
            this.descriptionPanel.Size = new System.Drawing.Size(776, 569);
            this.descriptionPanel.TabIndex = 54;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(406, 241);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(358, 23);
            this.label4.TabIndex = 72;
            this.label4.Text = "Arrival";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(8, 240);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(358, 23);
            this.label3.TabIndex = 71;
            this.label3.Text = "Departure";
            // 
            // risk3PictureBox
            // 
            this.risk3PictureBox.Image = global::Garlario.Properties.Resources.qualif_star_ok;
            this.risk3PictureBox.Location = new System.Drawing.Point(78, 45);
            this.risk3PictureBox.Name = "risk3PictureBox";
            this.risk3PictureBox.Size = new System.Drawing.Size(25, 25);
            this.risk3PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.risk3PictureBox.TabIndex = 70;
            this.risk3PictureBox.TabStop = false;
            // 
            // risk2PictureBox
            // 
            this.risk2PictureBox.Image = global::Garlario.Properties.Resources.qualif_star_ok;
            this.risk2PictureBox.Location = new System.Drawing.Point(47, 45);
            this.risk2PictureBox.Name = "risk2PictureBox";
            this.risk2PictureBox.Size = new System.Drawing.Size(25, 25);
            this.risk2PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.risk2PictureBox.TabIndex = 69;
            this.risk2PictureBox.TabStop = false;
            // 
            // risk1PictureBox
            // 
            this.risk1PictureBox.Image = global::Garlario.Properties.Resources.qualif_star_ok;
            this.risk1PictureBox.Location = new System.Drawing.Point(16, 45);
            this.risk1PictureBox.Name = "risk1PictureBox";
            this.risk1PictureBox.Size = new System.Drawing.Size(25, 25);
            this.risk1PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.risk1PictureBox.TabIndex = 68;
            this.risk1PictureBox.TabStop = false;
            // 
            // addJobPictureBox
            // 
            this.addJobPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.addJobPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(44)))), ((int)(((byte)(47)))));
            this.addJobPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addJobPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("addJobPictureBox.Image")));
            this.addJobPictureBox.Location = new System.Drawing.Point(699, 530);
            this.addJobPictureBox.Name = "addJobPictureBox";
            this.addJobPictureBox.Size = new System.Drawing.Size(59, 34);
            this.addJobPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.addJobPictureBox.TabIndex = 67;
            this.addJobPictureBox.TabStop = false;
            this.addJobPictureBox.Click += new System.EventHandler(this.addJobPictureBox_Click);
            // 
            // xpHeaderPictureBox
            // 
            this.xpHeaderPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.xpHeaderPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.xpHeaderPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("xpHeaderPictureBox.Image")));
            this.xpHeaderPictureBox.Location = new System.Drawing.Point(560, 531);
            this.xpHeaderPictureBox.Name = "xpHeaderPictureBox";
            this.xpHeaderPictureBox.Size = new System.Drawing.Size(25, 25);
            this.xpHeaderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.xpHeaderPictureBox.TabIndex = 66;
            this.xpHeaderPictureBox.TabStop = false;
            // 
            // rewardHeaderPictureBox
            // 
            this.rewardHeaderPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rewardHeaderPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.rewardHeaderPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("rewardHeaderPictureBox.Image")));
            this.rewardHeaderPictureBox.Location = new System.Drawing.Point(276, 531);
            this.rewardHeaderPictureBox.Name = "rewardHeaderPictureBox";
            this.rewardHeaderPictureBox.Size = new System.Drawing.Size(25, 25);
            this.rewardHeaderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.rewardHeaderPictureBox.TabIndex = 65;
            this.rewardHeaderPictureBox.TabStop = false;
            this.rewardHeaderPictureBox.Click += new System.EventHandler(this.rewardHeaderPictureBox_Click);
            // 
            // distanceHeaderPictureBox
            // 
            this.distanceHeaderPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.distanceHeaderPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.distanceHeaderPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("distanceHeaderPictureBox.Image")));
            this.distanceHeaderPictureBox.Location = new System.Drawing.Point(11, 531);
            this.distanceHeaderPictureBox.Name = "distanceHeaderPictureBox";
            this.distanceHeaderPictureBox.Size = new System.Drawing.Size(25, 25);
            this.distanceHeaderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.distanceHeaderPictureBox.TabIndex = 64;
            this.distanceHeaderPictureBox.TabStop = false;
            // 
            // xpLabel
            // 
            this.xpLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.xpLabel.BackColor = System.Drawing.Color.Transparent;
            this.xpLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpLabel.ForeColor = System.Drawing.Color.White;
            this.xpLabel.Location = new System.Drawing.Point(591, 540);
            this.xpLabel.Name = "xpLabel";
            this.xpLabel.Size = new System.Drawing.Size(86, 33);
            this.xpLabel.TabIndex = 63;
            this.xpLabel.Text = "10";
            // 
            // rewardLabel
            // 
            this.rewardLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rewardLabel.BackColor = System.Drawing.Color.Transparent;
            this.rewardLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rewardLabel.ForeColor = System.Drawing.Color.White;
            this.rewardLabel.Location = new System.Drawing.Point(307, 540);
            this.rewardLabel.Name = "rewardLabel";
            this.rewardLabel.Size = new System.Drawing.Size(86, 33);
            this.rewardLabel.TabIndex = 62;
            this.rewardLabel.Text = "10";
            this.rewardLabel.Click += new System.EventHandler(this.rewardLabel_Click);
            // 
            // distLabel
            // 
            this.distLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.distLabel.BackColor = System.Drawing.Color.Transparent;
            this.distLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.distLabel.ForeColor = System.Drawing.Color.White;
            this.distLabel.Location = new System.Drawing.Point(42, 540);
            this.distLabel.Name = "distLabel";
            this.distLabel.Size = new System.Drawing.Size(86, 33);
            this.distLabel.TabIndex = 61;
            this.distLabel.Text = "10";
            // 
            // textArvLabel
            // 
            this.textArvLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.textArvLabel.BackColor = System.Drawing.Color.Transparent;
            this.textArvLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textArvLabel.ForeColor = System.Drawing.Color.White;
            this.textArvLabel.Location = new System.Drawing.Point(405, 494);
            this.textArvLabel.Name = "textArvLabel";
            this.textArvLabel.Size = new System.Drawing.Size(356, 33);
            this.textArvLabel.TabIndex = 60;
            this.textArvLabel.Text = "You can add one or multiple jobs to this aircraft from the mission panel\r\n";
            // 
            // textDepLabel
            // 
            this.textDepLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textDepLabel.BackColor = System.Drawing.Color.Transparent;
            this.textDepLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textDepLabel.ForeColor = System.Drawing.Color.White;
            this.textDepLabel.Location = new System.Drawing.Point(4, 494);
            this.textDepLabel.Name = "textDepLabel";
            this.textDepLabel.Size = new System.Drawing.Size(358, 33);
            this.textDepLabel.TabIndex = 59;
            this.textDepLabel.Text = "You can add one or multiple jobs to this aircraft from the mission panel\r\n";
            // 
            // briefingPanel
            // 
            this.briefingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.briefingPanel.BackColor = System.Drawing.Color.Transparent;
            this.briefingPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.briefingPanel.ForeColor = System.Drawing.Color.White;
            this.briefingPanel.Location = new System.Drawing.Point(14, 92);
            this.briefingPanel.Name = "briefingPanel";
            this.briefingPanel.Size = new System.Drawing.Size(733, 149);
            this.briefingPanel.TabIndex = 58;
            this.briefingPanel.Text = "You can add one or multiple jobs to this aircraft from the mission panel\r\n";
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Roboto", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.titleLabel.Location = new System.Drawing.Point(14, 12);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(48, 23);
            this.titleLabel.TabIndex = 57;
            this.titleLabel.Text = "Title";
            // 
            // arrivalPictureBox
            // 
            this.arrivalPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.arrivalPictureBox.Image = global::Garlario.Properties.Resources.campaing_pandemic_button;
            this.arrivalPictureBox.Location = new System.Drawing.Point(407, 263);
            this.arrivalPictureBox.Name = "arrivalPictureBox";
            this.arrivalPictureBox.Size = new System.Drawing.Size(351, 217);
            this.arrivalPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.arrivalPictureBox.TabIndex = 46;
            this.arrivalPictureBox.TabStop = false;
            // 
            // departurePictureBox
            // 
            this.departurePictureBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.departurePictureBox.Image = global::Garlario.Properties.Resources.campaing_pandemic_button;
            this.departurePictureBox.Location = new System.Drawing.Point(8, 263);
            this.departurePictureBox.Name = "departurePictureBox";
            this.departurePictureBox.Size = new System.Drawing.Size(351, 217);
            this.departurePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.departurePictureBox.TabIndex = 45;
            this.departurePictureBox.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(519, 253);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 524);
            this.panel2.TabIndex = 91;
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
            this.informationPanel.Location = new System.Drawing.Point(254, 251);
            this.informationPanel.Name = "informationPanel";
            this.informationPanel.Size = new System.Drawing.Size(807, 319);
            this.informationPanel.TabIndex = 98;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(28, 56);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(552, 200);
            this.label22.TabIndex = 89;
            this.label22.Text = resources.GetString("label22.Text");
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(188)))), ((int)(((byte)(248)))));
            this.label23.Location = new System.Drawing.Point(135, 14);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(325, 29);
            this.label23.TabIndex = 90;
            this.label23.Text = "Campaign Panel Elena Tip";
            // 
            // ElenaPB
            // 
            this.ElenaPB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ElenaPB.Image = global::Garlario.Properties.Resources.ElenaTips;
            this.ElenaPB.Location = new System.Drawing.Point(589, 56);
            this.ElenaPB.Name = "ElenaPB";
            this.ElenaPB.Size = new System.Drawing.Size(200, 200);
            this.ElenaPB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ElenaPB.TabIndex = 85;
            this.ElenaPB.TabStop = false;
            // 
            // neverShowAgaincheckBox
            // 
            this.neverShowAgaincheckBox.AutoSize = true;
            this.neverShowAgaincheckBox.BackColor = System.Drawing.Color.Black;
            this.neverShowAgaincheckBox.ForeColor = System.Drawing.Color.White;
            this.neverShowAgaincheckBox.Location = new System.Drawing.Point(589, 283);
            this.neverShowAgaincheckBox.Name = "neverShowAgaincheckBox";
            this.neverShowAgaincheckBox.Size = new System.Drawing.Size(172, 17);
            this.neverShowAgaincheckBox.TabIndex = 84;
            this.neverShowAgaincheckBox.Text = "Don\'t show this message again";
            this.neverShowAgaincheckBox.UseVisualStyleBackColor = false;
            this.neverShowAgaincheckBox.CheckedChanged += new System.EventHandler(this.neverShowAgaincheckBox_CheckedChanged);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Image = global::Garlario.Properties.Resources.btn_validate;
            this.pictureBox7.Location = new System.Drawing.Point(761, 275);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(28, 31);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 83;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // CampaignPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(32)))));
            this.Controls.Add(this.informationPanel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelPilots);
            this.Controls.Add(this.panel1);
            this.Name = "CampaignPanel";
            this.Size = new System.Drawing.Size(1315, 820);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cleopatraPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pandemicPictureBox)).EndInit();
            this.panelPilots.ResumeLayout(false);
            this.panelPilots.PerformLayout();
            this.missionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.missionCampaingDatagridview)).EndInit();
            this.descriptionPanel.ResumeLayout(false);
            this.descriptionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.risk3PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.risk2PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.risk1PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addJobPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpHeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rewardHeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceHeaderPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arrivalPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departurePictureBox)).EndInit();
            this.informationPanel.ResumeLayout(false);
            this.informationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ElenaPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
