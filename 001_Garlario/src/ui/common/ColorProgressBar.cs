/*
 * Draws a flat progress bar itself: each property setter calls Invalidate, and OnPaint fills a
 * share of the width in BarColor over BackColor and frames it in BorderColor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Garlario.ui.common
{
    /// <summary>
    /// Flat progress bar drawn in BarColor over BackColor, with a BorderColor frame.
    /// </summary>
    public class ColorProgressBar : Control
    {
        public enum FillStyles
        {
            Solid
        }

        private int minimum;
        private int maximum = 100;
        private int value;
        private Color barColor = Color.FromArgb(0, 116, 204);
        private Color borderColor = Color.Black;

        public FillStyles FillStyle { get; set; } = FillStyles.Solid;
        public int Step { get; set; } = 10;

        public int Minimum { get => minimum; set { minimum = value; Invalidate(); } }
        public int Maximum { get => maximum; set { maximum = value; Invalidate(); } }
        public int Value { get => value; set { this.value = value; Invalidate(); } }
        public Color BarColor { get => barColor; set { barColor = value; Invalidate(); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Invalidate(); } }

        public ColorProgressBar()
        {
            // User painting with double buffering and ResizeRedraw repaints the whole bar on every
            // resize without flicker.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            int range = maximum - minimum;
            // Value is clamped to Minimum..Maximum and scaled with integer math; e.g. range 0..100
            // and width 200 give 80 px for value 40 and 200 px for value 150, and a range of 0 or
            // less gives an empty bar.
            int filled = range <= 0 ? 0 : Width * (System.Math.Min(System.Math.Max(value, minimum), maximum) - minimum) / range;
            using (SolidBrush brush = new SolidBrush(barColor))
            {
                e.Graphics.FillRectangle(brush, 0, 0, filled, Height);
            }
            using (Pen pen = new Pen(borderColor))
            {
                // Width - 1 and Height - 1 keep the right and bottom edges of the frame inside the
                // control.
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
