// Stand-in for GMap.NET.WindowsForms.GMapControl (GMap.NET, not served by any registry): a WinForms
// map. Position (the centre) and Zoom set the view; a Mercator-style projection of the provider
// places tiles, overlays and their markers, routes and polygons in the control's pixels. The map
// is dragged with DragButton and zoomed with the wheel; a click on a marker raises OnMarkerClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET.WindowsForms
{
    public delegate void MarkerClick(GMapMarker item, MouseEventArgs e);

    public class GMapControl : Control
    {
        private const int TileSize = 256;

        public ObservableCollection<GMapOverlay> Overlays { get; } = new ObservableCollection<GMapOverlay>();

        public event MarkerClick OnMarkerClick;

        public bool MarkersEnabled { get; set; } = true;
        public bool PolygonsEnabled { get; set; } = true;
        public bool CanDragMap { get; set; } = true;
        public MouseButtons DragButton { get; set; } = MouseButtons.Right;
        public bool MouseWheelZoomEnabled { get; set; } = true;
        public MouseWheelZoomType MouseWheelZoomType { get; set; } = MouseWheelZoomType.ViewCenter;

        /// <summary>
        /// When false, the wheel does not zoom over a marker.
        /// </summary>
        public bool IgnoreMarkerOnMouseWheel { get; set; }

        /// <summary>
        /// Draws a cross at the centre of the view.
        /// </summary>
        public bool ShowCenter { get; set; } = true;

        public int MaxZoom { get; set; } = 17;

        private GMapProvider mapProvider;
        public GMapProvider MapProvider
        {
            get => mapProvider;
            set { mapProvider = value; tiles.Clear(); Invalidate(); }
        }

        private PointLatLng position;
        public PointLatLng Position
        {
            get => position;
            set { position = value; Invalidate(); }
        }

        private double zoom = 2;
        public double Zoom
        {
            get => zoom;
            // This stub clamps the zoom to the range from 0 to MaxZoom and has no MinZoom
            // property, unlike GMap.NET, which clamps it between its MinZoom and MaxZoom
            // properties.
            set { zoom = Math.Max(0, Math.Min(MaxZoom, value)); Invalidate(); }
        }

        // Tiles shown so far, keyed "provider/zoom/x/y"; null marks a tile that could not be had.
        private readonly Dictionary<string, PureImage> tiles = new Dictionary<string, PureImage>();
        private readonly HashSet<string> loading = new HashSet<string>();

        private bool dragging, dragged;
        private Point dragStart;
        private double dragCenterX, dragCenterY;
        private Point? mouse;

        public GMapControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.WhiteSmoke;
            Overlays.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null)
                    foreach (GMapOverlay overlay in e.NewItems)
                        overlay.Control = this;
                Invalidate();
            };
        }

        private PureProjection Projection => mapProvider?.Projection ?? Projections.MercatorProjection.Instance;

        private double MapSize => TileSize * Math.Pow(2, zoom);

        private void CenterPixels(out double x, out double y)
        {
            Projection.FromLatLngToWorld(position, out x, out y);
            x *= MapSize;
            y *= MapSize;
        }

        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            CenterPixels(out double cx, out double cy);
            return Projection.FromWorldToLatLng((cx + x - Width / 2.0) / MapSize, (cy + y - Height / 2.0) / MapSize);
        }

        internal Point FromLatLngToLocal(PointLatLng p)
        {
            CenterPixels(out double cx, out double cy);
            Projection.FromLatLngToWorld(p, out double x, out double y);
            return new Point((int)Math.Round(x * MapSize - cx + Width / 2.0), (int)Math.Round(y * MapSize - cy + Height / 2.0));
        }

        /// <summary>
        /// Centres the view on rect at the largest whole zoom that shows all of it.
        /// </summary>
        public void SetZoomToFitRect(RectLatLng rect)
        {
            // This stub returns nothing, unlike GMap.NET, whose SetZoomToFitRect returns a bool
            // that tells whether the view was changed to fit the rectangle.
            Projection.FromLatLngToWorld(new PointLatLng(rect.Lat, rect.Lng), out double left, out double top);
            Projection.FromLatLngToWorld(new PointLatLng(rect.Lat - rect.HeightLat, rect.Lng + rect.WidthLng), out double right, out double bottom);
            int fit = MaxZoom;
            while (fit > 0 && ((right - left) * TileSize * Math.Pow(2, fit) > Width || (bottom - top) * TileSize * Math.Pow(2, fit) > Height))
                fit--;
            position = Projection.FromWorldToLatLng((left + right) / 2, (top + bottom) / 2);
            Zoom = fit;
        }

        /// <summary>
        /// Centres the view on the place the provider's geocoder finds for keys. A provider without
        /// a geocoder finds nothing, and the view stays.
        /// </summary>
        public bool SetPositionByKeywords(string keys)
        {
            PointLatLng? found = (mapProvider as IGeocodingProvider)?.GetPoint(keys);
            if (found == null) return false;
            Position = found.Value;
            return true;
        }

        private GMapMarker MarkerAt(Point p)
        {
            if (!MarkersEnabled) return null;
            return Overlays.Reverse().Where(o => o != null)
                .SelectMany(o => o.Markers.Reverse())
                .FirstOrDefault(m => m.LocalArea.Contains(p));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            DrawTiles(g);
            foreach (GMapOverlay overlay in Overlays)
                overlay?.OnRender(g, this);
            if (ShowCenter)
            {
                g.DrawLine(Pens.Red, Width / 2 - 5, Height / 2, Width / 2 + 5, Height / 2);
                g.DrawLine(Pens.Red, Width / 2, Height / 2 - 5, Width / 2, Height / 2 + 5);
            }
            GMapMarker hover = mouse == null ? null : MarkerAt(mouse.Value);
            if (!string.IsNullOrEmpty(hover?.ToolTipText))
            {
                SizeF size = g.MeasureString(hover.ToolTipText, Font);
                RectangleF box = new RectangleF(hover.LocalArea.Right + 2, hover.LocalArea.Top, size.Width + 6, size.Height + 4);
                g.FillRectangle(Brushes.White, box);
                g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
                g.DrawString(hover.ToolTipText, Font, Brushes.Black, box.X + 3, box.Y + 2);
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// Draws the tiles of the whole zoom level nearest to Zoom, scaled to it. Missing tiles are
        /// fetched in the background and drawn once they arrive.
        /// </summary>
        private void DrawTiles(Graphics g)
        {
            if (mapProvider == null) return;
            int level = (int)Math.Round(zoom);
            double tile = TileSize * Math.Pow(2, zoom - level);
            CenterPixels(out double cx, out double cy);
            double left = cx - Width / 2.0, top = cy - Height / 2.0;
            long count = 1L << level;
            for (long x = Math.Max(0, (long)Math.Floor(left / tile)); x < count && x * tile < left + Width; x++)
                for (long y = Math.Max(0, (long)Math.Floor(top / tile)); y < count && y * tile < top + Height; y++)
                    foreach (GMapProvider layer in mapProvider.Overlays)
                    {
                        PureImage image = GetTile(layer, new GPoint(x, y), level);
                        if (image != null)
                            g.DrawImage(image.Img, (float)(x * tile - left), (float)(y * tile - top), (float)tile, (float)tile);
                    }
        }

        private PureImage GetTile(GMapProvider layer, GPoint pos, int level)
        {
            string key = layer.Id + "/" + level + "/" + pos.X + "/" + pos.Y;
            if (tiles.TryGetValue(key, out PureImage image) || !loading.Add(key))
                return image;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                PureImage loaded = null;
                try
                {
                    loaded = GMaps.Instance.GetTile(layer, pos, level);
                }
                catch (Exception)
                {
                }
                try
                {
                    BeginInvoke((MethodInvoker)delegate
                    {
                        loading.Remove(key);
                        if (tiles.Count > 1000) tiles.Clear();
                        tiles[key] = loaded;
                        Invalidate();
                    });
                }
                catch (InvalidOperationException)
                {
                    // the control was closed meanwhile
                }
            });
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            dragged = false;
            if (CanDragMap && e.Button == DragButton)
            {
                dragging = true;
                dragStart = e.Location;
                CenterPixels(out dragCenterX, out dragCenterY);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging && (dragged || Math.Abs(e.X - dragStart.X) + Math.Abs(e.Y - dragStart.Y) > 3))
            {
                dragged = true;
                Position = Projection.FromWorldToLatLng((dragCenterX - e.X + dragStart.X) / MapSize, (dragCenterY - e.Y + dragStart.Y) / MapSize);
            }
            if (MarkerAt(e.Location) != (mouse == null ? null : MarkerAt(mouse.Value)))
                Invalidate();
            mouse = e.Location;
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            dragging = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            mouse = null;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            GMapMarker marker = dragged ? null : MarkerAt(e.Location);
            if (marker != null)
                OnMarkerClick?.Invoke(marker, e);
            base.OnMouseClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!MouseWheelZoomEnabled || (!IgnoreMarkerOnMouseWheel && MarkerAt(e.Location) != null)) return;
            PointLatLng under = FromLocalToLatLng(e.X, e.Y);
            zoom = Math.Max(0, Math.Min(MaxZoom, Math.Round(zoom) + Math.Sign(e.Delta)));
            if (MouseWheelZoomType == MouseWheelZoomType.MousePositionWithoutCenter)
            {
                // Keeps the point under the mouse where it is.
                Projection.FromLatLngToWorld(under, out double x, out double y);
                position = Projection.FromWorldToLatLng(x - (e.X - Width / 2.0) / MapSize, y - (e.Y - Height / 2.0) / MapSize);
            }
            Invalidate();
        }
    }
}
