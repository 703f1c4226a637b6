/*
 * Holds one passenger's identity, route and booking details as settable properties; the
 * constructor only gives each new instance a fresh random Guid and leaves the rest at defaults.
 */
using System;
using Garlario.Core.Util;
using Garlario.Core.Model;
using Garlario.Core.Enums;

namespace Garlario.Core.Model
{
    public class Pax
    {
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Gender { get; set; }
        public int Age { get; set; }
        public EPaxStatus Status { get; set; }
        public EPaxType Type { get; set; }
        public string Departure { get; set; }
        public Location DepartureLocation { get; set; }
        public string Arrival { get; set; }
        public Location ArrivalLocation { get; set; }
        public int Weight { get; set; }
        public Guid Guid { get; set; }
        public string Avatar { get; set; }
        public string FlightReason { get; set; }
        public string FlightDescription { get; set; }
        public string Seat { get; set; }

        public Pax()
        {
            // Each instance gets its own Guid, so two separately built Pax objects differ by Guid
            // even when all other fields match.
            Guid = Guid.NewGuid();
        }
    }
}
