/*
 * Base GMap pin drawn with a custom bitmap at given coordinates, tagged with a MarkerType string
 * fixed at construction.
 */
using GMap.NET;
using GMap.NET.WindowsForms.Markers;
using System.Drawing;

namespace Garlario.MapItem
{
    public class MapMarker : GMarkerGoogle
    {
        public string MarkerType { get; } = "";

        public MapMarker(PointLatLng coords, string type, Bitmap bitmap) : base(coords, bitmap)
        {
            this.Position = coords;
            this.MarkerType = type;
        }

    }

}
