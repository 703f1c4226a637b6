// Stand-in for CodeArtEng.Gauge (CircularGauge2, GaugeInfoMode, GaugeTheme), an outside Windows Forms gauge library
// that no registry serves. Written from Garlario's callers (HangarPanel, NfCircularGauge): called members only.
// A control that draws its scale as a 270-degree arc in segments (normal, warning, error zones) and its value on it.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CodeArtEng.Gauge
{
    public enum GaugeInfoMode { Value, Digital }

    public enum GaugeTheme { BlackAndWhiteFlat, Blue }

    public class CircularGauge2 : UserControl
    {
        const float StartAngle = 135, SweepAngle = 270;
        double maximum = 100, value, warningLimit, errorLimit;
        string title = "", unit = "";
        GaugeInfoMode infoMode;
        GaugeTheme theme;
        int facePadding, segmentGap;
        bool invertLimit;

        public CircularGauge2()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            FontTitle = Font;
            FontUnitLabel = Font;
        }

        public double Maximum { get { return maximum; } set { maximum = value; Invalidate(); } }
        public double Value { get { return value; } set { this.value = value; Invalidate(); } }
        public double WarningLimit { get { return warningLimit; } set { warningLimit = value; Invalidate(); } }
        public double ErrorLimit { get { return errorLimit; } set { errorLimit = value; Invalidate(); } }
        /// <summary>When set, values below the limits are the warning and error zones; otherwise values above them.</summary>
        public bool InvertLimit { get { return invertLimit; } set { invertLimit = value; Invalidate(); } }
        public string Title { get { return title; } set { title = value ?? ""; Invalidate(); } }
        public string Unit { get { return unit; } set { unit = value ?? ""; Invalidate(); } }
        public GaugeInfoMode InfoMode { get { return infoMode; } set { infoMode = value; Invalidate(); } }
        public GaugeTheme Theme { get { return theme; } set { theme = value; Invalidate(); } }
        /// <summary>Space in pixels between the control's edge and the scale.</summary>
        public int FacePadding { get { return facePadding; } set { facePadding = value; Invalidate(); } }
        /// <summary>Gap in degrees between the scale's segments.</summary>
        public int SegmentGap { get { return segmentGap; } set { segmentGap = value; Invalidate(); } }
        /// <summary>Multiplies the value shown in the middle.</summary>
        public double ScaleFactor { get; set; } = 1;
        /// <summary>The needle jumps to the new value; there is no animation.</summary>
        public bool AnimationEnabled { get; set; }
        public Font FontTitle { get; set; }
        public Font FontUnitLabel { get; set; }

        float Angle(double v)
        {
            double ratio = maximum > 0 ? Math.Max(0, Math.Min(1, v / maximum)) : 0;
            return (float)(ratio * SweepAngle);
        }

        Color ZoneColor(double v)
        {
            bool error = invertLimit ? v < errorLimit : errorLimit > 0 && v > errorLimit;
            bool warning = invertLimit ? v < warningLimit : warningLimit > 0 && v > warningLimit;
            return error ? Color.FromArgb(220, 60, 60) : warning ? Color.FromArgb(240, 170, 40)
                : theme == GaugeTheme.Blue ? Color.FromArgb(4, 176, 239) : Color.White;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int size = Math.Min(ClientSize.Width, ClientSize.Height) - 2 * facePadding;
            if (size <= 4)
            {
                return;
            }
            float thickness = Math.Max(2, size / 10f);
            var arc = new RectangleF((ClientSize.Width - size) / 2f + thickness / 2, (ClientSize.Height - size) / 2f + thickness / 2,
                size - thickness, size - thickness);
            Color track = theme == GaugeTheme.Blue ? Color.FromArgb(60, 64, 70) : Color.Gray;

            // The scale: one segment per zone, split at the limits.
            double[] bounds = { 0, Math.Min(errorLimit, warningLimit), Math.Max(errorLimit, warningLimit), maximum };
            for (int i = 0; i < bounds.Length - 1; i++)
            {
                float from = Angle(bounds[i]), to = Angle(bounds[i + 1]);
                float sweep = to - from - (i < bounds.Length - 2 ? segmentGap : 0);
                if (sweep > 0)
                {
                    using (var pen = new Pen(Color.FromArgb(90, ZoneColor((bounds[i] + bounds[i + 1]) / 2)), thickness / 3))
                    {
                        g.DrawArc(pen, arc, StartAngle + from, sweep);
                    }
                }
            }
            using (var pen = new Pen(track, thickness))
            {
                g.DrawArc(pen, arc, StartAngle + Angle(value), SweepAngle - Angle(value));
            }
            // The value, from the start of the scale.
            if (Angle(value) > 0)
            {
                using (var pen = new Pen(ZoneColor(value), thickness))
                {
                    g.DrawArc(pen, arc, StartAngle, Angle(value));
                }
            }

            // The texts are sized to the face (the fonts give their families): the value in the middle, the title
            // above it, the unit below.
            string text = (value * ScaleFactor).ToString(infoMode == GaugeInfoMode.Digital ? "0.#" : "0");
            var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            using (var brush = new SolidBrush(ZoneColor(value)))
            using (var valueFont = new Font(Font.FontFamily, size / 5f, Font.Style, GraphicsUnit.Pixel))
            using (var titleFont = new Font(FontTitle.FontFamily, size / 9f, FontTitle.Style, GraphicsUnit.Pixel))
            using (var unitFont = new Font(FontUnitLabel.FontFamily, size / 9f, FontUnitLabel.Style, GraphicsUnit.Pixel))
            {
                g.DrawString(text, valueFont, brush, new RectangleF(0, 0, ClientSize.Width, ClientSize.Height), format);
                g.DrawString(title, titleFont, brush, new RectangleF(0, ClientSize.Height / 4f, ClientSize.Width, ClientSize.Height / 6f), format);
                g.DrawString(unit, unitFont, brush, new RectangleF(0, ClientSize.Height * 7 / 12f, ClientSize.Width, ClientSize.Height / 6f), format);
            }
        }
    }
}
