/*
 * Turns one AI manager staff log entry into a display row. It follows the flight-attendant log
 * row, but the portrait key uses the 'm_m_' prefix and the bonus icon comes from EBonusManager.
 */
using Garlario.Core.Enums;
using System;
using System.Drawing;

namespace Garlario.Item
{
    public class ItemManagerLog
    {
        public int Id { get; set; }
        public Bitmap AiManagerImage { get; set; }
        public Bitmap Type { get; set; }
        public EJobStatus Status { get; set; }
        public string Description { get; set; }
        public string Date { get; set; }
        public Core.Model.AiManager AiManager { get; set; }

        public ItemManagerLog(Core.Model.StaffManagerLog staffManagerlog)
        {
            Id = staffManagerlog.Id;
            AiManagerImage = getManagerImage(staffManagerlog.AiManager.Name);
            Description = staffManagerlog.Description;
            Type = getTypeImage(staffManagerlog.BonusType);
            // The short date and the short time are joined by one space, both in the current
            // culture's formats.
            Date = staffManagerlog.DateLog.ToShortDateString() + " " + staffManagerlog.DateLog.ToShortTimeString(); 
        }
        /// <summary>
        /// The resource key is the bonus enum name itself, with no prefix, drawn at 20x20.
        /// </summary>
        private Bitmap getTypeImage(EBonusManager type)
        {
            string iconType = type.ToString();
            return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(iconType), new Size(20, 20));
        }

        /// <summary>
        /// The constructor reads the log's AiManager.Name for this key, so the log needs its
        /// AiManager set. The key is 'm_m_' followed by the name, drawn at 40x55.
        /// </summary>
        private Bitmap getManagerImage(string name)
        {
            string manager = "m_m_" + name.ToString();
            return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(manager), new Size(40, 55));
        }
    }
}
