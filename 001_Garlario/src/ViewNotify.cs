/*
 * An event log window that shows ItemEvent entries from a BindingSource supplied by the caller.
 * The grid shows three columns: Date, Title and Description. The constructor replaces the field's
 * own BindingSource with the caller's, so rows the caller adds to that source appear here. The
 * Load handler styles the grid, turns off column generation, binds the source and adds columns
 * matched by property name. Clicking a cell whose value parses as an absolute http or https URI
 * opens it. The close picture box closes the form through CloseWindow.
 */
using Garlario.Item;
using Garlario.ui.common;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Garlario.Core.Util;
using Garlario.Presentation;
using System.Diagnostics;

namespace Garlario
{
    public class ViewNotify : Form, IViewNotify, IView<IViewNotifyPresenter>
    {
        private IViewNotifyPresenter _presenter;
        public IViewNotifyPresenter Presenter
        {
            get => _presenter;
            // The presenter can be set only once; while the field is non-null, later assignments
            // are ignored.
            set { if (_presenter == null) _presenter = value; }
        }

        private System.ComponentModel.IContainer components;
        private PictureBox closePB;
        private Label gameModeTitleLabel;
        private DataGridView eventDatagridview;

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// The constructor overwrites this initial instance before Load binds the grid, so the grid
        /// only ever reads the caller's source.
        /// </summary>
        BindingSource eventsBindingSource = new BindingSource();
        public ViewNotify(BindingSource eventsBS)
        {
            InitializeComponent();
            this.eventsBindingSource = eventsBS;
        }

        public void Run()
        {
            Application.Run(this);
        }

        private void addEvent(DateTime date, String title, string description)
        {
            // The entry goes into the shared BindingSource, so the grid gains a row and the
            // caller's source holds the same object.
            ItemEvent ev = new ItemEvent(date, title, description);
            eventsBindingSource.Add(ev);
        }

        public void CloseWindow()
        {
            this.Close();
        }

        private void descriptionLabel_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Process.Start(e.LinkText);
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

