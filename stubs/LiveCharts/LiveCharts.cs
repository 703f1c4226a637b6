// Stand-in for LiveCharts, LiveCharts.Wpf and LiveCharts.WinForms, an outside charting library that no registry
// serves. Written from Garlario's callers (FinancePanel): called members only. The series and axes are plain
// classes; the two Windows Forms controls draw them: CartesianChart draws each series as a line over the X labels,
// PieChart draws one slice per series.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace LiveCharts
{
    public class SeriesCollection : ObservableCollection<Wpf.Series> { }

    /// <summary>
    /// ChartValues here is a plain list that raises no change notice, so values added to a series
    /// already on a chart repaint nothing until something else invalidates it; in LiveCharts,
    /// ChartValues notifies the chart and it redraws.
    /// </summary>
    public class ChartValues<T> : List<T> { }

    public class ChartPoint
    {
        public double Y { get; set; }
        /// <summary>The point's share of the whole, 0 to 1.</summary>
        public double Participation { get; set; }
    }
}

namespace LiveCharts.Wpf
{
    public class Series
    {
        public string Title { get; set; }
        public IList Values { get; set; }

        internal IEnumerable<double> Numbers()
        {
            return Values == null ? Enumerable.Empty<double>() : Values.Cast<object>().Select(Convert.ToDouble);
        }
    }

    public class PointGeometry
    {
        internal PointGeometry() { }
    }

    public static class DefaultGeometries
    {
        public static readonly PointGeometry Circle = new PointGeometry();
    }

    public class LineSeries : Series
    {
        public PointGeometry PointGeometry { get; set; }
        public double PointGeometrySize { get; set; } = 8;
        public Brush PointForeground { get; set; }
        /// <summary>0 draws straight segments, which is how the lines are drawn.</summary>
        public double LineSmoothness { get; set; }
    }

    public class PieSeries : Series
    {
        public bool DataLabels { get; set; }
        public Func<ChartPoint, string> LabelPoint { get; set; }
    }

    public class Axis
    {
        public string Title { get; set; }
        public IList<string> Labels { get; set; }
    }
}

namespace LiveCharts.WinForms
{
    using LiveCharts.Wpf;

    /// <summary>
    /// Charts here neither animate nor show a tooltip under the mouse, both of which LiveCharts
    /// charts do by default.
    /// </summary>
    public abstract class Chart : Control
    {
        static readonly Color[] Palette =
        {
            Color.FromArgb(33, 149, 242), Color.FromArgb(243, 67, 54), Color.FromArgb(254, 192, 7), Color.FromArgb(96, 125, 138),
            Color.FromArgb(0, 187, 211), Color.FromArgb(232, 30, 99), Color.FromArgb(254, 87, 34), Color.FromArgb(76, 174, 80)
        };
        SeriesCollection series = new SeriesCollection();

        protected Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            series.CollectionChanged += (s, e) => Invalidate();
        }

        public SeriesCollection Series
        {
            get { return series; }
            set
            {
                series = value ?? new SeriesCollection();
                series.CollectionChanged += (s, e) => Invalidate();
                Invalidate();
            }
        }

        protected static Color ColorOf(int index)
        {
            return Palette[index % Palette.Length];
        }

