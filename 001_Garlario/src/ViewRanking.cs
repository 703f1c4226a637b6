/*
 * Announces a rank promotion in a borderless, rounded, top-most window that lists the missions the
 * new rank unlocks. The constructor lays out the controls and clips the window. It then maps the
 * ERank value to a fixed description and loads the rank badge by resource name. Run hosts the form
 * on its own message loop, and CloseWindow closes it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Garlario.ui.common;
using Garlario.Presentation;
using System.Drawing;
using Garlario.Core.Enums;

namespace Garlario
{
    public class ViewRanking : Form
    {
        // =========================
        //  DLL
        // =========================
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(
            int nLeftRect,     // x-coordinate of upper-left corner
            int nTopRect,      // y-coordinate of upper-left corner
            int nRightRect,    // x-coordinate of lower-right corner
            int nBottomRect,   // y-coordinate of lower-right corner
            int nWidthEllipse, // width of ellipse
            int nHeightEllipse // height of ellipse
        );

        // =========================
        //  PRESENTER (interface, pas la classe concrète)
        // =========================
        private IViewLoginPresenter _presenter;
        /// <summary>
        /// Accepts a value only while none is stored, so a non-null presenter is never replaced.
        /// </summary>
        public IViewLoginPresenter Presenter
        {
            get => _presenter;
            set
            {
                if (_presenter == null)
                    _presenter = value;
            }
        }

        // =========================
        //  CONTROLS
        // =========================
        private IContainer components;
        private Label TitleLabel;
        private Button OKButton;
        private Panel panel1;
        private PictureBox typeDialoguePictureBox;
        private Label ImageTextLabel;
        private PictureBox imageDialoguePictureBox;
        private TextBox descriptionTextBox;

        //************************
        //  CONSTRUCTOR
        //************************
        public ViewRanking(ERank rank, string rankText,string imageRank)
        {
            InitializeComponent();
            // Placed after InitializeComponent so Width and Height hold the laid-out size (493 x
            // 252); the corners use 25-pixel ellipses.
            Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, Width, Height, 25, 25));
            string desc = "";
            // Ranks with no case here leave the description empty, so only the title, rank text
            // and badge show.
            switch (rank)
            {
                case ERank.SecondOfficer:
                    // "\r" separates the intro sentence from the mission list inside the multiline
                    // read-only text box.
                    desc= "You can now fly these new missions:\rExpress, Advertising, Sensitive, Secret passenger, Parachutist";
                    break;
                case ERank.FirstOfficer:
                    desc = "You can now fly these new missions:\rInterception, VIP, Search And Rescue, Emergency";
                    break;
                case ERank.Captain:
                    desc="You can now fly these new missions:\rFire";
                    break;
                case ERank.SeniorCaptain:
                    desc = "You can now fly these new missions:\rAirline, Humanitarian";
                    break;
            }
            ImageTextLabel.Text = rankText;
            descriptionTextBox.Text = desc;
            // imageRank is a resource key; the stored image is copied into a new Bitmap that
            // replaces the r0 placeholder set by the designer.
            imageDialoguePictureBox.Image = new Bitmap((Image)Properties.Resources.ResourceManager.GetObject(imageRank));
        }
        //***********************
        // RUN
        //***********************
        public void Run()
        {
            Application.Run(this);
        }
        public void CloseWindow()
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a layout with a single OK button; the description is a borderless read-only
        /// TextBox tinted like panel1, so it reads as plain text.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ViewRanking));
            this.TitleLabel = new Label();
            this.panel1 = new Panel();
            this.descriptionTextBox = new TextBox();
            this.ImageTextLabel = new Label();
            this.imageDialoguePictureBox = new PictureBox();
            this.OKButton = new Button();
            this.typeDialoguePictureBox = new PictureBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.imageDialoguePictureBox).BeginInit();
            ((ISupportInitialize)this.typeDialoguePictureBox).BeginInit();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.ForeColor = Color.White;
            this.TitleLabel.Location = new Point(71, 19);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new Size(308, 29);
            this.TitleLabel.TabIndex = 24;
            this.TitleLabel.Text = "You reached a new rank !";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(40, 44, 47);
            this.panel1.Controls.Add(this.descriptionTextBox);
            this.panel1.Controls.Add(this.ImageTextLabel);
            this.panel1.Controls.Add(this.imageDialoguePictureBox);
            this.panel1.Controls.Add(this.OKButton);
            this.panel1.Location = new Point(12, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(467, 170);
            this.panel1.TabIndex = 32;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.BackColor = Color.FromArgb(40, 44, 47);
            this.descriptionTextBox.BorderStyle = BorderStyle.None;
            this.descriptionTextBox.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.descriptionTextBox.ForeColor = Color.White;
            this.descriptionTextBox.Location = new Point(12, 66);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.ReadOnly = true;
            this.descriptionTextBox.Size = new Size(391, 95);
            this.descriptionTextBox.TabIndex = 35;
            // 
            // ImageTextLabel
            // 
            this.ImageTextLabel.AutoSize = true;
            this.ImageTextLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ImageTextLabel.ForeColor = Color.White;
            this.ImageTextLabel.Location = new Point(60, 26);
            this.ImageTextLabel.Name = "ImageTextLabel";
            this.ImageTextLabel.Size = new Size(43, 20);
            this.ImageTextLabel.TabIndex = 33;
            this.ImageTextLabel.Text = "Title";
            // 
            // imageDialoguePictureBox
            // 
            this.imageDialoguePictureBox.Image = Properties.Resources.r0;
            this.imageDialoguePictureBox.Location = new Point(12, 7);
            this.imageDialoguePictureBox.Name = "imageDialoguePictureBox";
            this.imageDialoguePictureBox.Size = new Size(42, 53);
            this.imageDialoguePictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imageDialoguePictureBox.TabIndex = 33;
            this.imageDialoguePictureBox.TabStop = false;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = Color.Transparent;
            this.OKButton.BackgroundImageLayout = ImageLayout.None;
            this.OKButton.DialogResult = DialogResult.OK;
            this.OKButton.FlatAppearance.BorderSize = 0;
            this.OKButton.FlatStyle = FlatStyle.Flat;
            this.OKButton.Image = Properties.Resources.btn_validate_small;
            this.OKButton.Location = new Point(409, 111);
            this.OKButton.Margin = new Padding(0);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(50, 50);
            this.OKButton.TabIndex = 29;
            this.OKButton.UseVisualStyleBackColor = false;
            // 
            // typeDialoguePictureBox
            // 
            this.typeDialoguePictureBox.BackColor = Color.Transparent;
            this.typeDialoguePictureBox.Image = Properties.Resources.ranking_icon;
            this.typeDialoguePictureBox.Location = new Point(14, 10);
            this.typeDialoguePictureBox.Name = "typeDialoguePictureBox";
            this.typeDialoguePictureBox.Size = new Size(50, 50);
            this.typeDialoguePictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.typeDialoguePictureBox.TabIndex = 31;
            this.typeDialoguePictureBox.TabStop = false;
            // 
            // ViewRanking
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(34, 34, 34);
            this.ClientSize = new Size(493, 252);
            this.Controls.Add(this.typeDialoguePictureBox);
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.panel1);
            this.ForeColor = Color.FromArgb(29, 30, 32);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "ViewRanking";
            this.StartPosition = FormStartPosition.CenterParent;
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.imageDialoguePictureBox).EndInit();
            ((ISupportInitialize)this.typeDialoguePictureBox).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
