/*
 * Holds a plane's WPF map location and integer heading for data binding. Both setters raise
 * PropertyChanged on every assignment, even when the value is unchanged, so a bound pin is
 * refreshed, moved and rotated each time either property is written. No other state is kept.
 */
using Microsoft.Maps.MapControl.WPF;

namespace Garlario.MapItem
{
    public class PlanePushpin : System.ComponentModel.INotifyPropertyChanged
    {
        private Location _location;
        public Location Location
        {
            get { return _location; }
            set { _location = value; OnPropertyChanged("Location"); }
        }
        private int _heading;
        public int Heading
        { 
            get { return _heading;}
            set { _heading = value; OnPropertyChanged("Heading");}
        }

        //Implementation of INotifyPropertyChanged interface
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