        public void Started()
        {

        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        private void closePB_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        private void ViewNotify_Load(object sender, EventArgs e)
        {
            eventDatagridview.EnableHeadersVisualStyles = false;
            eventDatagridview.AllowUserToResizeColumns = false;
            eventDatagridview.AllowUserToResizeRows = false;

            // This must be off before DataSource is set; otherwise the grid would add a column for
            // every public property of the items, alongside the three added below.
            eventDatagridview.AutoGenerateColumns = false;
            eventDatagridview.AutoSize = false;
            eventDatagridview.AllowUserToResizeColumns = false;
            eventDatagridview.AllowUserToResizeRows = false;
            eventDatagridview.DataSource = eventsBindingSource;
            eventDatagridview.BorderStyle = BorderStyle.None;
            // Alternate rows at 40,44,47 against the default 29,30,32 give the striped look.
            eventDatagridview.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(40, 44, 47);
            eventDatagridview.CellBorderStyle = DataGridViewCellBorderStyle.None;
            eventDatagridview.ForeColor = Color.White;
            eventDatagridview.DefaultCellStyle.BackColor = Color.FromArgb(29, 30, 32);
            eventDatagridview.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            eventDatagridview.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            eventDatagridview.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // With headers hidden, the empty column Names are never shown.
            eventDatagridview.ColumnHeadersVisible = false;
            // The widths 65, 100 and 300 sum to 465, which fits in the 479-pixel grid with 14
            // pixels to spare.
            DataGridViewTextBoxColumn colDate = new DataGridViewTextBoxColumn
            {
                DataPropertyName = "Date",
                Name = "",
                Width = 65,
            };
            eventDatagridview.Columns.Add(colDate);
            DataGridViewTextBoxColumn colTitle = new DataGridViewTextBoxColumn
            {
                DataPropertyName = "Title",
                Name = "",
                Width = 100,
            };
            eventDatagridview.Columns.Add(colTitle);
            DataGridViewTextBoxColumn colDescription = new DataGridViewTextBoxColumn
            {
                DataPropertyName = "Description",
                Name = "",
                Width = 300
            };
            eventDatagridview.Columns.Add(colDescription);
        }

        private void eventDatagridview_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The cell's bound value is turned into text, so the Date, Title and Description
            // columns are all checked the same way.
            string value = eventDatagridview.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            // Contains is a cheap filter. A sentence that only mentions a URL partway through
            // fails TryCreate as an absolute URI and opens nothing, while a value that is just a
            // URL with surrounding spaces opens after Trim.
            if (value.Contains("http"))
            {
                Uri link;
                if (Uri.TryCreate(value.Trim(), UriKind.Absolute, out link)
                    && (link.Scheme == Uri.UriSchemeHttp || link.Scheme == Uri.UriSchemeHttps))
                {
                    // AbsoluteUri passes the parsed, canonical form of the address to the default
                    // handler.
                    Process.Start(link.AbsoluteUri);
                }
            }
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
        /// The grid is built read-only with EditProgrammatically and MultiSelect off, so a click
        /// only selects a row and raises CellClick; the Load handler later replaces some of these
        /// styles.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewNotify));
            this.closePB = new PictureBox();
            this.gameModeTitleLabel = new Label();
            this.eventDatagridview = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.closePB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventDatagridview)).BeginInit();
            this.SuspendLayout();
            // 
            // closePB
            // 
            this.closePB.Image = global::Garlario.Properties.Resources.login_close;
            this.closePB.Location = new Point(464, 3);
            this.closePB.Name = "closePB";
            this.closePB.Size = new Size(25, 25);
            this.closePB.SizeMode = PictureBoxSizeMode.StretchImage;
            this.closePB.TabIndex = 2;
            this.closePB.TabStop = false;
            this.closePB.Click += new EventHandler(this.closePB_Click);
            // 
            // gameModeTitleLabel
            // 
            this.gameModeTitleLabel.AutoSize = true;
            this.gameModeTitleLabel.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.gameModeTitleLabel.ForeColor = Color.FromArgb(4, 176, 239);
            this.gameModeTitleLabel.Location = new Point(10, 3);
            this.gameModeTitleLabel.Name = "gameModeTitleLabel";
            this.gameModeTitleLabel.Size = new Size(113, 25);
            this.gameModeTitleLabel.TabIndex = 1;
            this.gameModeTitleLabel.Text = "Events log";
            this.gameModeTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // eventDatagridview
            // 
            this.eventDatagridview.AllowUserToAddRows = false;
            this.eventDatagridview.AllowUserToDeleteRows = false;
            this.eventDatagridview.AllowUserToResizeColumns = false;
            this.eventDatagridview.AllowUserToResizeRows = false;
            alternatingRowsStyle.SelectionBackColor = Color.FromArgb(40, 44, 47);
            alternatingRowsStyle.SelectionForeColor = Color.FromArgb(4, 176, 239);
            this.eventDatagridview.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.eventDatagridview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.eventDatagridview.BackgroundColor = Color.Black;
            this.eventDatagridview.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = Color.Black;
            columnHeadersStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = Color.Black;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.eventDatagridview.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.eventDatagridview.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.eventDatagridview.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.eventDatagridview.Location = new Point(5, 34);
            this.eventDatagridview.MinimumSize = new Size(400, 0);
            this.eventDatagridview.MultiSelect = false;
            this.eventDatagridview.Name = "eventDatagridview";
            this.eventDatagridview.ReadOnly = true;
            this.eventDatagridview.RowHeadersVisible = false;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowsStyle.SelectionForeColor = Color.White;
            this.eventDatagridview.RowsDefaultCellStyle = rowsStyle;
            this.eventDatagridview.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.eventDatagridview.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(29, 30, 32);
            this.eventDatagridview.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(4, 176, 239);
            this.eventDatagridview.ScrollBars = ScrollBars.Vertical;
            this.eventDatagridview.Size = new Size(479, 225);
            this.eventDatagridview.TabIndex = 36;
            this.eventDatagridview.CellClick += new DataGridViewCellEventHandler(this.eventDatagridview_CellClick);
            // 
            // ViewNotify
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Black;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(493, 263);
            this.Controls.Add(this.closePB);
            this.Controls.Add(this.gameModeTitleLabel);
            this.Controls.Add(this.eventDatagridview);
            this.DoubleBuffered = true;
            this.ForeColor = Color.FromArgb(29, 30, 32);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ViewNotify";
            this.StartPosition = FormStartPosition.CenterParent;
            this.TopMost = true;
            this.Load += new EventHandler(this.ViewNotify_Load);
            ((System.ComponentModel.ISupportInitialize)(this.closePB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventDatagridview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
