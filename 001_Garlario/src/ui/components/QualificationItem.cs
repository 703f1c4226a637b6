/*
 * A clickable tile for one market qualification. The data constructor copies its id, description
 * and cost, clips the control to rounded corners and picks a hangar image by the qualification's
 * name. Clicks on the tile or its inner panel both send the id to the presenter.
 */
using Garlario.Core.Model;
using Garlario.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Garlario.ui.components
{
    public partial class QualificationItem : UserControl
    {
        private IPanelQualificationPresenter _presenter;
        /// <summary>
        /// Leaves _presenter null; only the data constructor sets it.
        /// </summary>
        public QualificationItem()
        {
            InitializeComponent();
        }
        public QualificationItem(QualificationsMarket qualificationMarket, IPanelQualificationPresenter presenter)
        {
            InitializeComponent();
            _presenter = presenter;

            this.Id = qualificationMarket.Id;
            // Uses the 120x170 size from InitializeComponent, with 25-pixel corner ellipses, so it
            // must run after that call.
            this.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, Width, Height, 25, 25));
            this.Description = qualificationMarket.Description;
            this.Cost = qualificationMarket.Cost;

            // A Name of "A" gives "hangar_catA", the designer's default image.
            String catIconHangarSupportPack = String.Concat("hangar_cat", qualificationMarket.Name);
            this.qualifPanel.BackgroundImage = new Bitmap((Bitmap)Garlario.Properties.Resources.ResourceManager.GetObject(catIconHangarSupportPack));
        }

        private void QualificationItem_MouseClick(object sender, MouseEventArgs e)
        {
            _presenter.SetSelectedQualif(this.Id);
        }

        private void qualifPanel_MouseClick(object sender, MouseEventArgs e)
        {
            _presenter.SetSelectedQualif(this.Id);
        }
    }
}
