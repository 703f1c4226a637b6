namespace Garlario.ui.panels
{
    partial class StorePanel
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
            this.storeKeyPanel = new System.Windows.Forms.Panel();
            this.storeTitleLabel = new System.Windows.Forms.Label();
            this.airlineLabel = new System.Windows.Forms.Label();
            this.airlineStatusLabel = new System.Windows.Forms.Label();
            this.hiredPilotLabel = new System.Windows.Forms.Label();
            this.hiredPilotStatusLabel = new System.Windows.Forms.Label();
            this.garnonoPilotLabel = new System.Windows.Forms.Label();
            this.garnonoPilotStatusLabel = new System.Windows.Forms.Label();
            this.emailLabel = new System.Windows.Forms.Label();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.keyLabel = new System.Windows.Forms.Label();
            this.keyTextBox = new System.Windows.Forms.TextBox();
            this.validateButton = new System.Windows.Forms.Button();
            this.informationPanel = new System.Windows.Forms.Panel();
            this.informationLabel = new System.Windows.Forms.Label();
            this.neverShowAgaincheckBox = new System.Windows.Forms.CheckBox();
            this.closeInformationButton = new System.Windows.Forms.Button();
            this.storeKeyPanel.SuspendLayout();
            this.informationPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // storeKeyPanel
            // 
            this.storeKeyPanel.Controls.Add(this.storeTitleLabel);
            this.storeKeyPanel.Controls.Add(this.airlineLabel);
            this.storeKeyPanel.Controls.Add(this.airlineStatusLabel);
            this.storeKeyPanel.Controls.Add(this.hiredPilotLabel);
            this.storeKeyPanel.Controls.Add(this.hiredPilotStatusLabel);
            this.storeKeyPanel.Controls.Add(this.garnonoPilotLabel);
            this.storeKeyPanel.Controls.Add(this.garnonoPilotStatusLabel);
            this.storeKeyPanel.Controls.Add(this.emailLabel);
            this.storeKeyPanel.Controls.Add(this.emailTextBox);
            this.storeKeyPanel.Controls.Add(this.keyLabel);
            this.storeKeyPanel.Controls.Add(this.keyTextBox);
            this.storeKeyPanel.Controls.Add(this.validateButton);
            this.storeKeyPanel.Location = new System.Drawing.Point(10, 10);
            this.storeKeyPanel.Size = new System.Drawing.Size(700, 330);
            this.storeKeyPanel.TabIndex = 1;
            this.storeKeyPanel.BackColor = System.Drawing.Color.FromArgb(40, 42, 45);
            this.storeKeyPanel.Name = "storeKeyPanel";
            // 
            // storeTitleLabel
            // 
            this.storeTitleLabel.Location = new System.Drawing.Point(20, 15);
            this.storeTitleLabel.Size = new System.Drawing.Size(300, 30);
            this.storeTitleLabel.TabIndex = 2;
            this.storeTitleLabel.Text = "Add-ons";
            this.storeTitleLabel.ForeColor = System.Drawing.Color.White;
            this.storeTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.storeTitleLabel.Name = "storeTitleLabel";
            // 
            // airlineLabel
            // 
            this.airlineLabel.Location = new System.Drawing.Point(20, 60);
            this.airlineLabel.Size = new System.Drawing.Size(200, 20);
            this.airlineLabel.TabIndex = 3;
            this.airlineLabel.Text = "Airline";
            this.airlineLabel.ForeColor = System.Drawing.Color.White;
            this.airlineLabel.Name = "airlineLabel";
            // 
            // airlineStatusLabel
            // 
            this.airlineStatusLabel.Location = new System.Drawing.Point(240, 60);
            this.airlineStatusLabel.Size = new System.Drawing.Size(200, 20);
            this.airlineStatusLabel.TabIndex = 4;
            this.airlineStatusLabel.Text = "Not activated";
            this.airlineStatusLabel.ForeColor = System.Drawing.Color.White;
            this.airlineStatusLabel.Name = "airlineStatusLabel";
            // 
            // hiredPilotLabel
            // 
            this.hiredPilotLabel.Location = new System.Drawing.Point(20, 92);
            this.hiredPilotLabel.Size = new System.Drawing.Size(200, 20);
            this.hiredPilotLabel.TabIndex = 5;
            this.hiredPilotLabel.Text = "Hired pilots";
            this.hiredPilotLabel.ForeColor = System.Drawing.Color.White;
            this.hiredPilotLabel.Name = "hiredPilotLabel";
            // 
            // hiredPilotStatusLabel
            // 
            this.hiredPilotStatusLabel.Location = new System.Drawing.Point(240, 92);
            this.hiredPilotStatusLabel.Size = new System.Drawing.Size(200, 20);
            this.hiredPilotStatusLabel.TabIndex = 6;
            this.hiredPilotStatusLabel.Text = "Not activated";
            this.hiredPilotStatusLabel.ForeColor = System.Drawing.Color.White;
            this.hiredPilotStatusLabel.Name = "hiredPilotStatusLabel";
            // 
            // garnonoPilotLabel
            // 
            this.garnonoPilotLabel.Location = new System.Drawing.Point(20, 124);
            this.garnonoPilotLabel.Size = new System.Drawing.Size(200, 20);
            this.garnonoPilotLabel.TabIndex = 7;
            this.garnonoPilotLabel.Text = "Garnono pilot";
            this.garnonoPilotLabel.ForeColor = System.Drawing.Color.White;
            this.garnonoPilotLabel.Name = "garnonoPilotLabel";
            // 
            // garnonoPilotStatusLabel
            // 
            this.garnonoPilotStatusLabel.Location = new System.Drawing.Point(240, 124);
            this.garnonoPilotStatusLabel.Size = new System.Drawing.Size(200, 20);
            this.garnonoPilotStatusLabel.TabIndex = 8;
            this.garnonoPilotStatusLabel.Text = "Not activated";
            this.garnonoPilotStatusLabel.ForeColor = System.Drawing.Color.White;
            this.garnonoPilotStatusLabel.Name = "garnonoPilotStatusLabel";
            // 
            // emailLabel
            // 
            this.emailLabel.Location = new System.Drawing.Point(20, 169);
            this.emailLabel.Size = new System.Drawing.Size(100, 20);
            this.emailLabel.TabIndex = 9;
            this.emailLabel.Text = "Email";
            this.emailLabel.ForeColor = System.Drawing.Color.White;
            this.emailLabel.Name = "emailLabel";
            // 
            // emailTextBox
            // 
            this.emailTextBox.Location = new System.Drawing.Point(130, 166);
            this.emailTextBox.Size = new System.Drawing.Size(400, 22);
            this.emailTextBox.TabIndex = 10;
            this.emailTextBox.Name = "emailTextBox";
            // 
            // keyLabel
            // 
            this.keyLabel.Location = new System.Drawing.Point(20, 203);
            this.keyLabel.Size = new System.Drawing.Size(100, 20);
            this.keyLabel.TabIndex = 11;
            this.keyLabel.Text = "Key";
            this.keyLabel.ForeColor = System.Drawing.Color.White;
            this.keyLabel.Name = "keyLabel";
            // 
            // keyTextBox
            // 
            this.keyTextBox.Location = new System.Drawing.Point(130, 200);
            this.keyTextBox.Size = new System.Drawing.Size(400, 22);
            this.keyTextBox.TabIndex = 12;
            this.keyTextBox.Name = "keyTextBox";
            // 
            // validateButton
            // 
            this.validateButton.Location = new System.Drawing.Point(130, 234);
            this.validateButton.Size = new System.Drawing.Size(160, 30);
            this.validateButton.TabIndex = 13;
            this.validateButton.Text = "Register key";
            this.validateButton.ForeColor = System.Drawing.Color.White;
            this.validateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.validateButton.UseVisualStyleBackColor = false;
            this.validateButton.Name = "validateButton";
            this.validateButton.Click += new System.EventHandler(this.validateButton_Click);
            // 
            // informationPanel
            // 
            this.informationPanel.Controls.Add(this.informationLabel);
            this.informationPanel.Controls.Add(this.neverShowAgaincheckBox);
            this.informationPanel.Controls.Add(this.closeInformationButton);
            this.informationPanel.Location = new System.Drawing.Point(300, 250);
            this.informationPanel.Size = new System.Drawing.Size(600, 160);
            this.informationPanel.TabIndex = 14;
            this.informationPanel.BackColor = System.Drawing.Color.Black;
            this.informationPanel.Visible = false;
            this.informationPanel.Name = "informationPanel";
            // 
            // informationLabel
            // 
            this.informationLabel.Location = new System.Drawing.Point(20, 20);
            this.informationLabel.Size = new System.Drawing.Size(560, 80);
            this.informationLabel.TabIndex = 15;
            this.informationLabel.Text = "Store: register the key of an add-on (airline, hired pilots) with the email it was issued to.";
            this.informationLabel.ForeColor = System.Drawing.Color.White;
            this.informationLabel.Name = "informationLabel";
            // 
            // neverShowAgaincheckBox
            // 
            this.neverShowAgaincheckBox.Location = new System.Drawing.Point(20, 120);
            this.neverShowAgaincheckBox.Size = new System.Drawing.Size(250, 24);
            this.neverShowAgaincheckBox.TabIndex = 16;
            this.neverShowAgaincheckBox.Text = "Don't show this message again";
            this.neverShowAgaincheckBox.ForeColor = System.Drawing.Color.White;
            this.neverShowAgaincheckBox.Name = "neverShowAgaincheckBox";
            this.neverShowAgaincheckBox.CheckedChanged += new System.EventHandler(this.neverShowAgaincheckBox_CheckedChanged);
            // 
            // closeInformationButton
            // 
            this.closeInformationButton.Location = new System.Drawing.Point(460, 115);
            this.closeInformationButton.Size = new System.Drawing.Size(120, 30);
            this.closeInformationButton.TabIndex = 17;
            this.closeInformationButton.Text = "Close";
            this.closeInformationButton.ForeColor = System.Drawing.Color.White;
            this.closeInformationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeInformationButton.UseVisualStyleBackColor = false;
            this.closeInformationButton.Name = "closeInformationButton";
            this.closeInformationButton.Click += new System.EventHandler(this.closeInformationButton_Click);
            // 
            // StorePanel
            // 
            this.Controls.Add(this.storeKeyPanel);
            this.Controls.Add(this.informationPanel);
            this.BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            this.Size = new System.Drawing.Size(1315, 825);
            this.Name = "StorePanel";
            this.storeKeyPanel.ResumeLayout(false);
            this.storeKeyPanel.PerformLayout();
            this.informationPanel.ResumeLayout(false);
            this.informationPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel storeKeyPanel;
        private System.Windows.Forms.Label storeTitleLabel;
        private System.Windows.Forms.Label airlineLabel;
        private System.Windows.Forms.Label airlineStatusLabel;
        private System.Windows.Forms.Label hiredPilotLabel;
        private System.Windows.Forms.Label hiredPilotStatusLabel;
        private System.Windows.Forms.Label garnonoPilotLabel;
        private System.Windows.Forms.Label garnonoPilotStatusLabel;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.Label keyLabel;
        private System.Windows.Forms.TextBox keyTextBox;
        private System.Windows.Forms.Button validateButton;
        private System.Windows.Forms.Panel informationPanel;
        private System.Windows.Forms.Label informationLabel;
        private System.Windows.Forms.CheckBox neverShowAgaincheckBox;
        private System.Windows.Forms.Button closeInformationButton;
    }
}
