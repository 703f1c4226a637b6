// Stand-in for Microsoft.Maps.MapControl.WPF.Location (Bing Maps WPF control, not served by any
// registry): a latitude/longitude pair. A plain class, not a WPF DependencyObject, so that the
// WinForms map markers holding one also load where WPF doesn't run.
namespace Microsoft.Maps.MapControl.WPF
{
    public class Location
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }

        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }
    }
}
