// Stand-in for Microsoft.Maps.MapControl.WPF.Pushpin (Bing Maps WPF control, not served by any
// registry): the WPF content control a map shows as a pin. Garlario's CustomPushpin derives from it
// and adds its own members.
using System.Windows.Controls;

namespace Microsoft.Maps.MapControl.WPF
{
    public class Pushpin : ContentControl
    {
    }
}
