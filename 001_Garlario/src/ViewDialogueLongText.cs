/*
 * A borderless, always-on-top dialog that shows a title and a long, scrollable rich-text body,
 * with an OK button whose DialogResult is OK. The constructor builds the controls first, then
 * clips the window to rounded corners using the form's current size, then fills in the title and
 * text. Clicking a link in the body opens it through Process.Start. Run starts a message loop with
 * this form as the main window, and CloseWindow closes it.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Garlario.Presentation;
using Garlario.ui.common;
using System.Diagnostics;

namespace Garlario
{
    public class ViewDialogueLongText : Form
    {
        private IViewLoginPresenter _presenter;
        public IViewLoginPresenter Presenter
        {
            get => _presenter;
            // The presenter can be set only once, and any later assignment is ignored while the
            // field is non-null.
            set { if (_presenter == null) _presenter = value; }
        }

        private System.ComponentModel.IContainer components;
        private Label TitleLabel;
        private Button OKButton;
        private Panel panel1;
        private PictureBox typeDialoguePictureBox;
        private RichTextBox descriptionLabel;

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        public ViewDialogueLongText(string title, string text)
        {
            InitializeComponent();
            // This must come after InitializeComponent, because Width and Height come from the
            // 493x363 ClientSize set there; the two 30s are the width and height of the corner
            // ellipse.
            this.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, this.Width, this.Height, 30, 30));
            TitleLabel.Text = title;
            descriptionLabel.Text = text;
            CursorManager.RegisterButton(OKButton);
        }

        public void Run()
        {
            // Application.Run blocks until this form closes, and it throws if a message loop is
            // already running on the calling thread.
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

        public void CloseWindow()
        {
            this.Close();
        }

        private void descriptionLabel_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // e.LinkText is the text the RichTextBox recognised as a link, passed as-is to the
            // default handler.
            Process.Start(e.LinkText);
        }

        /// <summary>
        /// InitializeComponent never assigns components here, so it stays null and only base
        /// disposal runs.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewDialogueLongText));
            this.TitleLabel = new Label();
            this.panel1 = new Panel();
            this.OKButton = new Button();
            this.typeDialoguePictureBox = new PictureBox();
            this.descriptionLabel = new RichTextBox();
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
            this.panel1.BackColor = Color.FromArgb(34, 34, 34);
            this.panel1.Controls.Add(this.descriptionLabel);
            this.panel1.Location = new Point(12, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(467, 231);
            this.panel1.TabIndex = 32;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = Color.Transparent;
            this.OKButton.BackgroundImageLayout = ImageLayout.None;
            this.OKButton.DialogResult = DialogResult.OK;
            this.OKButton.FlatAppearance.BorderSize = 0;
            this.OKButton.FlatStyle = FlatStyle.Flat;
            this.OKButton.Image = global::Garlario.Properties.Resources.btn_validate_small;
            this.OKButton.Location = new Point(429, 304);
            this.OKButton.Margin = new Padding(0);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(50, 50);
            this.OKButton.TabIndex = 29;
            this.OKButton.UseVisualStyleBackColor = false;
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
            // descriptionLabel
            // 
            this.descriptionLabel.BackColor = Color.FromArgb(34, 34, 34);
            this.descriptionLabel.BorderStyle = BorderStyle.None;
            this.descriptionLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.descriptionLabel.ForeColor = Color.White;
            this.descriptionLabel.Location = new Point(7, 3);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new Size(457, 225);
            this.descriptionLabel.TabIndex = 35;
            this.descriptionLabel.Text = "";
            this.descriptionLabel.LinkClicked += new LinkClickedEventHandler(this.descriptionLabel_LinkClicked);
            // 
            // ViewDialogueLongText
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(34, 34, 34);
            this.BackgroundImage = global::Garlario.Properties.Resources.dialogue_border;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(493, 363);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.typeDialoguePictureBox);
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.ForeColor = Color.FromArgb(29, 30, 32);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ViewDialogueLongText";
            this.StartPosition = FormStartPosition.CenterParent;
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.typeDialoguePictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
