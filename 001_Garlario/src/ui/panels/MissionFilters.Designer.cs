using Garlario.Core.Enums;
using Garlario.Properties;
using Garlario.ui.common;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Garlario.ui.panels
{
    partial class MissionFilters
    {
        private IContainer components;
        private Filter CargoFilter;
        private Filter TouristFilter;
        private Filter SecretFilter;
        private Filter EmergencyFilter;
        private Filter SARFilter;
        private Filter WildFireFilter;
        private Filter VIPFilter;
        private Filter PaxFilter;
        private Filter AirlineFilter;
        private Filter InterceptionFilter;
        private Filter AdvertisingFilter;
        private Filter ExpressFilter;
        private Filter HumanitarianFilter;
        private Filter HeliFilter;
        private Filter FragilFilter;
        private Filter IllicitFilter;
        private Filter ParachutistFilter;
        private Filter DangerousFilter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MissionFilters));
            this.CargoFilter = new Filter("mission_filter_cargo", EJobType.Cargo);
            this.TouristFilter = new Filter("mission_filter_tourist", EJobType.Tourist);
            this.SecretFilter = new Filter("mission_filter_secret", EJobType.SecretPax);
            this.EmergencyFilter = new Filter("mission_filter_emergency", EJobType.Emergency);
            this.SARFilter = new Filter("mission_filter_sar", EJobType.Sar);
            this.WildFireFilter = new Filter("mission_filter_wildfire", EJobType.WildFire);
            this.VIPFilter = new Filter("mission_filter_vip", EJobType.Vip);
            this.PaxFilter = new Filter("mission_filter_pax", EJobType.Passenger);
            this.AirlineFilter = new Filter("mission_filter_airline", EJobType.Airline);
            this.InterceptionFilter = new Filter("mission_filter_interception", EJobType.Interception);
            this.AdvertisingFilter = new Filter("mission_filter_advertising", EJobType.BannerTow);
            this.ExpressFilter = new Filter("mission_filter_express", EJobType.Deadline);
            this.HumanitarianFilter = new Filter("mission_filter_humanitarian", EJobType.Humanitarian);
            this.HeliFilter = new Filter("mission_filter_heli", EJobType.VipHelico);
            this.FragilFilter = new Filter("mission_filter_fragil", EJobType.Sensitive);
            this.IllicitFilter = new Filter("mission_filter_illicit", EJobType.IllicitCargo);
            this.ParachutistFilter = new Filter("mission_filter_parachutist", EJobType.Parachute);
            this.DangerousFilter = new Filter("mission_filter_dangerous", EJobType.Dangerous);
            ((ISupportInitialize)(this.CargoFilter)).BeginInit();
            ((ISupportInitialize)(this.TouristFilter)).BeginInit();
            ((ISupportInitialize)(this.SecretFilter)).BeginInit();
            ((ISupportInitialize)(this.EmergencyFilter)).BeginInit();
            ((ISupportInitialize)(this.SARFilter)).BeginInit();
            ((ISupportInitialize)(this.WildFireFilter)).BeginInit();
            ((ISupportInitialize)(this.VIPFilter)).BeginInit();
            ((ISupportInitialize)(this.PaxFilter)).BeginInit();
            ((ISupportInitialize)(this.AirlineFilter)).BeginInit();
            ((ISupportInitialize)(this.InterceptionFilter)).BeginInit();
            ((ISupportInitialize)(this.AdvertisingFilter)).BeginInit();
            ((ISupportInitialize)(this.ExpressFilter)).BeginInit();
            ((ISupportInitialize)(this.HumanitarianFilter)).BeginInit();
            ((ISupportInitialize)(this.HeliFilter)).BeginInit();
            ((ISupportInitialize)(this.FragilFilter)).BeginInit();
            ((ISupportInitialize)(this.IllicitFilter)).BeginInit();
            ((ISupportInitialize)(this.ParachutistFilter)).BeginInit();
            ((ISupportInitialize)(this.DangerousFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // CargoFilter
            // 
            this.CargoFilter.Alone = false;
            this.CargoFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.CargoFilter.Display = true;
            this.CargoFilter.Image = (Image)resources.GetObject("CargoFilter.Image");
            this.CargoFilter.JobType = EJobType.Cargo;
            this.CargoFilter.Location = new Point(7, 10);
            this.CargoFilter.Name = "CargoFilter";
            this.CargoFilter.Size = new Size(30, 30);
            this.CargoFilter.TabIndex = 0;
            this.CargoFilter.TabStop = false;
            this.CargoFilter.Click += new System.EventHandler(this.CargoFilterPictureBox_Click);
            this.CargoFilter.DoubleClick += new System.EventHandler(this.CargoFilterPictureBox_DoubleClick);
            // 
            // TouristFilter
            // 
            this.TouristFilter.Alone = false;
            this.TouristFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.TouristFilter.Cursor = Cursors.Hand;
            this.TouristFilter.Display = true;
            this.TouristFilter.Image = (Image)resources.GetObject("TouristFilter.Image");
            this.TouristFilter.JobType = EJobType.Tourist;
            this.TouristFilter.Location = new Point(430, 10);
            this.TouristFilter.Name = "TouristFilter";
            this.TouristFilter.Size = new Size(30, 30);
            this.TouristFilter.TabIndex = 1;
            this.TouristFilter.TabStop = false;
            this.TouristFilter.Click += new System.EventHandler(this.TouristFilterPictureBox_Click);
            this.TouristFilter.DoubleClick += new System.EventHandler(this.TouristFilterPictureBox_DoubleClick);
            // 
            // SecretFilter
            // 
            this.SecretFilter.Alone = false;
            this.SecretFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.SecretFilter.Display = true;
            this.SecretFilter.Image = Resources.mission_filter_secret_checked;
            this.SecretFilter.JobType = EJobType.SecretPax;
            this.SecretFilter.Location = new Point(483, 10);
            this.SecretFilter.Name = "SecretFilter";
            this.SecretFilter.Size = new Size(30, 30);
            this.SecretFilter.TabIndex = 2;
            this.SecretFilter.TabStop = false;
            this.SecretFilter.Click += new System.EventHandler(this.SecretFilterPictureBox_Click);
            this.SecretFilter.DoubleClick += new System.EventHandler(this.SecretFilterPictureBox_DoubleClick);
            // 
            // EmergencyFilter
            // 
            this.EmergencyFilter.Alone = false;
            this.EmergencyFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.EmergencyFilter.Display = true;
            this.EmergencyFilter.Image = Resources.mission_filter_emergency_checked;
            this.EmergencyFilter.JobType = EJobType.Emergency;
            this.EmergencyFilter.Location = new Point(536, 10);
            this.EmergencyFilter.Name = "EmergencyFilter";
            this.EmergencyFilter.Size = new Size(30, 30);
            this.EmergencyFilter.TabIndex = 3;
            this.EmergencyFilter.TabStop = false;
            this.EmergencyFilter.Click += new System.EventHandler(this.EmergencyFilterPictureBox_Click);
            this.EmergencyFilter.DoubleClick += new System.EventHandler(this.EmergencyFilterPictureBox_DoubleClick);
            // 
            // SARFilter
            // 
            this.SARFilter.Alone = false;
            this.SARFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.SARFilter.Display = true;
            this.SARFilter.Image = Resources.mission_filter_sar_checked;
            this.SARFilter.JobType = EJobType.Sar;
            this.SARFilter.Location = new Point(589, 10);
            this.SARFilter.Name = "SARFilter";
            this.SARFilter.Size = new Size(30, 30);
            this.SARFilter.TabIndex = 4;
            this.SARFilter.TabStop = false;
            this.SARFilter.Click += new System.EventHandler(this.SARFilterPictureBox_Click);
            this.SARFilter.DoubleClick += new System.EventHandler(this.SARFilterPictureBox_DoubleClick);
            // 
            // WildFireFilter
            // 
            this.WildFireFilter.Alone = false;
            this.WildFireFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.WildFireFilter.Display = true;
            this.WildFireFilter.Image = Resources.mission_filter_wildfire_checked;
            this.WildFireFilter.JobType = EJobType.WildFire;
            this.WildFireFilter.Location = new Point(642, 10);
            this.WildFireFilter.Name = "WildFireFilter";
            this.WildFireFilter.Size = new Size(30, 30);
            this.WildFireFilter.TabIndex = 5;
            this.WildFireFilter.TabStop = false;
            this.WildFireFilter.Click += new System.EventHandler(this.WildFireFilterPictureBox_Click);
            this.WildFireFilter.DoubleClick += new System.EventHandler(this.WildFireFilterPictureBox_DoubleClick);
            // 
            // VIPFilter
            // 
            this.VIPFilter.Alone = false;
            this.VIPFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.VIPFilter.Display = true;
            this.VIPFilter.Image = Resources.mission_filter_vip_checked;
            this.VIPFilter.JobType = EJobType.Vip;
            this.VIPFilter.Location = new Point(324, 10);
            this.VIPFilter.Name = "VIPFilter";
            this.VIPFilter.Size = new Size(30, 30);
            this.VIPFilter.TabIndex = 6;
            this.VIPFilter.TabStop = false;
            this.VIPFilter.Click += new System.EventHandler(this.VIPFilterPictureBox_Click);
            this.VIPFilter.DoubleClick += new System.EventHandler(this.VIPFilterPictureBox_DoubleClick);
            // 
            // PaxFilter
            // 
            this.PaxFilter.Alone = false;
            this.PaxFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.PaxFilter.Display = true;
            this.PaxFilter.Image = Resources.mission_filter_pax_checked;
            this.PaxFilter.JobType = EJobType.Passenger;
            this.PaxFilter.Location = new Point(271, 10);
            this.PaxFilter.Name = "PaxFilter";
            this.PaxFilter.Size = new Size(30, 30);
            this.PaxFilter.TabIndex = 7;
            this.PaxFilter.TabStop = false;
            this.PaxFilter.Click += new System.EventHandler(this.PaxFilterPictureBox_Click);
            this.PaxFilter.DoubleClick += new System.EventHandler(this.PAXFilterPictureBox_DoubleClick);
            // 
            // AirlineFilter
            // 
            this.AirlineFilter.Alone = false;
            this.AirlineFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.AirlineFilter.Display = true;
            this.AirlineFilter.Image = Resources.mission_filter_airline_checked;
            this.AirlineFilter.JobType = EJobType.Airline;
            this.AirlineFilter.Location = new Point(854, 10);
            this.AirlineFilter.Name = "AirlineFilter";
            this.AirlineFilter.Size = new Size(30, 30);
            this.AirlineFilter.TabIndex = 8;
            this.AirlineFilter.TabStop = false;
            this.AirlineFilter.Click += new System.EventHandler(this.AirlineFilterPictureBox_Click);
            this.AirlineFilter.DoubleClick += new System.EventHandler(this.AirlineFilterPictureBox_DoubleClick);
            // 
            // InterceptionFilter
            // 
            this.InterceptionFilter.Alone = false;
            this.InterceptionFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.InterceptionFilter.Display = true;
            this.InterceptionFilter.Image = Resources.mission_filter_interception_checked;
            this.InterceptionFilter.JobType = EJobType.Interception;
            this.InterceptionFilter.Location = new Point(801, 10);
            this.InterceptionFilter.Name = "InterceptionFilter";
            this.InterceptionFilter.Size = new Size(30, 30);
            this.InterceptionFilter.TabIndex = 9;
            this.InterceptionFilter.TabStop = false;
            this.InterceptionFilter.Click += new System.EventHandler(this.InterceptionFilterPictureBox_Click);
            this.InterceptionFilter.DoubleClick += new System.EventHandler(this.InterceptionFilterPictureBox_DoubleClick);
            // 
            // AdvertisingFilter
            // 
            this.AdvertisingFilter.Alone = false;
            this.AdvertisingFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.AdvertisingFilter.Display = true;
            this.AdvertisingFilter.Image = Resources.mission_filter_advertising_checked;
            this.AdvertisingFilter.JobType = EJobType.BannerTow;
            this.AdvertisingFilter.Location = new Point(748, 10);
            this.AdvertisingFilter.Name = "AdvertisingFilter";
            this.AdvertisingFilter.Size = new Size(30, 30);
            this.AdvertisingFilter.TabIndex = 10;
            this.AdvertisingFilter.TabStop = false;
            this.AdvertisingFilter.Click += new System.EventHandler(this.AdvertisingFilterPictureBox_Click);
            this.AdvertisingFilter.DoubleClick += new System.EventHandler(this.AdvertisingFilterPictureBox_DoubleClick);
            // 
            // ExpressFilter
            // 
            this.ExpressFilter.Alone = false;
            this.ExpressFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.ExpressFilter.Display = true;
            this.ExpressFilter.Image = Resources.mission_filter_express_checked;
            this.ExpressFilter.JobType = EJobType.Deadline;
            this.ExpressFilter.Location = new Point(113, 10);
            this.ExpressFilter.Name = "ExpressFilter";
            this.ExpressFilter.Size = new Size(30, 30);
            this.ExpressFilter.TabIndex = 11;
            this.ExpressFilter.TabStop = false;
            this.ExpressFilter.Click += new System.EventHandler(this.ExpressFilterPictureBox_Click);
            this.ExpressFilter.DoubleClick += new System.EventHandler(this.ExpressFilterPictureBox_DoubleClick);
            // 
            // HumanitarianFilter
            // 
            this.HumanitarianFilter.Alone = false;
            this.HumanitarianFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.HumanitarianFilter.Display = true;
            this.HumanitarianFilter.Image = Resources.mission_filter_humanitarian_checked;
            this.HumanitarianFilter.JobType = EJobType.Humanitarian;
            this.HumanitarianFilter.Location = new Point(907, 10);
            this.HumanitarianFilter.Name = "HumanitarianFilter";
            this.HumanitarianFilter.Size = new Size(30, 30);
            this.HumanitarianFilter.TabIndex = 12;
            this.HumanitarianFilter.TabStop = false;
            this.HumanitarianFilter.Click += new System.EventHandler(this.HumanitarianFilterPictureBox_Click);
            this.HumanitarianFilter.DoubleClick += new System.EventHandler(this.HumanitarianFilterPictureBox_DoubleClick);
            // 
            // HeliFilter
            // 
            this.HeliFilter.Alone = false;
            this.HeliFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.HeliFilter.Display = true;
            this.HeliFilter.Image = Resources.mission_filter_heli_checked;
            this.HeliFilter.JobType = EJobType.VipHelico;
            this.HeliFilter.Location = new Point(377, 10);
            this.HeliFilter.Name = "HeliFilter";
            this.HeliFilter.Size = new Size(30, 30);
            this.HeliFilter.TabIndex = 13;
            this.HeliFilter.TabStop = false;
            this.HeliFilter.Click += new System.EventHandler(this.HeliFilterPictureBox_Click);
            this.HeliFilter.DoubleClick += new System.EventHandler(this.HeliFilterPictureBox_DoubleClick);
            // 
            // FragilFilter
            // 
            this.FragilFilter.Alone = false;
            this.FragilFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.FragilFilter.Display = true;
            this.FragilFilter.Image = Resources.mission_filter_fragil_checked;
            this.FragilFilter.JobType = EJobType.Sensitive;
            this.FragilFilter.Location = new Point(60, 10);
            this.FragilFilter.Name = "FragilFilter";
            this.FragilFilter.Size = new Size(30, 30);
            this.FragilFilter.TabIndex = 14;
            this.FragilFilter.TabStop = false;
            this.FragilFilter.Click += new System.EventHandler(this.FragilFilterPictureBox_Click);
            this.FragilFilter.DoubleClick += new System.EventHandler(this.FragilFilterPictureBox_DoubleClick);
            // 
            // IllicitFilter
            // 
            this.IllicitFilter.Alone = false;
            this.IllicitFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.IllicitFilter.Display = true;
            this.IllicitFilter.Image = Resources.mission_filter_illicit_checked;
            this.IllicitFilter.JobType = EJobType.IllicitCargo;
            this.IllicitFilter.Location = new Point(166, 10);
            this.IllicitFilter.Name = "IllicitFilter";
            this.IllicitFilter.Size = new Size(30, 30);
            this.IllicitFilter.TabIndex = 15;
            this.IllicitFilter.TabStop = false;
            this.IllicitFilter.Click += new System.EventHandler(this.IllicitFilterPictureBox_Click);
            this.IllicitFilter.DoubleClick += new System.EventHandler(this.IllicitFilterPictureBox_DoubleClick);
            // 
            // ParachutistFilter
            // 
            this.ParachutistFilter.Alone = false;
            this.ParachutistFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.ParachutistFilter.Display = true;
            this.ParachutistFilter.Image = Resources.mission_filter_parachutist_checked;
            this.ParachutistFilter.JobType = EJobType.Parachute;
            this.ParachutistFilter.Location = new Point(695, 10);
            this.ParachutistFilter.Name = "ParachutistFilter";
            this.ParachutistFilter.Size = new Size(30, 30);
            this.ParachutistFilter.TabIndex = 16;
            this.ParachutistFilter.TabStop = false;
            this.ParachutistFilter.Click += new System.EventHandler(this.ParachutistFilterPictureBox_Click);
            this.ParachutistFilter.DoubleClick += new System.EventHandler(this.ParachutistFilterPictureBox_DoubleClick);
            // 
            // DangerousFilter
            // 
            this.DangerousFilter.Alone = false;
            this.DangerousFilter.BackColor = Color.FromArgb(29, 30, 32);
            this.DangerousFilter.Display = true;
            this.DangerousFilter.Image = Resources.mission_filter_dangerous_checked;
            this.DangerousFilter.JobType = EJobType.Dangerous;
            this.DangerousFilter.Location = new Point(219, 10);
            this.DangerousFilter.Name = "DangerousFilter";
            this.DangerousFilter.Size = new Size(30, 30);
            this.DangerousFilter.TabIndex = 14;
            this.DangerousFilter.Cursor = Cursors.Hand;
            this.DangerousFilter.TabStop = false;
            this.DangerousFilter.Click += new System.EventHandler(this.DangerousFilterPictureBox_Click);
            this.DangerousFilter.DoubleClick += new System.EventHandler(this.DangerousFilterPictureBox_DoubleClick);
            // 
            // MissionFilters
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(29, 30, 32);
            this.Controls.Add(this.ParachutistFilter);
            this.Controls.Add(this.IllicitFilter);
            this.Controls.Add(this.FragilFilter);
            this.Controls.Add(this.HeliFilter);
            this.Controls.Add(this.HumanitarianFilter);
            this.Controls.Add(this.ExpressFilter);
            this.Controls.Add(this.AdvertisingFilter);
            this.Controls.Add(this.InterceptionFilter);
            this.Controls.Add(this.AirlineFilter);
            this.Controls.Add(this.PaxFilter);
            this.Controls.Add(this.VIPFilter);
            this.Controls.Add(this.WildFireFilter);
            this.Controls.Add(this.SARFilter);
            this.Controls.Add(this.EmergencyFilter);
            this.Controls.Add(this.SecretFilter);
            this.Controls.Add(this.TouristFilter);
            this.Controls.Add(this.CargoFilter);
            this.Controls.Add(this.DangerousFilter);
            this.DoubleBuffered = true;
            this.Name = "MissionFilters";
            this.Size = new Size(940, 53);
            ((ISupportInitialize)(this.CargoFilter)).EndInit();
            ((ISupportInitialize)(this.TouristFilter)).EndInit();
            ((ISupportInitialize)(this.SecretFilter)).EndInit();
            ((ISupportInitialize)(this.EmergencyFilter)).EndInit();
            ((ISupportInitialize)(this.SARFilter)).EndInit();
            ((ISupportInitialize)(this.WildFireFilter)).EndInit();
            ((ISupportInitialize)(this.VIPFilter)).EndInit();
            ((ISupportInitialize)(this.PaxFilter)).EndInit();
            ((ISupportInitialize)(this.AirlineFilter)).EndInit();
            ((ISupportInitialize)(this.InterceptionFilter)).EndInit();
            ((ISupportInitialize)(this.AdvertisingFilter)).EndInit();
            ((ISupportInitialize)(this.ExpressFilter)).EndInit();
            ((ISupportInitialize)(this.HumanitarianFilter)).EndInit();
            ((ISupportInitialize)(this.HeliFilter)).EndInit();
            ((ISupportInitialize)(this.FragilFilter)).EndInit();
            ((ISupportInitialize)(this.IllicitFilter)).EndInit();
            ((ISupportInitialize)(this.ParachutistFilter)).EndInit();
            ((ISupportInitialize)(this.DangerousFilter)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
