/*
 * Holds the bindable state of an airport pin: its WPF map location, ICAO code, tooltip and icon
 * path. Explode and Implode swap IconImage between two relative image paths, and the IconImage
 * setter raises PropertyChanged so a bound view reloads the picture. A new pin starts with the
 * same path that Implode sets.
 */
using Microsoft.Maps.MapControl.WPF;
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms.Maps;
using System.Windows.Forms.Maps.Common;

namespace Garlario.MapItem
{
    public class AirportPushpin : INotifyPropertyChanged
    {
        public Guid Id { get; set; } = new Guid();

        private Microsoft.Maps.MapControl.WPF.Location _location;
        public Microsoft.Maps.MapControl.WPF.Location Location
        {
            get { return _location; }
            set { _location = value; OnPropertyChanged("Location"); }
        }

        public string Icao { get; set; } = "";

        public string BackGroundColor { get; set; } = "";

        public string JobTypeImage { get; set; } = "";

        public string ToolTip { get; set; } = "";

        public int CanvaLeft { get; set; } = -15;

        private string _visibility;

        public string Visibility
        {
            get { return _visibility; }
            set { _visibility = value; OnPropertyChanged("Visibility"); }
        }

        /// <summary>
        /// The initial path equals the one Implode assigns, so a new pin looks like an imploded
        /// one.
        /// </summary>
        private string _iconImage = "../../Resources/pushpin_arrival_Explode.png";

        public string IconImage
        {
            get { return _iconImage; }
            set { _iconImage = value; OnPropertyChanged("IconImage"); }
        }

        public AirportPushpin()
        {
            Id = Guid.NewGuid();
        }

        public void Explode()
        {
            // Sets the path ending in _Implode.png, while Implode sets the one ending in
            // _Explode.png. Repeating either call leaves the path unchanged but still raises
            // PropertyChanged.
            IconImage = "../../Resources/pushpin_arrival_Implode.png";
        }
        public void Implode()
        {
            IconImage = "../../Resources/pushpin_arrival_Explode.png";
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
