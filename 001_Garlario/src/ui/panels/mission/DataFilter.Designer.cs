using System.Drawing;
using System.Windows.Forms;
using XComponent.SliderBar;

namespace Garlario.ui.panels.mission
{
    partial class DataFilter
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
            this.pictureBox1 = new PictureBox();
            this.DistanceMaxTrackBar = new MACTrackBar();
            this.label1 = new Label();
            this.DistanceMaxTextBox = new TextBox();
            this.DistanceMinTextBox = new TextBox();
            this.label2 = new Label();
            this.DistanceMinTrackBar = new MACTrackBar();
            this.pictureBox2 = new PictureBox();
            this.WeightTextBox = new TextBox();
            this.label3 = new Label();
            this.WeightTrackBar = new MACTrackBar();
            this.pictureBox3 = new PictureBox();
            this.PaxTextBox = new TextBox();
            this.label4 = new Label();
            this.PaxTrackBar = new MACTrackBar();
            this.pictureBox4 = new PictureBox();
            this.superiorTextBox = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.FromArgb(29, 30, 32);
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.MaximumSize = new Size(270, 55);
            this.pictureBox1.MinimumSize = new Size(270, 55);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(270, 55);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // DistanceMaxTrackBar
            // 
            this.DistanceMaxTrackBar.BackColor = Color.FromArgb(29, 30, 32);
            this.DistanceMaxTrackBar.BorderColor = Color.Transparent;
            this.DistanceMaxTrackBar.BorderStyle = MACBorderStyle.Dashed;
            this.DistanceMaxTrackBar.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.DistanceMaxTrackBar.ForeColor = Color.FromArgb(123, 125, 123);
            this.DistanceMaxTrackBar.IndentHeight = 6;
            this.DistanceMaxTrackBar.Location = new Point(370, 15);
            this.DistanceMaxTrackBar.Maximum = 1000;
            this.DistanceMaxTrackBar.Minimum = 50;
            this.DistanceMaxTrackBar.Name = "DistanceMaxTrackBar";
            this.DistanceMaxTrackBar.Size = new Size(105, 28);
            this.DistanceMaxTrackBar.TabIndex = 1;
            this.DistanceMaxTrackBar.TextTickStyle = TickStyle.None;
            this.DistanceMaxTrackBar.TickColor = Color.FromArgb(148, 146, 148);
            this.DistanceMaxTrackBar.TickHeight = 4;
            this.DistanceMaxTrackBar.TickStyle = TickStyle.None;
            this.DistanceMaxTrackBar.TrackerColor = Color.White;
            this.DistanceMaxTrackBar.TrackerSize = new Size(16, 16);
            this.DistanceMaxTrackBar.TrackLineColor = Color.FromArgb(5, 129, 203);
            this.DistanceMaxTrackBar.TrackLineHeight = 3;
            this.DistanceMaxTrackBar.TrackLineSelectedColor = Color.FromArgb(198, 255, 100);
            this.DistanceMaxTrackBar.Value = 75;
            this.DistanceMaxTrackBar.ValueChanged += new ValueChangedHandler(this.DistanceMaxTrackBar_ValueChanged);
            this.DistanceMaxTrackBar.MouseUp += new MouseEventHandler(this.DistanceMaxTrackBar_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.FromArgb(29, 30, 32);
            this.label1.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(5, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(95, 25);
            this.label1.TabIndex = 2;
            this.label1.Text = "Dist. min";
            // 
            // DistanceMaxTextBox
            // 
            this.DistanceMaxTextBox.BackColor = Color.FromArgb(29, 30, 32);
            this.DistanceMaxTextBox.BorderStyle = BorderStyle.None;
            this.DistanceMaxTextBox.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DistanceMaxTextBox.ForeColor = Color.White;
            this.DistanceMaxTextBox.Location = new Point(487, 16);
            this.DistanceMaxTextBox.Name = "DistanceMaxTextBox";
            this.DistanceMaxTextBox.Size = new Size(48, 23);
            this.DistanceMaxTextBox.TabIndex = 3;
            this.DistanceMaxTextBox.Text = "75";
            this.DistanceMaxTextBox.KeyUp += new KeyEventHandler(this.DistanceMaxTextBox_KeyUp);
            this.DistanceMaxTextBox.Leave += new System.EventHandler(this.DistanceMaxTextBox_Leave);
            // 
            // DistanceMinTextBox
            // 
            this.DistanceMinTextBox.BackColor = Color.FromArgb(29, 30, 32);
            this.DistanceMinTextBox.BorderStyle = BorderStyle.None;
            this.DistanceMinTextBox.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DistanceMinTextBox.ForeColor = Color.White;
            this.DistanceMinTextBox.Location = new Point(211, 14);
            this.DistanceMinTextBox.Name = "DistanceMinTextBox";
            this.DistanceMinTextBox.Size = new Size(48, 23);
            this.DistanceMinTextBox.TabIndex = 7;
            this.DistanceMinTextBox.Text = "0";
            this.DistanceMinTextBox.KeyUp += new KeyEventHandler(this.DistanceMinTextBox_KeyUp);
            this.DistanceMinTextBox.Leave += new System.EventHandler(this.DistanceMinTextBox_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.FromArgb(29, 30, 32);
            this.label2.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(280, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(95, 24);
            this.label2.TabIndex = 6;
            this.label2.Text = "Dist. max";
            // 
            // DistanceMinTrackBar
            // 
            this.DistanceMinTrackBar.BackColor = Color.FromArgb(29, 30, 32);
            this.DistanceMinTrackBar.BorderColor = Color.Transparent;
            this.DistanceMinTrackBar.BorderStyle = MACBorderStyle.Dashed;
            this.DistanceMinTrackBar.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.DistanceMinTrackBar.ForeColor = Color.FromArgb(123, 125, 123);
            this.DistanceMinTrackBar.IndentHeight = 6;
            this.DistanceMinTrackBar.Location = new Point(100, 15);
            this.DistanceMinTrackBar.Maximum = 10;
            this.DistanceMinTrackBar.Minimum = 0;
            this.DistanceMinTrackBar.Name = "DistanceMinTrackBar";
            this.DistanceMinTrackBar.Size = new Size(105, 28);
            this.DistanceMinTrackBar.TabIndex = 5;
            this.DistanceMinTrackBar.TextTickStyle = TickStyle.None;
            this.DistanceMinTrackBar.TickColor = Color.FromArgb(148, 146, 148);
            this.DistanceMinTrackBar.TickHeight = 4;
            this.DistanceMinTrackBar.TickStyle = TickStyle.None;
            this.DistanceMinTrackBar.TrackerColor = Color.White;
            this.DistanceMinTrackBar.TrackerSize = new Size(16, 16);
            this.DistanceMinTrackBar.TrackLineColor = Color.FromArgb(5, 129, 203);
            this.DistanceMinTrackBar.TrackLineHeight = 3;
            this.DistanceMinTrackBar.TrackLineSelectedColor = Color.FromArgb(198, 255, 100);
            this.DistanceMinTrackBar.Value = 0;
            this.DistanceMinTrackBar.ValueChanged += new ValueChangedHandler(this.DistanceMinTrackBar_ValueChanged);
            this.DistanceMinTrackBar.MouseUp += new MouseEventHandler(this.DistanceMinTrackBar_MouseUp);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.FromArgb(29, 30, 32);
            this.pictureBox2.Location = new Point(275, 0);
            this.pictureBox2.MaximumSize = new Size(270, 55);
            this.pictureBox2.MinimumSize = new Size(270, 55);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(270, 55);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // WeightTextBox
            // 
            this.WeightTextBox.BackColor = Color.FromArgb(29, 30, 32);
            this.WeightTextBox.BorderStyle = BorderStyle.None;
            this.WeightTextBox.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.WeightTextBox.ForeColor = Color.White;
            this.WeightTextBox.Location = new Point(733, 14);
            this.WeightTextBox.Name = "WeightTextBox";
            this.WeightTextBox.Size = new Size(71, 23);
            this.WeightTextBox.TabIndex = 11;
            this.WeightTextBox.Text = "5000";
            this.WeightTextBox.KeyUp += new KeyEventHandler(this.WeightTextBox_KeyUp);
            this.WeightTextBox.Leave += new System.EventHandler(this.WeightTextBox_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.FromArgb(29, 30, 32);
            this.label3.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(551, 14);
            this.label3.Name = "label3";
            this.label3.Size = new Size(80, 25);
            this.label3.TabIndex = 10;
            this.label3.Text = "Weight";
            // 
            // WeightTrackBar
            // 
            this.WeightTrackBar.BackColor = Color.FromArgb(29, 30, 32);
            this.WeightTrackBar.BorderColor = Color.Transparent;
            this.WeightTrackBar.BorderStyle = MACBorderStyle.Dashed;
            this.WeightTrackBar.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.WeightTrackBar.ForeColor = Color.FromArgb(123, 125, 123);
            this.WeightTrackBar.IndentHeight = 6;
            this.WeightTrackBar.Location = new Point(631, 15);
            this.WeightTrackBar.Maximum = 10;
            this.WeightTrackBar.Minimum = 0;
            this.WeightTrackBar.Name = "WeightTrackBar";
            this.WeightTrackBar.Size = new Size(105, 28);
            this.WeightTrackBar.TabIndex = 9;
            this.WeightTrackBar.TextTickStyle = TickStyle.None;
            this.WeightTrackBar.TickColor = Color.FromArgb(148, 146, 148);
            this.WeightTrackBar.TickHeight = 4;
            this.WeightTrackBar.TickStyle = TickStyle.None;
            this.WeightTrackBar.TrackerColor = Color.White;
            this.WeightTrackBar.TrackerSize = new Size(16, 16);
            this.WeightTrackBar.TrackLineColor = Color.FromArgb(5, 129, 203);
            this.WeightTrackBar.TrackLineHeight = 3;
            this.WeightTrackBar.TrackLineSelectedColor = Color.FromArgb(198, 255, 100);
            this.WeightTrackBar.Value = 0;
            this.WeightTrackBar.ValueChanged += new ValueChangedHandler(this.WeightTrackBar_ValueChanged);
            this.WeightTrackBar.MouseUp += new MouseEventHandler(this.WeightTrackBar_MouseUp);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = Color.FromArgb(29, 30, 32);
            this.pictureBox3.Location = new Point(550, 0);
            this.pictureBox3.MaximumSize = new Size(270, 55);
            this.pictureBox3.MinimumSize = new Size(270, 55);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(270, 55);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 8;
            this.pictureBox3.TabStop = false;
            // 
            // PaxTextBox
            // 
            this.PaxTextBox.BackColor = Color.FromArgb(29, 30, 32);
            this.PaxTextBox.BorderStyle = BorderStyle.None;
            this.PaxTextBox.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.PaxTextBox.ForeColor = Color.White;
            this.PaxTextBox.Location = new Point(1021, 14);
            this.PaxTextBox.Name = "PaxTextBox";
            this.PaxTextBox.Size = new Size(48, 23);
            this.PaxTextBox.TabIndex = 15;
            this.PaxTextBox.Text = "55";
            this.PaxTextBox.KeyUp += new KeyEventHandler(this.PaxTextBox_KeyUp);
            this.PaxTextBox.Leave += new System.EventHandler(this.PaxTextBox_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.FromArgb(29, 30, 32);
            this.label4.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(855, 15);
            this.label4.Name = "label4";
            this.label4.Size = new Size(49, 25);
            this.label4.TabIndex = 14;
            this.label4.Text = "Pax";
            // 
            // PaxTrackBar
            // 
            this.PaxTrackBar.BackColor = Color.FromArgb(29, 30, 32);
            this.PaxTrackBar.BorderColor = Color.Transparent;
            this.PaxTrackBar.BorderStyle = MACBorderStyle.Dashed;
            this.PaxTrackBar.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.PaxTrackBar.ForeColor = Color.FromArgb(123, 125, 123);
            this.PaxTrackBar.IndentHeight = 6;
            this.PaxTrackBar.Location = new Point(910, 15);
            this.PaxTrackBar.Maximum = 10;
            this.PaxTrackBar.Minimum = 0;
            this.PaxTrackBar.Name = "PaxTrackBar";
            this.PaxTrackBar.Size = new Size(105, 28);
            this.PaxTrackBar.TabIndex = 13;
            this.PaxTrackBar.TextTickStyle = TickStyle.None;
            this.PaxTrackBar.TickColor = Color.FromArgb(148, 146, 148);
            this.PaxTrackBar.TickHeight = 4;
            this.PaxTrackBar.TickStyle = TickStyle.None;
            this.PaxTrackBar.TrackerColor = Color.White;
            this.PaxTrackBar.TrackerSize = new Size(16, 16);
            this.PaxTrackBar.TrackLineColor = Color.FromArgb(5, 129, 203);
            this.PaxTrackBar.TrackLineHeight = 3;
            this.PaxTrackBar.TrackLineSelectedColor = Color.FromArgb(198, 255, 100);
            this.PaxTrackBar.Value = 0;
            this.PaxTrackBar.ValueChanged += new ValueChangedHandler(this.PaxTrackBar_ValueChanged);
            this.PaxTrackBar.MouseUp += new MouseEventHandler(this.PaxTrackBar_MouseUp);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = Color.FromArgb(29, 30, 32);
            this.pictureBox4.Location = new Point(825, 0);
            this.pictureBox4.MaximumSize = new Size(270, 55);
            this.pictureBox4.MinimumSize = new Size(270, 55);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(270, 55);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 12;
            this.pictureBox4.TabStop = false;
            // 
            // superiorTextBox
            // 
            this.superiorTextBox.BackColor = Color.FromArgb(29, 30, 32);
            this.superiorTextBox.BorderStyle = BorderStyle.None;
            this.superiorTextBox.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.superiorTextBox.ForeColor = Color.White;
            this.superiorTextBox.Location = new Point(471, 17);
            this.superiorTextBox.Name = "superiorTextBox";
            this.superiorTextBox.Size = new Size(13, 23);
            this.superiorTextBox.TabIndex = 16;
            this.superiorTextBox.Text = ">";
            this.superiorTextBox.Visible = false;
            // 
            // DataFilter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(29, 30, 32);
            this.Controls.Add(this.superiorTextBox);
            this.Controls.Add(this.PaxTextBox);
            this.Controls.Add(this.PaxTrackBar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.WeightTextBox);
            this.Controls.Add(this.WeightTrackBar);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.DistanceMaxTrackBar);
            this.Controls.Add(this.DistanceMaxTextBox);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.DistanceMinTextBox);
            this.Controls.Add(this.DistanceMinTrackBar);
            this.Controls.Add(this.pictureBox1);
            this.MaximumSize = new Size(1100, 55);
            this.MinimumSize = new Size(1100, 55);
            this.Name = "DataFilter";
            this.Size = new Size(1100, 55);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PictureBox pictureBox1;
        private MACTrackBar DistanceMaxTrackBar;
        private Label label1;
        private TextBox DistanceMaxTextBox;
        private TextBox DistanceMinTextBox;
        private Label label2;
        private MACTrackBar DistanceMinTrackBar;
        private PictureBox pictureBox2;
        private TextBox WeightTextBox;
        private Label label3;
        private MACTrackBar WeightTrackBar;
        private PictureBox pictureBox3;
        private TextBox PaxTextBox;
        private Label label4;
        private MACTrackBar PaxTrackBar;
        private PictureBox pictureBox4;
        private TextBox superiorTextBox;
    }
}
