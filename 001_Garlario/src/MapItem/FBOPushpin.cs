/*
 * Holds the bindable state of an FBO pin on the WPF map. It stores fboGuid separately from its own
 * Id, which the constructor sets to a new random Guid. Only Location and IconImage raise
 * PropertyChanged; the other properties change silently.
 */
using Microsoft.Maps.MapControl.WPF;
using System;

namespace Garlario.MapItem
{
    public class FBOPushpin : System.ComponentModel.INotifyPropertyChanged
    {
        public Guid Id { get; set; } = new Guid();

        private Location _location;
        public Location Location
        {
            get { return _location; }
            set { _location = value; OnPropertyChanged("Location"); }
        }

        public string Icao { get; set; } = "";

        public Guid fboGuid { get; set; } = new Guid();

        public string BackGroundColor { get; set; } = "";

        public string ToolTip { get; set; } = "";

        public int CanvaLeft { get; set; } = -15;

        /// <summary>
        /// New pins start with the pushpin_fbo icon path. Assigning IconImage replaces it and
        /// notifies bindings.
        /// </summary>
        private string _iconImage = "../../Resources/pushpin_fbo.png";

        public string IconImage
        {
            get { return _iconImage; }
            set { _iconImage = value; OnPropertyChanged("IconImage"); }
        }

        public FBOPushpin()
        {
            Id = Guid.NewGuid();
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
