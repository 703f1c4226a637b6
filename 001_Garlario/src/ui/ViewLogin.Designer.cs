namespace Garlario
{
    partial class ViewLogin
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
            this.titleLabel = new System.Windows.Forms.Label();
            this.pilotsListBox = new System.Windows.Forms.ListBox();
            this.defaultPilotCheckBox = new System.Windows.Forms.CheckBox();
            this.loginButton = new System.Windows.Forms.Button();
            this.newPilotButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.newPilotPanel = new System.Windows.Forms.Panel();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.icaoLabel = new System.Windows.Forms.Label();
            this.icaoTextBox = new System.Windows.Forms.TextBox();
            this.versionLabel = new System.Windows.Forms.Label();
            this.versionComboBox = new System.Windows.Forms.ComboBox();
            this.msfs2024CheckBox = new System.Windows.Forms.CheckBox();
            this.gameModeLabel = new System.Windows.Forms.Label();
            this.gameModeComboBox = new System.Windows.Forms.ComboBox();
            this.addonCheckBox = new System.Windows.Forms.CheckBox();
            this.starterLabel = new System.Windows.Forms.Label();
            this.starterComboBox = new System.Windows.Forms.ComboBox();
            this.masterLabel = new System.Windows.Forms.Label();
            this.masterComboBox = new System.Windows.Forms.ComboBox();
            this.avatarLabel = new System.Windows.Forms.Label();
            this.avatarNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.avatarPictureBox = new System.Windows.Forms.PictureBox();
            this.emailLabel = new System.Windows.Forms.Label();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.keyLabel = new System.Windows.Forms.Label();
            this.keyTextBox = new System.Windows.Forms.TextBox();
            this.bingLabel = new System.Windows.Forms.Label();
            this.bingTextBox = new System.Windows.Forms.TextBox();
            this.createButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.importLabel = new System.Windows.Forms.Label();
            this.importTextBox = new System.Windows.Forms.TextBox();
            this.importButton = new System.Windows.Forms.Button();
            this.newPilotPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.avatarNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.avatarPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(20, 15);
            this.titleLabel.Size = new System.Drawing.Size(300, 30);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = "Select your pilot";
            this.titleLabel.ForeColor = System.Drawing.Color.White;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Name = "titleLabel";
            // 
            // pilotsListBox
            // 
            this.pilotsListBox.Location = new System.Drawing.Point(20, 55);
            this.pilotsListBox.Size = new System.Drawing.Size(360, 300);
            this.pilotsListBox.TabIndex = 2;
            this.pilotsListBox.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.pilotsListBox.ForeColor = System.Drawing.Color.White;
            this.pilotsListBox.FormattingEnabled = true;
            this.pilotsListBox.ItemHeight = 16;
            this.pilotsListBox.Name = "pilotsListBox";
            this.pilotsListBox.SelectedIndexChanged += new System.EventHandler(this.pilotsListBox_SelectedIndexChanged);
            this.pilotsListBox.DoubleClick += new System.EventHandler(this.loginButton_Click);
            this.pilotsListBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.pilotsListBox_Format);
            // 
            // defaultPilotCheckBox
            // 
            this.defaultPilotCheckBox.Location = new System.Drawing.Point(20, 365);
            this.defaultPilotCheckBox.Size = new System.Drawing.Size(200, 24);
            this.defaultPilotCheckBox.TabIndex = 3;
            this.defaultPilotCheckBox.Text = "Default pilot";
            this.defaultPilotCheckBox.ForeColor = System.Drawing.Color.White;
            this.defaultPilotCheckBox.Name = "defaultPilotCheckBox";
            this.defaultPilotCheckBox.Click += new System.EventHandler(this.defaultPilotCheckBox_Click);
            // 
            // loginButton
            // 
            this.loginButton.Location = new System.Drawing.Point(20, 400);
            this.loginButton.Size = new System.Drawing.Size(120, 30);
            this.loginButton.TabIndex = 4;
            this.loginButton.Text = "Fly";
            this.loginButton.ForeColor = System.Drawing.Color.White;
            this.loginButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loginButton.UseVisualStyleBackColor = false;
            this.loginButton.Name = "loginButton";
            this.loginButton.Click += new System.EventHandler(this.loginButton_Click);
            // 
            // newPilotButton
            // 
            this.newPilotButton.Location = new System.Drawing.Point(145, 400);
            this.newPilotButton.Size = new System.Drawing.Size(120, 30);
            this.newPilotButton.TabIndex = 5;
            this.newPilotButton.Text = "New pilot";
            this.newPilotButton.ForeColor = System.Drawing.Color.White;
            this.newPilotButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.newPilotButton.UseVisualStyleBackColor = false;
            this.newPilotButton.Name = "newPilotButton";
            this.newPilotButton.Click += new System.EventHandler(this.newPilotButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Location = new System.Drawing.Point(270, 400);
            this.removeButton.Size = new System.Drawing.Size(110, 30);
            this.removeButton.TabIndex = 6;
            this.removeButton.Text = "Remove";
            this.removeButton.ForeColor = System.Drawing.Color.White;
            this.removeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.removeButton.UseVisualStyleBackColor = false;
            this.removeButton.Name = "removeButton";
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // newPilotPanel
            // 
            this.newPilotPanel.Controls.Add(this.nameLabel);
            this.newPilotPanel.Controls.Add(this.nameTextBox);
            this.newPilotPanel.Controls.Add(this.icaoLabel);
            this.newPilotPanel.Controls.Add(this.icaoTextBox);
            this.newPilotPanel.Controls.Add(this.versionLabel);
            this.newPilotPanel.Controls.Add(this.versionComboBox);
            this.newPilotPanel.Controls.Add(this.msfs2024CheckBox);
            this.newPilotPanel.Controls.Add(this.gameModeLabel);
            this.newPilotPanel.Controls.Add(this.gameModeComboBox);
            this.newPilotPanel.Controls.Add(this.addonCheckBox);
            this.newPilotPanel.Controls.Add(this.starterLabel);
            this.newPilotPanel.Controls.Add(this.starterComboBox);
            this.newPilotPanel.Controls.Add(this.masterLabel);
            this.newPilotPanel.Controls.Add(this.masterComboBox);
            this.newPilotPanel.Controls.Add(this.avatarLabel);
            this.newPilotPanel.Controls.Add(this.avatarNumericUpDown);
            this.newPilotPanel.Controls.Add(this.avatarPictureBox);
            this.newPilotPanel.Controls.Add(this.emailLabel);
            this.newPilotPanel.Controls.Add(this.emailTextBox);
            this.newPilotPanel.Controls.Add(this.keyLabel);
            this.newPilotPanel.Controls.Add(this.keyTextBox);
            this.newPilotPanel.Controls.Add(this.bingLabel);
            this.newPilotPanel.Controls.Add(this.bingTextBox);
            this.newPilotPanel.Controls.Add(this.createButton);
            this.newPilotPanel.Controls.Add(this.cancelButton);
            this.newPilotPanel.Controls.Add(this.importLabel);
            this.newPilotPanel.Controls.Add(this.importTextBox);
            this.newPilotPanel.Controls.Add(this.importButton);
            this.newPilotPanel.Location = new System.Drawing.Point(400, 15);
            this.newPilotPanel.Size = new System.Drawing.Size(480, 430);
            this.newPilotPanel.TabIndex = 7;
            this.newPilotPanel.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.newPilotPanel.Visible = false;
            this.newPilotPanel.Name = "newPilotPanel";
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(10, 13);
            this.nameLabel.Size = new System.Drawing.Size(120, 20);
            this.nameLabel.TabIndex = 8;
            this.nameLabel.Text = "Callsign";
            this.nameLabel.ForeColor = System.Drawing.Color.White;
            this.nameLabel.Name = "nameLabel";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(140, 10);
            this.nameTextBox.Size = new System.Drawing.Size(200, 22);
            this.nameTextBox.TabIndex = 9;
            this.nameTextBox.Name = "nameTextBox";
            // 
            // icaoLabel
            // 
            this.icaoLabel.Location = new System.Drawing.Point(10, 47);
            this.icaoLabel.Size = new System.Drawing.Size(120, 20);
            this.icaoLabel.TabIndex = 10;
            this.icaoLabel.Text = "Airport (ICAO)";
            this.icaoLabel.ForeColor = System.Drawing.Color.White;
            this.icaoLabel.Name = "icaoLabel";
            // 
            // icaoTextBox
            // 
            this.icaoTextBox.Location = new System.Drawing.Point(140, 44);
            this.icaoTextBox.Size = new System.Drawing.Size(200, 22);
            this.icaoTextBox.TabIndex = 11;
            this.icaoTextBox.Name = "icaoTextBox";
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(10, 81);
            this.versionLabel.Size = new System.Drawing.Size(120, 20);
            this.versionLabel.TabIndex = 12;
            this.versionLabel.Text = "Simulator";
            this.versionLabel.ForeColor = System.Drawing.Color.White;
            this.versionLabel.Name = "versionLabel";
            // 
            // versionComboBox
            // 
            this.versionComboBox.Location = new System.Drawing.Point(140, 78);
            this.versionComboBox.Size = new System.Drawing.Size(200, 24);
            this.versionComboBox.TabIndex = 13;
            this.versionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.versionComboBox.FormattingEnabled = true;
            this.versionComboBox.Name = "versionComboBox";
            this.versionComboBox.SelectedIndexChanged += new System.EventHandler(this.starterChoice_Changed);
            // 
            // msfs2024CheckBox
            // 
            this.msfs2024CheckBox.Location = new System.Drawing.Point(350, 78);
            this.msfs2024CheckBox.Size = new System.Drawing.Size(120, 24);
            this.msfs2024CheckBox.TabIndex = 14;
            this.msfs2024CheckBox.Text = "MSFS 2024";
            this.msfs2024CheckBox.ForeColor = System.Drawing.Color.White;
            this.msfs2024CheckBox.Name = "msfs2024CheckBox";
            this.msfs2024CheckBox.CheckedChanged += new System.EventHandler(this.starterChoice_Changed);
            // 
            // gameModeLabel
            // 
            this.gameModeLabel.Location = new System.Drawing.Point(10, 115);
            this.gameModeLabel.Size = new System.Drawing.Size(120, 20);
            this.gameModeLabel.TabIndex = 15;
            this.gameModeLabel.Text = "Game mode";
            this.gameModeLabel.ForeColor = System.Drawing.Color.White;
            this.gameModeLabel.Name = "gameModeLabel";
            // 
            // gameModeComboBox
            // 
            this.gameModeComboBox.Location = new System.Drawing.Point(140, 112);
            this.gameModeComboBox.Size = new System.Drawing.Size(200, 24);
            this.gameModeComboBox.TabIndex = 16;
            this.gameModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gameModeComboBox.FormattingEnabled = true;
            this.gameModeComboBox.Name = "gameModeComboBox";
            this.gameModeComboBox.SelectedIndexChanged += new System.EventHandler(this.starterChoice_Changed);
            // 
            // addonCheckBox
            // 
            this.addonCheckBox.Location = new System.Drawing.Point(350, 112);
            this.addonCheckBox.Size = new System.Drawing.Size(120, 24);
            this.addonCheckBox.TabIndex = 17;
            this.addonCheckBox.Text = "Add-ons";
            this.addonCheckBox.ForeColor = System.Drawing.Color.White;
            this.addonCheckBox.Name = "addonCheckBox";
            this.addonCheckBox.CheckedChanged += new System.EventHandler(this.starterChoice_Changed);
            // 
            // starterLabel
            // 
            this.starterLabel.Location = new System.Drawing.Point(10, 149);
            this.starterLabel.Size = new System.Drawing.Size(120, 20);
            this.starterLabel.TabIndex = 18;
            this.starterLabel.Text = "Aircraft";
            this.starterLabel.ForeColor = System.Drawing.Color.White;
            this.starterLabel.Name = "starterLabel";
            // 
            // starterComboBox
            // 
            this.starterComboBox.Location = new System.Drawing.Point(140, 146);
            this.starterComboBox.Size = new System.Drawing.Size(200, 24);
            this.starterComboBox.TabIndex = 19;
            this.starterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.starterComboBox.FormattingEnabled = true;
            this.starterComboBox.Name = "starterComboBox";
            this.starterComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.starterComboBox_Format);
            // 
            // masterLabel
            // 
            this.masterLabel.Location = new System.Drawing.Point(10, 183);
            this.masterLabel.Size = new System.Drawing.Size(120, 20);
            this.masterLabel.TabIndex = 20;
            this.masterLabel.Text = "Master pilot";
            this.masterLabel.ForeColor = System.Drawing.Color.White;
            this.masterLabel.Name = "masterLabel";
            // 
            // masterComboBox
            // 
            this.masterComboBox.Location = new System.Drawing.Point(140, 180);
            this.masterComboBox.Size = new System.Drawing.Size(200, 24);
            this.masterComboBox.TabIndex = 21;
            this.masterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.masterComboBox.FormattingEnabled = true;
            this.masterComboBox.Name = "masterComboBox";
            this.masterComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.masterComboBox_Format);
            // 
            // avatarLabel
            // 
            this.avatarLabel.Location = new System.Drawing.Point(10, 217);
            this.avatarLabel.Size = new System.Drawing.Size(120, 20);
            this.avatarLabel.TabIndex = 22;
            this.avatarLabel.Text = "Avatar";
            this.avatarLabel.ForeColor = System.Drawing.Color.White;
            this.avatarLabel.Name = "avatarLabel";
            // 
            // avatarNumericUpDown
            // 
            this.avatarNumericUpDown.Location = new System.Drawing.Point(140, 214);
            this.avatarNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.avatarNumericUpDown.TabIndex = 23;
            this.avatarNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.avatarNumericUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.avatarNumericUpDown.Name = "avatarNumericUpDown";
            this.avatarNumericUpDown.ValueChanged += new System.EventHandler(this.avatarNumericUpDown_ValueChanged);
            // 
            // avatarPictureBox
            // 
            this.avatarPictureBox.Location = new System.Drawing.Point(210, 206);
            this.avatarPictureBox.Size = new System.Drawing.Size(40, 40);
            this.avatarPictureBox.TabIndex = 24;
            this.avatarPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.avatarPictureBox.Name = "avatarPictureBox";
            // 
            // emailLabel
            // 
            this.emailLabel.Location = new System.Drawing.Point(10, 251);
            this.emailLabel.Size = new System.Drawing.Size(120, 20);
            this.emailLabel.TabIndex = 25;
            this.emailLabel.Text = "Email";
            this.emailLabel.ForeColor = System.Drawing.Color.White;
            this.emailLabel.Name = "emailLabel";
            // 
            // emailTextBox
            // 
            this.emailTextBox.Location = new System.Drawing.Point(140, 248);
            this.emailTextBox.Size = new System.Drawing.Size(200, 22);
            this.emailTextBox.TabIndex = 26;
            this.emailTextBox.Name = "emailTextBox";
            // 
            // keyLabel
            // 
            this.keyLabel.Location = new System.Drawing.Point(10, 285);
            this.keyLabel.Size = new System.Drawing.Size(120, 20);
            this.keyLabel.TabIndex = 27;
            this.keyLabel.Text = "Key";
            this.keyLabel.ForeColor = System.Drawing.Color.White;
            this.keyLabel.Name = "keyLabel";
            // 
            // keyTextBox
            // 
            this.keyTextBox.Location = new System.Drawing.Point(140, 282);
            this.keyTextBox.Size = new System.Drawing.Size(200, 22);
            this.keyTextBox.TabIndex = 28;
            this.keyTextBox.Name = "keyTextBox";
            // 
            // bingLabel
            // 
            this.bingLabel.Location = new System.Drawing.Point(10, 319);
            this.bingLabel.Size = new System.Drawing.Size(120, 20);
            this.bingLabel.TabIndex = 29;
            this.bingLabel.Text = "Bing map key";
            this.bingLabel.ForeColor = System.Drawing.Color.White;
            this.bingLabel.Name = "bingLabel";
            // 
            // bingTextBox
            // 
            this.bingTextBox.Location = new System.Drawing.Point(140, 316);
            this.bingTextBox.Size = new System.Drawing.Size(200, 22);
            this.bingTextBox.TabIndex = 30;
            this.bingTextBox.Name = "bingTextBox";
            // 
            // createButton
            // 
            this.createButton.Location = new System.Drawing.Point(140, 350);
            this.createButton.Size = new System.Drawing.Size(120, 30);
            this.createButton.TabIndex = 31;
            this.createButton.Text = "Create";
            this.createButton.ForeColor = System.Drawing.Color.White;
            this.createButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.createButton.UseVisualStyleBackColor = false;
            this.createButton.Name = "createButton";
            this.createButton.Click += new System.EventHandler(this.createButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(270, 350);
            this.cancelButton.Size = new System.Drawing.Size(70, 30);
            this.cancelButton.TabIndex = 32;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.ForeColor = System.Drawing.Color.White;
            this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // importLabel
            // 
            this.importLabel.Location = new System.Drawing.Point(10, 387);
            this.importLabel.Size = new System.Drawing.Size(120, 20);
            this.importLabel.TabIndex = 33;
            this.importLabel.Text = "Import pilot";
            this.importLabel.ForeColor = System.Drawing.Color.White;
            this.importLabel.Name = "importLabel";
            // 
            // importTextBox
            // 
            this.importTextBox.Location = new System.Drawing.Point(140, 384);
            this.importTextBox.Size = new System.Drawing.Size(200, 22);
            this.importTextBox.TabIndex = 34;
            this.importTextBox.Name = "importTextBox";
            // 
            // importButton
            // 
            this.importButton.Location = new System.Drawing.Point(350, 384);
            this.importButton.Size = new System.Drawing.Size(110, 24);
            this.importButton.TabIndex = 35;
            this.importButton.Text = "Import";
            this.importButton.ForeColor = System.Drawing.Color.White;
            this.importButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.importButton.UseVisualStyleBackColor = false;
            this.importButton.Name = "importButton";
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            // 
            // ViewLogin
            // 
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.pilotsListBox);
            this.Controls.Add(this.defaultPilotCheckBox);
            this.Controls.Add(this.loginButton);
            this.Controls.Add(this.newPilotButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.newPilotPanel);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.ClientSize = new System.Drawing.Size(900, 460);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GarlaRio - Pilots";
            this.Name = "ViewLogin";
            this.Load += new System.EventHandler(this.ViewLogin_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ViewLogin_FormClosing);
            this.newPilotPanel.ResumeLayout(false);
            this.newPilotPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.avatarNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.avatarPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.ListBox pilotsListBox;
        private System.Windows.Forms.CheckBox defaultPilotCheckBox;
        private System.Windows.Forms.Button loginButton;
        private System.Windows.Forms.Button newPilotButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Panel newPilotPanel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label icaoLabel;
        private System.Windows.Forms.TextBox icaoTextBox;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.ComboBox versionComboBox;
        private System.Windows.Forms.CheckBox msfs2024CheckBox;
        private System.Windows.Forms.Label gameModeLabel;
        private System.Windows.Forms.ComboBox gameModeComboBox;
        private System.Windows.Forms.CheckBox addonCheckBox;
        private System.Windows.Forms.Label starterLabel;
        private System.Windows.Forms.ComboBox starterComboBox;
        private System.Windows.Forms.Label masterLabel;
        private System.Windows.Forms.ComboBox masterComboBox;
        private System.Windows.Forms.Label avatarLabel;
        private System.Windows.Forms.NumericUpDown avatarNumericUpDown;
        private System.Windows.Forms.PictureBox avatarPictureBox;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.Label keyLabel;
        private System.Windows.Forms.TextBox keyTextBox;
        private System.Windows.Forms.Label bingLabel;
        private System.Windows.Forms.TextBox bingTextBox;
        private System.Windows.Forms.Button createButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label importLabel;
        private System.Windows.Forms.TextBox importTextBox;
        private System.Windows.Forms.Button importButton;
    }
}
