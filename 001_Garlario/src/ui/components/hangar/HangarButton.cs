/*
 * Lays out the hangar strip of five action picture boxes through InitializeComponent.
 */
using System.Windows.Forms;

namespace Garlario.ui.components.hangar
{
  public partial class HangarButton : UserControl
  {
    public HangarButton()
    {
      InitializeComponent();
    }
  }
}
