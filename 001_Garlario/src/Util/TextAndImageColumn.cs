/*
 * Adds an image to a DataGridView text column by drawing it over the left side of each cell and
 * pushing the cell text right with padding. The column holds a default image, and its cell
 * template creates TextAndImageCell cells. Each cell can hold its own image and otherwise uses the
 * column's image. Painting first runs the normal text-box paint and then draws the chosen image
 * unscaled in the top-left corner of the cell.
 */
using System.Linq;
using System.Windows.Forms;

namespace Garlario.Util
{
    class TextAndImageColumn : DataGridViewTextBoxColumn
    {
        private System.Drawing.Image imageValue;
        private System.Drawing.Size imageSize;
        public TextAndImageColumn()
        {
            // Every cell the column creates is a copy of this template, so all of them can carry
            // an image.
            CellTemplate = new TextAndImageCell();
        }

        /// <summary>
        /// The fields declared here are copied by hand so that a cloned column keeps its image and
        /// the padding that was worked out from it.
        /// </summary>
        public override object Clone()
        {
            TextAndImageColumn c = base.Clone() as TextAndImageColumn;
            c.imageValue = imageValue;
            c.imageSize = imageSize;
            return c;
        }

        public System.Drawing.Image Image
        {
            get
            {
                return imageValue;
            }
            set
            {
                if (Image != value)
                {
                    this.imageValue = value;
                    this.imageSize = value.Size;
                    // The left padding becomes the image width, and the other three sides are
                    // taken from the inherited padding. For example, a 16-pixel-wide image with
                    // inherited padding (2,3,4,5) gives (16,3,4,5). The change is skipped when
                    // there is no inherited style.
                    if (InheritedStyle != null)
                    {
                        System.Windows.Forms.Padding inheritedPadding = InheritedStyle.Padding;
                        DefaultCellStyle.Padding = new System.Windows.Forms.Padding(imageSize.Width, inheritedPadding.Top, inheritedPadding.Right, inheritedPadding.Bottom);
                    }
                }
            }
        }

        /// <summary>
        /// This is true only when every character is a Unicode number, so "12" is true and "1a" is
        /// false. An empty string is also true, because All over no characters is true.
        /// </summary>
        public static bool isNumeric(string value)
        {
            return value.All(char.IsNumber);
        }

        private TextAndImageCell TextAndImageCellTemplate
        {
            get
            {
                return CellTemplate as TextAndImageCell;
            }
        }

        internal System.Drawing.Size ImageSize
        {
            get
            {
                return imageSize;
            }
        }

        public class TextAndImageCell : DataGridViewTextBoxCell
        {
            private System.Drawing.Image imageValue;
            private System.Drawing.Size imageSize;
            public override object Clone()
            {
                TextAndImageCell c = base.Clone() as TextAndImageCell;
                c.imageValue = this.imageValue;
                c.imageSize = this.imageSize;
                return c;
            }

            public System.Drawing.Image Image
            {
                get
                {
                    // A cell with no image of its own returns its column's image, but only when
                    // the owning column is a TextAndImageColumn.
                    if (OwningColumn == null || OwningTextAndImageColumn == null)
                        return imageValue;
                    else
                        return imageValue != null ? imageValue : OwningTextAndImageColumn.Image;
                }
                set
                {
                    if (imageValue != value)
                    {
                        this.imageValue = value;
                        this.imageSize = value.Size;
                        System.Windows.Forms.Padding inheritedPadding = InheritedStyle.Padding;
                        this.Style.Padding = new System.Windows.Forms.Padding(imageSize.Width, inheritedPadding.Top, inheritedPadding.Right, inheritedPadding.Bottom);
                    }
                }
            }

            protected override void Paint(System.Drawing.Graphics graphics,
               System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex,
               DataGridViewElementStates cellState, object value,
               object formattedValue, string errorText,
               DataGridViewCellStyle cellStyle,
               DataGridViewAdvancedBorderStyle advancedBorderStyle,
               DataGridViewPaintParts paintParts)
            {
                // Paint the base content
                base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                   cellState, value, formattedValue, errorText,
                   cellStyle, advancedBorderStyle, paintParts);

                // The base paint runs first, so the image is drawn on top of the cell's background
                // and text.
                if (Image != null)
                {
                    // Draw the image clipped to the cell.
                    System.Drawing.Drawing2D.GraphicsContainer container =
                        graphics.BeginContainer();

                    // The clip is set inside a graphics container, so EndContainer restores the
                    // earlier clip and the image cannot spill into neighbouring cells.
                    graphics.SetClip(cellBounds);
                    System.Drawing.Point imageLocation = new System.Drawing.Point();
                    // The image is drawn 3 pixels in from the cell's top-left corner at its
                    // natural size. A cell at (100,40) draws it at (103,43).
                    imageLocation.X = cellBounds.Location.X + 3;
                    imageLocation.Y = cellBounds.Location.Y + 3;
                    graphics.DrawImageUnscaled(Image, imageLocation);

                    graphics.EndContainer(container);
                }
            }

            private TextAndImageColumn OwningTextAndImageColumn
            {
                get
                {
                    return OwningColumn as TextAndImageColumn;
                }
            }
        }
    }
}