        /// <summary>The series' titles in a row at the top, each after a square of its colour.</summary>
        protected void DrawLegend(Graphics g)
        {
            // The legend is drawn on every paint here, whereas a LiveCharts chart shows no legend
            // unless its LegendLocation is set.
            float x = 8;
            using (var text = new SolidBrush(ForeColor))
            {
                for (int i = 0; i < series.Count; i++)
                {
                    using (var brush = new SolidBrush(ColorOf(i)))
                    {
                        g.FillRectangle(brush, x, 8, 10, 10);
                    }
                    string title = series[i].Title ?? "";
                    g.DrawString(title, Font, text, x + 14, 5);
                    x += 30 + g.MeasureString(title, Font).Width;
                }
            }
        }
    }

    public class CartesianChart : Chart
    {
        public CartesianChart()
        {
            AxisX.CollectionChanged += (s, e) => Invalidate();
            AxisY.CollectionChanged += (s, e) => Invalidate();
        }

        public ObservableCollection<Axis> AxisX { get; } = new ObservableCollection<Axis>();
        public ObservableCollection<Axis> AxisY { get; } = new ObservableCollection<Axis>();

        public bool BackColorTransparent
        {
            get { return BackColor == Color.Transparent; }
            set { if (value) BackColor = Color.Transparent; }
        }

        static Color BrushColor(LineSeries line, Color otherwise)
        {
            // Only a SolidBrush's colour fills the point markers; any other brush falls back to
            // the chart's back colour, where LiveCharts paints the markers with the given brush.
            return (line.PointForeground as SolidBrush)?.Color ?? otherwise;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            DrawLegend(g);
            var plot = new Rectangle(70, 40, ClientSize.Width - 90, ClientSize.Height - 90);
            if (plot.Width <= 0 || plot.Height <= 0)
            {
                return;
            }
            List<double> all = Series.SelectMany(s => s.Numbers()).ToList();
            double min = Math.Min(0, all.Count > 0 ? all.Min() : 0), max = all.Count > 0 ? all.Max() : 1;
            if (max <= min)
            {
                max = min + 1;
            }
            int count = Series.Count > 0 ? Series.Max(s => s.Numbers().Count()) : 0;
            Func<int, float> x = i => plot.Left + (count > 1 ? i * plot.Width / (float)(count - 1) : plot.Width / 2f);
            Func<double, float> y = v => (float)(plot.Bottom - (v - min) * plot.Height / (max - min));

            using (var text = new SolidBrush(ForeColor))
            using (var grid = new Pen(Color.FromArgb(70, ForeColor)))
            {
                // The Y scale: five steps with their values, and the axis title above it.
                for (int step = 0; step <= 5; step++)
                {
                    double v = min + (max - min) * step / 5;
                    g.DrawLine(grid, plot.Left, y(v), plot.Right, y(v));
                    string label = v.ToString("N0");
                    g.DrawString(label, Font, text, plot.Left - 6 - g.MeasureString(label, Font).Width, y(v) - Font.Height / 2f);
                }
                if (AxisY.Count > 0 && AxisY[0].Title != null)
                {
                    g.DrawString(AxisY[0].Title, Font, text, 4, 24);
                }
                // The X labels, as many as fit, and the axis title below them.
                if (AxisX.Count > 0)
                {
                    IList<string> labels = AxisX[0].Labels ?? new List<string>();
                    float widest = labels.Count > 0 ? labels.Max(l => g.MeasureString(l ?? "", Font).Width) + 8 : 1;
                    int every = Math.Max(1, (int)Math.Ceiling(widest * count / Math.Max(1, plot.Width)));
                    for (int i = 0; i < labels.Count && i < count; i += every)
                    {
                        g.DrawString(labels[i], Font, text, x(i) - g.MeasureString(labels[i], Font).Width / 2, plot.Bottom + 6);
                    }
                    if (AxisX[0].Title != null)
                    {
                        g.DrawString(AxisX[0].Title, Font, text, plot.Left + plot.Width / 2f - g.MeasureString(AxisX[0].Title, Font).Width / 2, plot.Bottom + 26);
                    }
                }
            }

            for (int s = 0; s < Series.Count; s++)
            {
                PointF[] points = Series[s].Numbers().Select((v, i) => new PointF(x(i), y(v))).ToArray();
                using (var pen = new Pen(ColorOf(s), 2))
                {
                    if (points.Length > 1)
                    {
                        g.DrawLines(pen, points);
                    }
                    var line = Series[s] as LineSeries;
                    if (line != null && line.PointGeometry != null)
                    {
                        float size = (float)line.PointGeometrySize;
                        using (var fill = new SolidBrush(BrushColor(line, BackColor)))
                        {
                            foreach (PointF p in points)
                            {
                                g.FillEllipse(fill, p.X - size / 2, p.Y - size / 2, size, size);
                                g.DrawEllipse(pen, p.X - size / 2, p.Y - size / 2, size, size);
                            }
                        }
                    }
                }
            }
        }
    }

    public class PieChart : Chart
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            DrawLegend(g);
            int size = Math.Min(ClientSize.Width, ClientSize.Height - 40) - 40;
            double total = Series.Sum(s => s.Numbers().Sum());
            if (size <= 0 || total <= 0)
            {
                return;
            }
            var pie = new RectangleF((ClientSize.Width - size) / 2f, 40 + (ClientSize.Height - 40 - size) / 2f, size, size);
            float start = -90;
            for (int s = 0; s < Series.Count; s++)
            {
                double value = Series[s].Numbers().Sum();
                float sweep = (float)(value * 360 / total);
                using (var brush = new SolidBrush(ColorOf(s)))
                {
                    g.FillPie(brush, pie.X, pie.Y, pie.Width, pie.Height, start, sweep);
                }
                var pieSeries = Series[s] as PieSeries;
                if (pieSeries != null && pieSeries.DataLabels && sweep > 0)
                {
                    var point = new ChartPoint { Y = value, Participation = value / total };
                    string label = pieSeries.LabelPoint != null ? pieSeries.LabelPoint(point) : value.ToString();
                    double middle = (start + sweep / 2) * Math.PI / 180;
                    SizeF measured = g.MeasureString(label, Font);
                    float lx = (float)(pie.X + pie.Width / 2 + Math.Cos(middle) * size / 3) - measured.Width / 2;
                    float ly = (float)(pie.Y + pie.Height / 2 + Math.Sin(middle) * size / 3) - measured.Height / 2;
                    using (var text = new SolidBrush(ForeColor))
                    {
                        g.DrawString(label, Font, text, lx, ly);
                    }
                }
                start += sweep;
            }
        }
    }
}
