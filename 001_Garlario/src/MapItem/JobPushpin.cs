/*
 * Holds the bindable state of a job pin on the WPF map and sets its visibility from two
 * independent flags. The implode flag is set by Implode and cleared by Explode; Hidden is set by
 * FilterHide and cleared by FilterShow. Either hiding call hides the pin at once, but a showing
 * call makes it visible only when the other flag is clear, so a filter and an implode can be
 * undone in any order.
 */
using Microsoft.Maps.MapControl.WPF;
using Garlario.Core.Enums;
using System;
using System.ComponentModel;

namespace Garlario.MapItem
{
    public class JobPushpin : INotifyPropertyChanged
    {
        public Guid Id { get; set; } = new Guid();

        private Location _location;
        public Location Location
        {
            get { return _location; }
            set { _location = value; OnPropertyChanged("Location"); }
        }

        public string Icao { get; set; } = "";

        public string BackGroundColor { get; set; } = "";

        public EJobType Type { get; set; } = EJobType.None;

        public string JobTypeImage { get; set; } = "";

        public string ToolTip { get; set; } = "";

        public int CanvaLeft { get; set; } = -15;

        private string _visibility;

        public string Visibility
        {
            get { return _visibility; }
            set { _visibility = value; OnPropertyChanged("Visibility"); }
        }

        private bool implode { get; set; } = false;

        public bool Hidden { get; set; } = false;

        public Guid JobId { get; set; } = new Guid();

        public JobPushpin() : base()
        {
            this.Id = Guid.NewGuid();
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Internal members, so only code in the same assembly can collapse or filter pins.
        /// </summary>
        internal void Implode()
        {
            Visibility = "Hidden";
            implode = true;
        }

        internal void Explode()
        {
            // For example, after FilterHide and then Implode, Explode clears implode but leaves
            // the pin hidden because Hidden is still true. A following FilterShow then makes it
            // visible.
            if(!Hidden) Visibility = "Visible";
            implode = false;
        }

        internal void FilterHide()
        {
            Visibility = "Hidden";
            Hidden = true;
        }

        internal void FilterShow()
        {
            // Mirrors Explode: a filter cannot reveal a pin that is still imploded.
            if (!implode) Visibility = "Visible";
            Hidden = false;
        }
    }
}
