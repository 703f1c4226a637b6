/*
 * User control showing missions in an eight-column details list inside a dark panel.
 */
using System.Windows.Forms;

namespace Garlario.ui.panels.mission
{
    public partial class MissionTable : UserControl
    {
        public MissionTable()
        {
            // Builds the panel, list and column headers before the control is used.
            InitializeComponent();
        }
    }
}
