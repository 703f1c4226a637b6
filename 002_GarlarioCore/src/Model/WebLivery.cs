/*
 * Plain data holder for a livery: id, name, an aircraft id, firefighter, custom and validated
 * flags, and a long last-update value, with no loading or saving logic of its own.
 */
namespace Garlario.Core.Model
{
    public class WebLivery
    {
        public int Id
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public int AircraftId
        {
            get;
            set;
        }

        public bool Firefighter
        {
            get;
            set;
        }

        public bool Custom
        {
            get;
            set;
        }

        public long LastUpdate
        {
            get;
            set;
        }

        public bool Validated
        {
            get;
            set;
        }

    }
}
