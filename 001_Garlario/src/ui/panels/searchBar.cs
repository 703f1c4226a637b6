/*
 * User control whose text box and three icon pictures are all created and placed by
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace Garlario.ui.panels
{
    public partial class searchBar : UserControl
    {
        public searchBar()
        {
            InitializeComponent();
        }
    }
}
