namespace Garlario.ui.panels.mission
{
    partial class MissionTable
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pnael_table_mission = new System.Windows.Forms.Panel();
            
            // Khởi tạo từng cột
            TypeColumnHeader = new System.Windows.Forms.ColumnHeader();
            RankColumnHeader = new System.Windows.Forms.ColumnHeader();
            WeightColumnHeader = new System.Windows.Forms.ColumnHeader();
            PaxColumnHeader = new System.Windows.Forms.ColumnHeader();
            DestinationColumnHeader = new System.Windows.Forms.ColumnHeader();
            DistanceColumnHeader = new System.Windows.Forms.ColumnHeader();
            RewardColumnHeader = new System.Windows.Forms.ColumnHeader();
            XPColumnHeader = new System.Windows.Forms.ColumnHeader();
            
            MissionsListView = new System.Windows.Forms.ListView();

            // Cấu hình chung
            pnael_table_mission.SuspendLayout();
            SuspendLayout();

            // pnael_table_mission
            pnael_table_mission.BackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            pnael_table_mission.Controls.Add(MissionsListView);
            pnael_table_mission.Location = new System.Drawing.Point(3, 3);
            pnael_table_mission.Name = "pnael_table_mission";
            pnael_table_mission.Size = new System.Drawing.Size(415, 450);
            pnael_table_mission.TabIndex = 1;

            // MissionsListView
            MissionsListView.BackColor = System.Drawing.Color.FromArgb(40, 44, 47);
            MissionsListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            
            // Thêm các cột
            MissionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                TypeColumnHeader,
                RankColumnHeader,
                WeightColumnHeader,
                PaxColumnHeader,
                DestinationColumnHeader,
                DistanceColumnHeader,
                RewardColumnHeader,
                XPColumnHeader});
            
            MissionsListView.Font = new System.Drawing.Font("Roboto", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            MissionsListView.ForeColor = System.Drawing.Color.White;
            MissionsListView.HideSelection = false;
            MissionsListView.Location = new System.Drawing.Point(19, 53);
            MissionsListView.MultiSelect = false;
            MissionsListView.Name = "MissionsListView";
            MissionsListView.Size = new System.Drawing.Size(380, 377);
            MissionsListView.TabIndex = 0;
            MissionsListView.UseCompatibleStateImageBehavior = false;
            MissionsListView.View = System.Windows.Forms.View.Details;

            // Khởi tạo tiêu đề cho từng cột
            TypeColumnHeader.Text = "";
            TypeColumnHeader.Width = 25;
            RankColumnHeader.Text = "Rk";
            RankColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            RankColumnHeader.Width = 25;
            WeightColumnHeader.Text = "Weight";
            WeightColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            PaxColumnHeader.Text = "Pax";
            PaxColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            PaxColumnHeader.Width = 30;
            DestinationColumnHeader.Text = "Dest.";
            DestinationColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            DistanceColumnHeader.Text = "Dist.";
            DistanceColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            DistanceColumnHeader.Width = 40;
            RewardColumnHeader.Text = "Reward";
            RewardColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            RewardColumnHeader.Width = 70;
            XPColumnHeader.Text = "XP";
            XPColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            XPColumnHeader.Width = 30;
            
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(29, 30, 32);
            Controls.Add(pnael_table_mission);
            Name = "MissionTable";
            Size = new System.Drawing.Size(421, 450);
            pnael_table_mission.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnael_table_mission;
        private System.Windows.Forms.ListView MissionsListView;
        private System.Windows.Forms.ColumnHeader TypeColumnHeader;
        private System.Windows.Forms.ColumnHeader RankColumnHeader;
        private System.Windows.Forms.ColumnHeader WeightColumnHeader;
        private System.Windows.Forms.ColumnHeader PaxColumnHeader;
        private System.Windows.Forms.ColumnHeader DestinationColumnHeader;
        private System.Windows.Forms.ColumnHeader DistanceColumnHeader;
        private System.Windows.Forms.ColumnHeader RewardColumnHeader;
        private System.Windows.Forms.ColumnHeader XPColumnHeader;
    }
}
