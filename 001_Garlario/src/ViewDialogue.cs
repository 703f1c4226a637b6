/*
 * Shows a borderless, rounded, top-most dialogue whose icon, optional picture and buttons are
 * picked by an EDialogueType. The constructor builds the controls through InitializeComponent
 * first. It then clips the window to a rounded region, fills in the texts and swaps the designer
 * placeholder images for the chosen variant. Run hosts the form on a message loop of its own, and
 * CloseWindow closes it from outside. OK and Cancel carry DialogResult values that a caller can
 * read when it shows the form modally.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using Garlario.ui.common;
using Garlario.Presentation;
using Garlario.Core.Enums;

namespace Garlario
{
    public class ViewDialogue : Form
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
        /// Takes a value only while no presenter is stored; once a non-null presenter is set, later
        /// assignments are ignored, so it cannot be swapped after wiring.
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
        private Button cancelButton;
        private Panel panel1;
        private PictureBox typeDialoguePictureBox;
        private Label ImageTextLabel;
        private PictureBox imageDialoguePictureBox;
        private Label descriptionLabel;

        //************************
        //  CONSTRUCTOR
        //************************
        public ViewDialogue(string title,string description,string imageText,string imageName,EDialogueType type)
        {
            InitializeComponent();
            // Must follow InitializeComponent so Width and Height already hold the designer size;
            // with no border the region spans (0,0)-(493,309), and its corners are rounded with
            // 30-pixel ellipses.
            Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, Width, Height, 30, 30));
            TitleLabel.Text = title;
            descriptionLabel.Text = description;
            CursorManager.RegisterButton(OKButton);
            CursorManager.RegisterButton(cancelButton);
            // Each case overwrites the designer placeholders; a type with no case here keeps the
            // info icon, the "Title" caption text, a visible picture and both buttons.
            switch (type)
            {
                case EDialogueType.Question:
                    {
                        typeDialoguePictureBox.Image= new Bitmap((Image)Properties.Resources.dialogue_question);
                        ImageTextLabel.Text = "";
                        imageDialoguePictureBox.Visible=false;
                        break;
                    }
                // The info variants hide Cancel, which leaves OK as the only answer.
                case EDialogueType.Info:
                    {
                        typeDialoguePictureBox.Image = new Bitmap((Image)Properties.Resources.dialogue_info);
                        ImageTextLabel.Text = "";
                        imageDialoguePictureBox.Visible = false;
                        cancelButton.Visible = false;
                        break;
                    }
                case EDialogueType.InfoWithImage:
                    {
                        typeDialoguePictureBox.Image = new Bitmap((Image)Properties.Resources.dialogue_info);
                        ImageTextLabel.Text = imageText;
                        imageDialoguePictureBox.Visible = true;
                        // The picture is looked up by resource name; a null name or a name with no
                        // resource leaves the designer's info image in place instead of failing.
                        if (imageName != null && Properties.Resources.ResourceManager.GetObject(imageName) != null)
                        {
                            imageDialoguePictureBox.Image = new Bitmap((Image)Properties.Resources.ResourceManager.GetObject(imageName));
                        }
                        cancelButton.Visible = false;
                        break;
                    }
                case EDialogueType.QuestionWithImage:
                    {
                        typeDialoguePictureBox.Image = new Bitmap((Image)Properties.Resources.dialogue_question);
                        ImageTextLabel.Text = imageText;
                        imageDialoguePictureBox.Visible = true;
                        if (imageName != null && Properties.Resources.ResourceManager.GetObject(imageName) != null)
                        {
                            imageDialoguePictureBox.Image = new Bitmap((Image)Properties.Resources.ResourceManager.GetObject(imageName));
                        }
                        break;
                    }
            }
        }
        //***********************
        // RUN
        //***********************
       public void Run()
        {
            // Blocks the calling thread in a new message loop until this form closes.
            Application.Run(this);
        }

        public void CloseWindow()
        {
            Close();
        }

        /// <summary>
        /// Disposes the component container only on explicit disposal, then lets Form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls with layout suspended until every property is set; the description,
        /// picture, caption and both buttons sit inside panel1, which is added to the form along
        /// with the title and type icon.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ViewDialogue));
            this.TitleLabel = new Label();
            this.panel1 = new Panel();
            this.descriptionLabel = new Label();
            this.ImageTextLabel = new Label();
            this.imageDialoguePictureBox = new PictureBox();
            this.cancelButton = new Button();
            this.OKButton = new Button();
            this.typeDialoguePictureBox = new PictureBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.imageDialoguePictureBox).BeginInit();
            ((ISupportInitialize)this.typeDialoguePictureBox).BeginInit();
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
            this.panel1.Controls.Add(this.ImageTextLabel);
            this.panel1.Controls.Add(this.imageDialoguePictureBox);
            this.panel1.Controls.Add(this.cancelButton);
            this.panel1.Controls.Add(this.OKButton);
            this.panel1.Location = new Point(12, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(467, 227);
            this.panel1.TabIndex = 32;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.descriptionLabel.ForeColor = Color.White;
            this.descriptionLabel.Location = new Point(19, 4);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new Size(428, 157);
            this.descriptionLabel.TabIndex = 34;
            this.descriptionLabel.Text = "Title";
            // 
            // ImageTextLabel
            // 
            this.ImageTextLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ImageTextLabel.ForeColor = Color.White;
            this.ImageTextLabel.Location = new Point(59, 164);
            this.ImageTextLabel.Name = "ImageTextLabel";
            this.ImageTextLabel.Size = new Size(300, 50);
            this.ImageTextLabel.TabIndex = 33;
            this.ImageTextLabel.Text = "Title";
            // 
            // imageDialoguePictureBox
            // 
            this.imageDialoguePictureBox.Image = Properties.Resources.dialogue_info;
            this.imageDialoguePictureBox.Location = new Point(9, 164);
            this.imageDialoguePictureBox.Name = "imageDialoguePictureBox";
            this.imageDialoguePictureBox.Size = new Size(40, 40);
            this.imageDialoguePictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.imageDialoguePictureBox.TabIndex = 33;
            this.imageDialoguePictureBox.TabStop = false;
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = Color.Transparent;
            this.cancelButton.BackgroundImageLayout = ImageLayout.None;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.FlatAppearance.BorderSize = 0;
            this.cancelButton.FlatStyle = FlatStyle.Flat;
            this.cancelButton.Image = Properties.Resources.btn_cancel_small;
            this.cancelButton.Location = new Point(360, 165);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(50, 50);
            this.cancelButton.TabIndex = 30;
            this.cancelButton.UseVisualStyleBackColor = false;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = Color.Transparent;
            this.OKButton.BackgroundImageLayout = ImageLayout.None;
            this.OKButton.DialogResult = DialogResult.OK;
            this.OKButton.FlatAppearance.BorderSize = 0;
            this.OKButton.FlatStyle = FlatStyle.Flat;
            this.OKButton.Image = Properties.Resources.btn_validate_small;
            this.OKButton.Location = new Point(414, 165);
            this.OKButton.Margin = new Padding(0);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(50, 50);
            this.OKButton.TabIndex = 29;
            this.OKButton.UseVisualStyleBackColor = false;
            // 
            // typeDialoguePictureBox
            // 
            this.typeDialoguePictureBox.Image = Properties.Resources.dialogue_info;
            this.typeDialoguePictureBox.Location = new Point(12, 10);
            this.typeDialoguePictureBox.Name = "typeDialoguePictureBox";
            this.typeDialoguePictureBox.Size = new Size(50, 50);
            this.typeDialoguePictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.typeDialoguePictureBox.TabIndex = 31;
            this.typeDialoguePictureBox.TabStop = false;
            // 
            // ViewDialogue
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(34, 34, 34);
            this.BackgroundImage = Properties.Resources.dialogue_border;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(493, 309);
            this.Controls.Add(this.typeDialoguePictureBox);
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.ForeColor = Color.FromArgb(29, 30, 32);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "ViewDialogue";
            this.StartPosition = FormStartPosition.CenterParent;
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.imageDialoguePictureBox).EndInit();
            ((ISupportInitialize)this.typeDialoguePictureBox).EndInit();
            this.ResumeLayout(false);
        }
    }
}
