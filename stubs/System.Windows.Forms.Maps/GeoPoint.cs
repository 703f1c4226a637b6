// Stand-in for System.Windows.Forms.Maps.Common.GeoPoint (WinForms map library, not served by any
// registry): a geographic point built longitude first, as Garlario.Core.Util.Location.ToGeoPoint calls it.
namespace System.Windows.Forms.Maps.Common
{
    public struct GeoPoint
    {
        public float Longitude { get; set; }
        public float Latitude { get; set; }

        public GeoPoint(float longitude, float latitude)
        {
            Longitude = longitude;
            Latitude = latitude;
        }
    }
}
