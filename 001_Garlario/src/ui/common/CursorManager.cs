using System.Windows.Forms;

namespace Garlario.ui.common
{
    /// <summary>
    /// Gives the clickable pictures, gauges and sliders of the panels the hand cursor.
    /// </summary>
    public static class CursorManager
    {
        public static void RegisterButton(Control control)
        {
            control.Cursor = Cursors.Hand;
        }
    }
}
