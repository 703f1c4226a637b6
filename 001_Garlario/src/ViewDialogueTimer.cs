/*
 * A dialog that starts a background install and polls until it finishes. Clicking Install swaps
 * the Install button for a disabled Continue button, starts Msfs.InstallObjects on a new thread
 * and starts a one-second timer. Each tick calls TestingEndInstallation, which reads
 * Msfs.ObjectsInstalled and Msfs.ErrorOccured. When either flag is set, it writes a result
 * message, enables Continue and stops the timer. Continue carries DialogResult.OK and has an empty
 * Click handler.
 */
using Garlario.Core.Util;
using Garlario.ui.common;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Garlario.Presentation;

namespace Garlario
{
    public class ViewDialogueTimer : Form
    {
        IViewLoginPresenter _presenter;
        public IViewLoginPresenter Presenter
        {
            get => _presenter;
            // The presenter can be set only once, and later assignments are ignored.
            set { if (_presenter == null) _presenter = value; }
        }

        private System.ComponentModel.IContainer components;
        private Label TitleLabel;
        private Button OKButton;
        private Panel panel1;
        private PictureBox typeDialoguePictureBox;
        private Label descriptionLabel;
        private System.Windows.Forms.Timer timer1;
        private Button button1;

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        public ViewDialogueTimer(string title, string description)
        {
            InitializeComponent();
            // This is the same rounded-corner clipping as the other dialogs, here over a 493x252
            // client area.
            this.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, this.Width, this.Height, 30, 30));
            TitleLabel.Text = title;
            descriptionLabel.Text = description;
        }

        public void Run()
        {
            Application.Run(this);
        }

        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect,
            int nTopRect,
            int nRightRect,
            int nBottomRect,
            int nWidthEllipse,
            int nHeightEllipse
        );

        public void TestingEndInstallation()
        {
            // The two checks run in order, so if both flags are true, the error text overwrites
            // the completion text.
            if (Msfs.ObjectsInstalled)
            {
                descriptionLabel.Text = "Installing 3DObjects to community folder.\r Installation is complete. Please click continue.";
                OKButton.Enabled = true;
                // This is a Windows Forms timer, so ticks run on the UI thread and can change
                // labels directly; stopping it ends the polling.
                timer1.Stop();

            }
            if (Msfs.ErrorOccured)
            {
                descriptionLabel.Text = "Your community folder doesn't exist.";
                OKButton.Enabled = true;
                timer1.Stop();
            }

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            TestingEndInstallation();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            descriptionLabel.Text = "Installing 3D Objects to community folder.\r Please wait...";
            TitleLabel.Text = "Installing";
            // InstallObjects runs off the UI thread so the window keeps repainting; the first poll
            // comes 1000 ms after the click.
            Thread myNewBarThread = new Thread(Msfs.InstallObjects);
            myNewBarThread.Start();

            timer1.Start();
            // button1 and OKButton share Location 365,127 and Size 94x34, so hiding one and
            // showing the other swaps them in place. OKButton starts disabled, so Continue can't
            // be pressed until a tick enables it.
            button1.Visible = false;
            OKButton.Visible = true;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
        }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewDialogueTimer));
            this.TitleLabel = new Label();
            this.panel1 = new Panel();
            this.button1 = new Button();
            this.descriptionLabel = new Label();
            this.OKButton = new Button();
            this.typeDialoguePictureBox = new PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.typeDialoguePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.ForeColor = Color.White;
            this.TitleLabel.Location = new Point(71, 22);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new Size(408, 29);
            this.TitleLabel.TabIndex = 24;
            this.TitleLabel.Text = "Title";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(40, 44, 47);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.descriptionLabel);
            this.panel1.Controls.Add(this.OKButton);
            this.panel1.Location = new Point(12, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(467, 170);
            this.panel1.TabIndex = 32;
            // 
            // button1
            // 
            this.button1.BackColor = Color.Transparent;
            this.button1.BackgroundImageLayout = ImageLayout.None;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.White;
            this.button1.Image = global::Garlario.Properties.Resources.backGroungGreen;
            this.button1.Location = new Point(365, 127);
            this.button1.Margin = new Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(94, 34);
            this.button1.TabIndex = 35;
            this.button1.Text = "Install";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.descriptionLabel.ForeColor = Color.White;
            this.descriptionLabel.Location = new Point(19, 14);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new Size(428, 68);
            this.descriptionLabel.TabIndex = 34;
            this.descriptionLabel.Text = "Title";
            // 
            // OKButton
            // 
            this.OKButton.BackColor = Color.Transparent;
            this.OKButton.BackgroundImageLayout = ImageLayout.None;
            this.OKButton.DialogResult = DialogResult.OK;
            this.OKButton.Enabled = false;
            this.OKButton.FlatAppearance.BorderSize = 0;
            this.OKButton.FlatStyle = FlatStyle.Flat;
            this.OKButton.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.OKButton.ForeColor = Color.White;
            this.OKButton.Image = global::Garlario.Properties.Resources.backGroungGreen;
            this.OKButton.Location = new Point(365, 127);
            this.OKButton.Margin = new Padding(0);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(94, 34);
            this.OKButton.TabIndex = 29;
            this.OKButton.Text = "Continue";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Visible = false;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            // 
            // typeDialoguePictureBox
            // 
            this.typeDialoguePictureBox.Image = global::Garlario.Properties.Resources.dialogue_info;
            this.typeDialoguePictureBox.Location = new Point(12, 10);
            this.typeDialoguePictureBox.Name = "typeDialoguePictureBox";
            this.typeDialoguePictureBox.Size = new Size(50, 50);
            this.typeDialoguePictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.typeDialoguePictureBox.TabIndex = 31;
            this.typeDialoguePictureBox.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // ViewDialogueTimer
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(34, 34, 34);
            this.BackgroundImage = global::Garlario.Properties.Resources.dialogue_border;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(493, 252);
            this.Controls.Add(this.typeDialoguePictureBox);
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.ForeColor = Color.FromArgb(29, 30, 32);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ViewDialogueTimer";
            this.StartPosition = FormStartPosition.CenterParent;
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.typeDialoguePictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
