using System.Drawing;
using System.Windows.Forms;

namespace Garlario.ui.common
{
    /// <summary>
    /// Label that keeps its ForeColor when disabled. The item cards disable their labels so that
    /// clicks go to the card underneath, without the text turning grey.
    /// </summary>
    public class CustomLabel : Label
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Enabled)
            {
                base.OnPaint(e);
                return;
            }
            TextFormatFlags flags = TextFormatFlags.WordBreak;
            if (((int)TextAlign & 0x222) != 0) flags |= TextFormatFlags.HorizontalCenter;
            if (((int)TextAlign & 0x444) != 0) flags |= TextFormatFlags.Right;
            if (((int)TextAlign & 0x070) != 0) flags |= TextFormatFlags.VerticalCenter;
            if (((int)TextAlign & 0x700) != 0) flags |= TextFormatFlags.Bottom;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, flags);
        }
    }
}
