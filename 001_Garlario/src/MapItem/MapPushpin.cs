/*
 * Holds the bindable state of a target pin on the WPF map. Location, Visibility, IconImage and
 * PlotColor raise PropertyChanged when set, so a bound template can move, hide, re-skin or
 * recolour the pin. ICAO, ToolTip, Size and CanvaLeft are plain values. A new pin starts visible,
 * with the pushpin_target icon and the plot colour green.
 */
using Garlario.Core.Enums;
using Microsoft.Maps.MapControl.WPF;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;

namespace Garlario.MapItem
{
    public class MapPushpin : System.ComponentModel.INotifyPropertyChanged
    {
        public Guid Id { get; set; } = new Guid();

        public int DatabaseId { get; set; } = 0;

        private Microsoft.Maps.MapControl.WPF.Location _location;
        public Microsoft.Maps.MapControl.WPF.Location Location
        {
            get { return _location; }
            set { _location = value; OnPropertyChanged("Location"); }
        }
        
        public string ICAO { get; set; } = "";

        public string BackGroundColor { get; set; } = "";

        public string ToolTip { get; set; } = "";

        public int CanvaLeft { get; set; } = -15;

        public int Size { get; set; } = 15;


        /// <summary>
        /// Unlike the job, airport and staff pins, Visibility starts as "Visible" here, so a new
        /// pin shows without being told to.
        /// </summary>
        private string _visibility = "Visible";
        private string _iconImage = "../../Resources/pushpin_target.png";
        private string _plotColor = "green";

        public string Visibility
        {
            get { return _visibility; }
            set { _visibility = value; OnPropertyChanged("Visibility"); }
        }

        public string IconImage
        {
            get { return _iconImage; }
            set { _iconImage = value; OnPropertyChanged("IconImage"); }
        }
        public string PlotColor
        {
            get { return _plotColor; }
            set { _plotColor = value; OnPropertyChanged("PlotColor"); }
        }

        public MapPushpin()
        {
            Id = Guid.NewGuid();
        }

        //Implementation of INotifyPropertyChanged interface
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The name passed must equal the property name exactly, or bindings on that property will
        /// not refresh.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
