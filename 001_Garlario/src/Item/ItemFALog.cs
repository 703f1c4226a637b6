/*
 * Turns one flight-attendant staff log entry into a display row. The attendant's name and the
 * entry's bonus type each become a resource image looked up by string key. The log timestamp
 * becomes readable text.
 */
using Garlario.Core.Enums;
using System;
using System.Drawing;

namespace Garlario.Item
{
    public class ItemFALog
    {
        public int Id { get; set; }
        public Bitmap AiManagerImage { get; set; }
        public Bitmap Type { get; set; }
        public EJobStatus Status { get; set; }
        public string Description { get; set; }
        public string Date { get; set; }
        public Core.Model.AiFlightAttendant AiAttendant { get; set; }

        public ItemFALog(Core.Model.StaffFALog staffFAlog)
        {
            Id = staffFAlog.Id;
            AiManagerImage = getFAImage(staffFAlog.AiAttendant.Name);
            Description = staffFAlog.Description;
            Type = getTypeImage(staffFAlog.BonusType);
            // The short date and the short time are joined by a single space, both in the current
            // culture's formats.
            Date = staffFAlog.DateLog.ToShortDateString() + " " + staffFAlog.DateLog.ToShortTimeString();
        }
        /// <summary>
        /// The resource key is the bonus enum name itself, with no prefix, drawn at 20x20.
        /// </summary>
        private Bitmap getTypeImage(EBonusFA type)
        {
            string iconType = type.ToString();
            return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(iconType), new Size(20, 20));
        }

        /// <summary>
        /// The key is 'm_f_' followed by the attendant's name, and the portrait is resized to
        /// 40x55. The constructor reads AiAttendant.Name for this, so the log's AiAttendant has to
        /// be set.
        /// </summary>
        private Bitmap getFAImage(string name)
        {
            string fa = "m_f_" + name.ToString();
            return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(fa), new Size(40, 55));
        }
    }
}
