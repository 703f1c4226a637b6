// Stand-in for XComponent.SliderBar (MACTrackBar, ValueChangedHandler, MACBorderStyle), an outside Windows Forms
// slider library that no registry serves. Written from Garlario's callers (HangarPanel, FinancePanel, FreelancePanel,
// CargoPanel, DataFilter): called members only. A horizontal slider: a track line, selected up to the tracker,
// ticks and tick values, dragged with the mouse; ValueChanged reports every change of Value, Scroll each move
// by the user.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace XComponent.SliderBar
{
    public delegate void ValueChangedHandler(object sender, decimal value);

    public enum MACBorderStyle { None, Dashed }

    public class MACTrackBar : Control
    {
        int minimum, maximum = 10, value, tickFrequency = 1;

        public event ValueChangedHandler ValueChanged;
        /// <summary>Raised when the user moves the slider (mouse), after ValueChanged.</summary>
        public event EventHandler Scroll;

        public MACTrackBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public int Minimum { get { return minimum; } set { minimum = value; if (maximum < minimum) maximum = minimum; Value = this.value; Invalidate(); } }
        public int Maximum { get { return maximum; } set { maximum = value; if (minimum > maximum) minimum = maximum; Value = this.value; Invalidate(); } }

        /// <summary>Kept between Minimum and Maximum.</summary>
        public int Value
        {
            get { return value; }
            set
            {
                int v = Math.Max(minimum, Math.Min(maximum, value));
                if (v != this.value)
                {
                    this.value = v;
                    Invalidate();
                    ValueChanged?.Invoke(this, v);
                }
            }
        }

        public int TickFrequency { get { return tickFrequency; } set { tickFrequency = value; Invalidate(); } }
        public TickStyle TickStyle { get; set; } = TickStyle.None;
        /// <summary>Where the tick values are written.</summary>
        public TickStyle TextTickStyle { get; set; } = TickStyle.None;
        public int TickHeight { get; set; } = 4;
        public Color TickColor { get; set; } = Color.Gray;
        /// <summary>Space above and below the track for the ticks.</summary>
        public int IndentHeight { get; set; } = 6;
        public int TrackLineHeight { get; set; } = 3;
        public Color TrackLineColor { get; set; } = Color.Gray;
        public Color TrackLineSelectedColor { get; set; } = Color.Teal;
        public Size TrackerSize { get; set; } = new Size(16, 16);
        public Color TrackerColor { get; set; } = Color.White;
        public MACBorderStyle BorderStyle { get; set; }
        public Color BorderColor { get; set; } = Color.Gray;

        int Left0 { get { return TrackerSize.Width / 2 + 1; } }
        int TrackWidth { get { return Math.Max(1, ClientSize.Width - TrackerSize.Width - 2); } }

        int X(int v)
        {
            return Left0 + (maximum > minimum ? (int)((long)(v - minimum) * TrackWidth / (maximum - minimum)) : 0);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int y = ClientSize.Height / 2;
            using (var pen = new Pen(TrackLineColor, TrackLineHeight))
            {
                g.DrawLine(pen, Left0, y, Left0 + TrackWidth, y);
            }
            using (var pen = new Pen(TrackLineSelectedColor, TrackLineHeight))
            {
                g.DrawLine(pen, Left0, y, X(value), y);
            }
            if (tickFrequency > 0 && (TickStyle != TickStyle.None || TextTickStyle != TickStyle.None))
            {
                using (var pen = new Pen(TickColor))
                using (var brush = new SolidBrush(ForeColor))
                {
                    int top = y - TrackerSize.Height / 2 - IndentHeight / 2, bottom = y + TrackerSize.Height / 2 + IndentHeight / 2;
                    for (long v = minimum; v <= maximum; v += tickFrequency)
                    {
                        int x = X((int)v);
                        if (TickStyle == TickStyle.TopLeft || TickStyle == TickStyle.Both)
                            g.DrawLine(pen, x, top - TickHeight, x, top);
                        if (TickStyle == TickStyle.BottomRight || TickStyle == TickStyle.Both)
                            g.DrawLine(pen, x, bottom, x, bottom + TickHeight);
                        SizeF size = g.MeasureString(v.ToString(), Font);
                        if (TextTickStyle == TickStyle.TopLeft || TextTickStyle == TickStyle.Both)
                            g.DrawString(v.ToString(), Font, brush, x - size.Width / 2, top - TickHeight - size.Height);
                        if (TextTickStyle == TickStyle.BottomRight || TextTickStyle == TickStyle.Both)
                            g.DrawString(v.ToString(), Font, brush, x - size.Width / 2, bottom + TickHeight);
                    }
                }
            }
            using (var brush = new SolidBrush(TrackerColor))
            {
                g.FillEllipse(brush, X(value) - TrackerSize.Width / 2, y - TrackerSize.Height / 2, TrackerSize.Width - 1, TrackerSize.Height - 1);
            }
            if (BorderStyle != MACBorderStyle.None)
            {
                using (var pen = new Pen(BorderColor) { DashStyle = DashStyle.Dash })
                {
                    g.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                }
            }
        }

        void MoveTo(int x)
        {
            if (maximum > minimum)
            {
                int old = value;
                Value = minimum + (int)Math.Round((double)(x - Left0) * (maximum - minimum) / TrackWidth);
                if (value != old) Scroll?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only mouse clicks and drags move the tracker here; XComponent's MACTrackBar also moves
        /// it with the mouse wheel.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                Capture = true;
                MoveTo(e.X);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
            {
                MoveTo(e.X);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            Capture = false;
            base.OnMouseUp(e);
        }
    }
}
