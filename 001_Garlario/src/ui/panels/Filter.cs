using Garlario.Core.Enums;
using Garlario.Properties;
using System.Drawing;
using System.Windows.Forms;

namespace Garlario.ui.panels
{
    /// <summary>
    /// Job-type toggle of the mission filter bar. Display tells whether jobs of JobType are listed;
    /// the icon shows the "_checked" or "_unchecked" resource of the name given.
    /// </summary>
    public class Filter : PictureBox
    {
        private readonly string imageName;

        public EJobType JobType { get; set; }

        public bool Display { get; set; } = true;

        /// <summary>
        /// Set while this type is the only one shown after a double-click.
        /// </summary>
        public bool Alone { get; set; }

        public Filter(string imageName, EJobType jobType)
        {
            this.imageName = imageName;
            JobType = jobType;
        }

        public void Toggle()
        {
            if (Display)
                Hide();
            else
                Show();
        }

        /// <summary>
        /// Lists this job type again. The control itself stays visible.
        /// </summary>
        public new void Show()
        {
            Display = true;
            Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject(imageName + "_checked"));
        }

        /// <summary>
        /// Leaves this job type out of the list. The control itself stays visible.
        /// </summary>
        public new void Hide()
        {
            Display = false;
            Image = new Bitmap((Bitmap)Resources.ResourceManager.GetObject(imageName + "_unchecked"));
        }
    }
}
