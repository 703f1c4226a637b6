/*
 * Shows one cargo as a 55-pixel tile: the good's picture fills a rounded panel, and a small icon
 * marks the good's type. Constructors copy the cargo's id and good name, pick both images, and
 * clip the tile and its panel to rounded corners with GDI regions. Clicks toggle Selected and the
 * background colour unless JobCargo is set. A click on the picture also clears other tiles through
 * an ancestor CargoPanel and squares off the tile, so its blue back colour shows at the corners.
 */
using GMap.NET.MapProviders;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using Garlario.Presentation;
using Garlario.Properties;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Garlario.ui.components.hangar
{
  public partial class CargoItem : UserControl
  {
    /// <summary>
    /// Changed only by the click handlers and DeselectItem; it decides which colour and region the
    /// tile shows.
    /// </summary>
    public bool Selected { get; set; }
    public int Id { get; set; }
    /// <summary>
    /// When true, both click handlers do nothing, so the user cannot select the tile.
    /// </summary>
    public bool JobCargo { get; set; }
    public string GoodName { get; set; }
    public Cargo Cargo { get; set; }
    public int JobId { get; set; }
    private IPanelCargoPresenter _presenter;


    /// <summary>
    /// Width and height of the corner ellipses passed to CreateRoundRectRgn, so 30 gives corners
    /// that curve over 15 pixels.
    /// </summary>
    private int radius = 30;

    [DllImport("gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
    private static extern IntPtr CreateRoundRectRgn
    (
        int nLeftRect,     // x-coordinate of upper-left corner
        int nTopRect,      // y-coordinate of upper-left corner
        int nRightRect,    // x-coordinate of lower-right corner
        int nBottomRect,   // y-coordinate of lower-right corner
        int nWidthEllipse, // width of ellipse
        int nHeightEllipse // height of ellipse
    );

    [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool DeleteObject(IntPtr hObject);

    /// <summary>
    /// Clips the whole control to a rounded rectangle matching its client area. The GDI handle is
    /// deleted once the Region has been built from it, and Invalidate forces a repaint with the new
    /// shape.
    /// </summary>
    public void RecreateRegion()
    {
      Rectangle rect = this.ClientRectangle;

      IntPtr hrgn = CreateRoundRectRgn(rect.Left,
          rect.Top, rect.Right, rect.Bottom,
          radius,
          radius
      );
      this.Region = System.Drawing.Region.FromHrgn(hrgn);
      DeleteObject(hrgn);

      this.Invalidate();
    }

    /// <summary>
    /// Same as RecreateRegion but with zero-sized corner ellipses, giving a plain rectangle so the
    /// corners around the rounded picture panel show the back colour.
    /// </summary>
    private void HighLightRegion()
    {
      Rectangle rect = this.ClientRectangle;

      IntPtr hrgn = CreateRoundRectRgn(rect.Left,
          rect.Top, rect.Right, rect.Bottom,
          0,
          0
      );
      this.Region = System.Drawing.Region.FromHrgn(hrgn);
      DeleteObject(hrgn);

      this.Invalidate();
    }

    public CargoItem()
    {
      InitializeComponent();
      RecreateRegion();
    }

    /// <summary>
    /// Needs a non-null cargo with a non-null Good, since both are dereferenced. The picture panel
    /// sits at 0,0 and is 55 pixels square, so its Right and Bottom of 55 equal its own size and
    /// the rounded region covers it exactly.
    /// </summary>
    public CargoItem(Cargo cargo)
    {
      InitializeComponent();
      RecreateRegion();
      Id = cargo.Id;
      GoodName = cargo.Good.Name;
      Cargo = cargo;

      goodPImagePanel.BackgroundImage = getCargoImage(cargo.Good.Id);
      naturePicturebox.Image = getNatureImage(cargo.Good.Type);
      IntPtr hrgn = CreateRoundRectRgn(0,
            0,
            goodPImagePanel.Right,
            goodPImagePanel.Bottom,
            radius,
            radius
        );
      goodPImagePanel.Region = Region.FromHrgn(hrgn);
      DeleteObject(hrgn);

    }

    /// <summary>
    /// Same setup as the one-argument constructor, keeping the presenter in _presenter.
    /// </summary>
    public CargoItem(Cargo cargo, IPanelCargoPresenter presenter)
    {
      this._presenter = presenter;
      InitializeComponent();
      RecreateRegion();
      Id = cargo.Id;
      GoodName = cargo.Good.Name;
      Cargo = cargo;

      goodPImagePanel.BackgroundImage = getCargoImage(cargo.Good.Id);
      naturePicturebox.Image = getNatureImage(cargo.Good.Type);

      IntPtr hrgn = CreateRoundRectRgn(0,
          0,
          goodPImagePanel.Right,
          goodPImagePanel.Bottom,
          radius,
          radius
      );
      goodPImagePanel.Region = Region.FromHrgn(hrgn);
      DeleteObject(hrgn);

    }

    /// <summary>
    /// Handles clicks on the control outside the picture panel. It toggles between the dark base
    /// colour 29,30,32 and a grey 60,64,68, without touching the region or other tiles.
    /// </summary>
    private void CargoItem_MouseClick(object sender, MouseEventArgs e)
    {
      if (!JobCargo)
      {
        if (Selected)
        {
          Selected = false;
          BackColor = Color.FromArgb(29, 30, 32);
        }
        else
        {
          Selected = true;
          BackColor = Color.FromArgb(60, 64, 68);
        }
      }
    }

    /// <summary>
    /// Maps good ids 1 to 27 to their images. Ids 24 to 27 are scaled to 30 by 30 before the panel
    /// stretches them, and any other id falls back to the id 1 image.
    /// </summary>
    private Bitmap getCargoImage(int goodId)
    {
      switch (goodId)
      {
        case 1: return new Bitmap(Resources.cargo_Item_Phones);
        case 2: return new Bitmap(Resources.cargo_Item_Computers);
        case 3: return new Bitmap(Resources.cargo_Item_Beer);
        case 4: return new Bitmap(Resources.cargo_Item_Fuel);
        case 5: return new Bitmap(Resources.cargo_Item_Fish);
        case 6: return new Bitmap(Resources.cargo_Item_Cigarettes);
        case 7: return new Bitmap(Resources.cargo_Item_Clothes);
        case 8: return new Bitmap(Resources.cargo_Item_Caviar);
        case 9: return new Bitmap(Resources.cargo_Item_Mechanical_parts);
        case 10: return new Bitmap(Resources.cargo_Item_Flowers);
        case 11: return new Bitmap(Resources.cargo_Item_Medicine);
        case 12: return new Bitmap(Resources.cargo_Item_Magazines);
        case 13: return new Bitmap(Resources.cargo_Item_Vegetables);
        case 14: return new Bitmap(Resources.cargo_Item_Meat);
        case 15: return new Bitmap(Resources.cargo_Item_Fruit);
        case 16: return new Bitmap(Resources.cargo_Item_Old_wine);
        case 17: return new Bitmap(Resources.cargo_Item_Coffee);
        case 18: return new Bitmap(Resources.cargo_Item_Whiskey);
        case 19: return new Bitmap(Resources.cargo_Item_Pillza);
        case 20: return new Bitmap(Resources.cargo_Item_Contraband_Cigars);
        case 21: return new Bitmap(Resources.cargo_Item_Gold);
        case 22: return new Bitmap(Resources.cargo_Item_Map);
        case 23: return new Bitmap(Resources.cargo_Item_Artifact);
        case 24: return new Bitmap(Resources.cargo_Item_Radioactive_waste, 30, 30);
        case 25: return new Bitmap(Resources.cargo_Item_Chloric_acid, 30, 30);
        case 26: return new Bitmap(Resources.cargo_Item_Butan, 30, 30);
        case 27: return new Bitmap(Resources.cargo_Item_Biological_agent, 30, 30);
        default: return new Bitmap(Resources.cargo_Item_Phones);
      }
    }

    /// <summary>
    /// Returns null for an unlisted type, which leaves the small picture box empty.
    /// </summary>
    private Bitmap getNatureImage(EGoodType goodType)
    {
      switch (goodType)
      {
        case EGoodType.Illegal: return new Bitmap(Resources.cargo_Item_illicit);
        case EGoodType.Sensitive: return new Bitmap(Resources.cargo_Item_fragil);
        case EGoodType.Perishable: return new Bitmap(Resources.cargo_Item_express);
        case EGoodType.Normal: return new Bitmap(Resources.cargo_Item_normal);
        case EGoodType.Internal: return new Bitmap(Resources.cargo_Item_internal);
        case EGoodType.Flammable: return new Bitmap(Resources.cargo_Item_flammable);
        case EGoodType.Hazard: return new Bitmap(Resources.cargo_Item_hazard);
        default: return null;
      }
    }

    private void goodPImagePanel_MouseClick(object sender, MouseEventArgs e)
    {
      if (!JobCargo)
      {
        if (Selected)
        {
          Selected = false;
          BackColor = Color.FromArgb(29, 30, 32);
          RecreateRegion();
        }
        else
        {
          // Walks three parents up; if that ancestor is not a CargoPanel, other tiles keep their
          // selection.
          var cargoPanel = this.Parent.Parent.Parent as CargoPanel;
          if (cargoPanel != null)
          {
            // Runs before this tile sets its own state, so anything DeslectAllItems does to this
            // tile is overwritten by the lines below.
            cargoPanel.DeslectAllItems(this);
          }
          Selected = true;
          BackColor = Color.FromArgb(4, 176, 239);
          HighLightRegion();
        }
      }
    }

    /// <summary>
    /// Lets outside code clear this tile. It ignores JobCargo, does nothing if the tile isn't
    /// selected, and otherwise restores the base colour and rounded region.
    /// </summary>
    public void DeselectItem()
    {
      if (Selected)
      {
        Selected = false;
        BackColor = Color.FromArgb(29, 30, 32);
        RecreateRegion();
      }
    }
  }
}
