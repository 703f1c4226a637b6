/*
 * Holds the bindable state of a staff pin on the WPF map: StaffId, name, ICAO code, tooltip,
 * rotation, and the WPF Departure and Arrival locations, which start at 0,0. Only Location,
 * Visibility and IconImage raise PropertyChanged. Changes to Rotate, ToolTip or the other
 * properties after binding therefore do not reach the view on their own. The constructor replaces
 * the initial Id with a new random Guid.
 */
using Microsoft.Maps.MapControl.WPF;
using System;

namespace Garlario.MapItem
{
    public class StaffPushpin : System.ComponentModel.INotifyPropertyChanged
    {
        public Guid Id { get; set; } = new Guid();

        public int StaffId { get; set; } = 0;

        private Location _location;
        public Location Location
        {
            get { return _location; }
            set { _location = value; OnPropertyChanged("Location"); }
        }

        public string Name { get; set; } = "";

        public string ICAO { get; set; } = "";

        public string BackGroundColor { get; set; } = "";

        public string StaffTypeImage { get; set; } = "";

        public string ToolTip { get; set; } = "";

        public double Rotate { get; set; } = 0;

        public Location Departure { get; set; } = new Location(0, 0);

        public Location Arrival { get; set; } = new Location(0, 0);

        public int CanvaLeft { get; set; } = -15;

        private string _iconImage = "";
        private string _visibility;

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

        public StaffPushpin()
        {
            Id = Guid.NewGuid();
        }

        //Implementation of INotifyPropertyChanged interface
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged when a handler is attached. The name must match the property
        /// exactly, or a binding on it will not refresh.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
