// Stand-in for System.Windows.Forms.Maps.Elements (WinForms map library, not served by any registry):
// the map element Marker and the DrawMarker event data. Garlario's map panel only declares them
// (a list of markers, a draw handler), so they carry nothing else.
namespace System.Windows.Forms.Maps.Elements
{
    public class Marker
    {
    }

    public class DrawMarkerEventArgs : EventArgs
    {
    }
}
