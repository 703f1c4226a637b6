using Garlario.Core.Enums;
using Garlario.ui.components;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garlario.ui.common
{
    /// <summary>
    /// Keeps one NfTooltip per control: the first SetTooltip for a control creates it (it hooks
    /// the control's mouse events), later calls only change its message and icon. Tooltips show
    /// only while Settings.ToolTip is on.
    /// </summary>
    public class NFTooltipManager
    {
        private readonly Dictionary<Control, NfTooltip> tooltips = new Dictionary<Control, NfTooltip>();

        public void SetTooltip(Control elem, string message, ELogType type, ApplicationController appController)
        {
            if (tooltips.TryGetValue(elem, out NfTooltip tooltip))
            {
                tooltip.Update(message, type);
            }
            else
            {
                tooltips[elem] = new NfTooltip(message, appController, elem, type);
                // Settings.ToolTip is read on each hover, so that turning it off or on applies at
                // once: a tooltip shown while it is off stays hidden.
                elem.MouseEnter += (s, e) => tooltips[elem].Visible = appController.GetSettings().ToolTip;
            }
        }
    }
}
