using Garlario.Core.Enums;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Garlario.ui.common
{
    /// <summary>
    /// Icon button of the vertical menu. Its images are the resources named after it:
    /// Name + "_unselected", "_selected", "_hoover" and "_disabled".
    /// </summary>
    public class MenuButton : PictureBox
    {
        private bool active;
        private bool disable;
        private bool hover;

        public EPanel Panel { get; }

        public bool Active
        {
            get => active;
            set { active = value; UpdateImage(); }
        }

        public bool Disable
        {
            get => disable;
            set { disable = value; UpdateImage(); }
        }

        public MenuButton(string name, Action<object, EventArgs> click, bool active, EPanel panel)
        {
            Name = name;
            Panel = panel;
            this.active = active;
            Size = new Size(45, 45);
            Margin = new Padding(2, 4, 2, 4);
            SizeMode = PictureBoxSizeMode.Zoom;
            Cursor = Cursors.Hand;
            Click += new EventHandler(click);
            MouseEnter += (s, e) => { hover = true; UpdateImage(); };
            MouseLeave += (s, e) => { hover = false; UpdateImage(); };
            UpdateImage();
        }

        private void UpdateImage()
        {
            string state = disable ? "_disabled" : active ? "_selected" : hover ? "_hoover" : "_unselected";
            // Not every button has a disabled or hover image; it then keeps its plain one.
            Bitmap image = (Bitmap)Properties.Resources.ResourceManager.GetObject(Name + state)
                ?? (Bitmap)Properties.Resources.ResourceManager.GetObject(Name + "_unselected");
            Image = image;
        }
    }
}
