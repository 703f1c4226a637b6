/*
 * Shows a job's cargo in the cargo panel: the base control is built from a Cargo made from the
 * job, then marked as job cargo with the job's id and the internal-goods picture.
 */
using System.Windows.Forms;
using Garlario.Core.Model;
using Garlario.Presentation;
using Garlario.Properties;
using Garlario.ui.components.hangar;

namespace Garlario.Item
{
    public class JobCargoItem : CargoItem
    {
        private IPanelCargoPresenter _presenter;

        public JobCargoItem(Job job):base(new Cargo(job))
        {
            JobCargo = true;
            JobId = job.Id;
            naturePicturebox.Image = new System.Drawing.Bitmap(Resources.cargo_Item_internal);

        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // JobCargoItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "JobCargoItem";
            this.Size = new System.Drawing.Size(133, 103);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
