/*
 * Builds this briefing control's labels, icons and mission image panel through
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace Garlario.ui.components.Briefing
{
  public partial class Briefing_brief : UserControl
  {
    public Briefing_brief()
    {
      InitializeComponent();
    }
  }
}
