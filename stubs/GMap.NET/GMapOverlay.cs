// Stand-in for GMap.NET.WindowsForms' overlay, marker, route and polygon (GMap.NET, not served by any
// registry). An overlay holds markers, routes and polygons and draws them on its control; any change
// to them repaints the control.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;

namespace GMap.NET.WindowsForms
{
    public class GMapOverlay
    {
        public ObservableCollection<GMapMarker> Markers { get; } = new ObservableCollection<GMapMarker>();
        public ObservableCollection<GMapRoute> Routes { get; } = new ObservableCollection<GMapRoute>();
        public ObservableCollection<GMapPolygon> Polygons { get; } = new ObservableCollection<GMapPolygon>();

        internal GMapControl Control { get; set; }

        public GMapOverlay()
        {
            Markers.CollectionChanged += ItemsChanged;
            Routes.CollectionChanged += ItemsChanged;
            Polygons.CollectionChanged += ItemsChanged;
        }

        private void ItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
                foreach (GMapMarker marker in e.NewItems.OfType<GMapMarker>())
                    marker.Overlay = this;
            Redraw();
        }

        internal void Redraw()
        {
            Control?.Invalidate();
        }

        public void Clear()
        {
            Markers.Clear();
            Routes.Clear();
            Polygons.Clear();
        }

        /// <summary>
        /// Draws polygons, then routes, then markers, each where the control places its points.
        /// </summary>
        internal void OnRender(Graphics g, GMapControl control)
        {
            if (control.PolygonsEnabled)
                foreach (GMapPolygon polygon in Polygons)
                {
                    Point[] points = polygon.Points.Select(control.FromLatLngToLocal).ToArray();
                    if (points.Length < 3) continue;
                    g.FillPolygon(polygon.Fill, points);
                    g.DrawPolygon(polygon.Stroke, points);
                }
            foreach (GMapRoute route in Routes)
            {
                Point[] points = route.Points.Select(control.FromLatLngToLocal).ToArray();
                if (points.Length >= 2)
                    g.DrawLines(route.Stroke, points);
            }
            if (control.MarkersEnabled)
                foreach (GMapMarker marker in Markers)
                {
                    Point p = control.FromLatLngToLocal(marker.Position);
                    Size size = marker.ImageSize;
                    // A marker stands on its place: the image's bottom centre, moved by Offset.
                    marker.LocalArea = new Rectangle(p.X - size.Width / 2 + marker.Offset.X, p.Y - size.Height + marker.Offset.Y, size.Width, size.Height);
                    marker.OnRender(g);
                }
        }
    }

    public abstract class GMapMarker
    {
        private PointLatLng position;

        protected GMapMarker(PointLatLng position)
        {
            this.position = position;
        }

        public PointLatLng Position
        {
            get => position;
            set { position = value; Overlay?.Redraw(); }
        }

        /// <summary>
        /// Moves the drawn marker, in pixels, from where it stands.
        /// </summary>
        public Point Offset { get; set; }

        public object Tag { get; set; }

        /// <summary>
        /// Shown beside the marker while the mouse is over it.
        /// </summary>
        public string ToolTipText { get; set; }

        internal GMapOverlay Overlay { get; set; }

        /// <summary>
        /// Where the control drew the marker last, in its pixels.
        /// </summary>
        protected internal Rectangle LocalArea { get; internal set; }

        protected internal abstract Size ImageSize { get; }

        public abstract void OnRender(Graphics g);
    }

    public class GMapRoute
    {
        public List<PointLatLng> Points { get; }
        public string Name { get; }
        public Pen Stroke { get; set; } = new Pen(Color.FromArgb(160, Color.DarkBlue), 4);

        public GMapRoute(IEnumerable<PointLatLng> points, string name)
        {
            Points = new List<PointLatLng>(points);
            Name = name;
        }
    }

    public class GMapPolygon
    {
        public List<PointLatLng> Points { get; }
        public string Name { get; }
        public Pen Stroke { get; set; } = new Pen(Color.FromArgb(180, Color.DarkBlue), 2);
        public Brush Fill { get; set; } = new SolidBrush(Color.FromArgb(60, Color.RoyalBlue));

        public GMapPolygon(List<PointLatLng> points, string name)
        {
            Points = points;
            Name = name;
        }
    }
}
