// Stand-in for GMap.NET.WindowsForms.Markers.GMarkerGoogle (GMap.NET, not served by any registry): a
// marker drawn as a bitmap, either the caller's or a pin drawn here in the colour and shape that
// its GMarkerGoogleType names (colour_shape).
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType
    {
        green,
        yellow,
        green_small,
        brown_small,
        green_dot,
        yellow_dot,
        red_pushpin,
    }

    public class GMarkerGoogle : GMapMarker
    {
        private Bitmap bitmap;

        public Bitmap Bitmap
        {
            get => bitmap;
            set { bitmap = value; Overlay?.Redraw(); }
        }

        public GMarkerGoogle(PointLatLng p, Bitmap bitmap) : base(p)
        {
            this.bitmap = bitmap;
        }

        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p)
        {
            bitmap = DrawPin(type.ToString());
        }

        protected internal override Size ImageSize => bitmap == null ? Size.Empty : bitmap.Size;

        public override void OnRender(Graphics g)
        {
            if (bitmap != null)
                g.DrawImage(bitmap, LocalArea);
        }

        /// <summary>
        /// A round head on a point ("_pushpin": on a needle), with a black centre for "_dot" and
        /// at a smaller size for "_small".
        /// </summary>
        private static Bitmap DrawPin(string type)
        {
            int width = type.EndsWith("_small") ? 12 : 20;
            int height = width * 8 / 5;
            Bitmap pin = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(pin))
            using (Brush brush = new SolidBrush(Color.FromName(type.Split('_')[0])))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                if (type.EndsWith("_pushpin"))
                    g.DrawLine(Pens.DimGray, width / 2, width / 2, width / 2, height - 1);
                else
                    g.FillPolygon(brush, new[] { new Point(width / 5, width * 3 / 4), new Point(width * 4 / 5, width * 3 / 4), new Point(width / 2, height - 1) });
                g.FillEllipse(brush, 0, 0, width - 1, width - 1);
                g.DrawEllipse(Pens.Black, 0, 0, width - 1, width - 1);
                if (type.EndsWith("_dot"))
                    g.FillEllipse(Brushes.Black, width / 3, width / 3, width / 3, width / 3);
            }
            return pin;
        }
    }
}
