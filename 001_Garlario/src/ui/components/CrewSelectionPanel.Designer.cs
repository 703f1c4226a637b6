namespace Garlario.ui.components
{
    partial class CrewSelectionPanel
    {
        #region Composants Windows Form Designer

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel pilotsLayoutpanel;
        private ui.common.CustomLabel crewSelectionTitleLabel;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.pilotsLayoutpanel = new System.Windows.Forms.FlowLayoutPanel();
            this.crewSelectionTitleLabel = new ui.common.CustomLabel();
            this.SuspendLayout();
            // 
            // pilotsLayoutpanel
            // 
            this.pilotsLayoutpanel.AutoScroll = true;
            this.pilotsLayoutpanel.BackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            this.pilotsLayoutpanel.Location = new System.Drawing.Point(0, 42);
            this.pilotsLayoutpanel.Margin = new System.Windows.Forms.Padding(0);
            this.pilotsLayoutpanel.Name = "pilotsLayoutpanel";
            this.pilotsLayoutpanel.Size = new System.Drawing.Size(243, 238);
            this.pilotsLayoutpanel.TabIndex = 0;
            this.pilotsLayoutpanel.MouseLeave += new System.EventHandler(this.pilotsLayoutpanel_MouseLeave);
            // 
            // crewSelectionTitleLabel
            // 
            this.crewSelectionTitleLabel.BackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            this.crewSelectionTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crewSelectionTitleLabel.ForeColor = System.Drawing.Color.White;
            this.crewSelectionTitleLabel.Location = new System.Drawing.Point(4, 4);
            this.crewSelectionTitleLabel.Name = "crewSelectionTitleLabel";
            this.crewSelectionTitleLabel.Size = new System.Drawing.Size(213, 38);
            this.crewSelectionTitleLabel.TabIndex = 1;
            this.crewSelectionTitleLabel.Text = "Choose a pilot";
            this.crewSelectionTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CrewSelectionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            this.Controls.Add(this.crewSelectionTitleLabel);
            this.Controls.Add(this.pilotsLayoutpanel);
            this.MinimumSize = new System.Drawing.Size(200, 280);
            this.Name = "CrewSelectionPanel";
            this.Size = new System.Drawing.Size(243, 280);
            this.Load += new System.EventHandler(this.PilotSelectionPanel_Load);
            this.MouseLeave += new System.EventHandler(this.PilotSelectionPanel_MouseLeave);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
