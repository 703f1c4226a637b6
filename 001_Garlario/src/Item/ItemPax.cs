/*
 * Flattens one passenger into a list row. The first and last names are joined for display, and the
 * status is kept both as the enum and as its text. The avatar and status pictures are looked up in
 * the resources by name.
 */
using Garlario.Core.Enums;
using Garlario.Core.Model;
using Garlario.Core.Util;
using System;
using System.Drawing;
using System.Media;

namespace Garlario.Item
{
    public class ItemPax
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Surame { get; set; }
        public string Gender { get; set; }
        public int Age { get; set; }
        public EPaxStatus Status { get; set; }
        public string StringStatus { get; set; }
        public EPaxType Type { get; set; }
        public string Departure { get; set; }
        public Location DepartureLocation { get; set; }
        public string Arrival { get; set; }
        public Location ArrivalLocation { get; set; }
        public int Weight { get; set; }
        public Guid Guid { get; set; }
        public Bitmap AvatarImage { get; set; }
        public Bitmap StatusImage { get; set; }
        public string FlightPaxTitle { get; set; }
        public string FlightPaxDescription { get; set; }
        public string Avatar { get; set; }
        public string Seat { get; set; }

        public ItemPax(Pax pax)
        {
            Id = pax.Id;
            // Name holds the first and last name joined by one space, while Surame keeps the last
            // name alone.
            Name = pax.FirstName + " " + pax.LastName;
            Surame = pax.LastName;
            Gender = pax.Gender;
            Age = pax.Age;
            Status = pax.Status;
            StringStatus = pax.Status.ToString();
            Type = pax.Type;
            Weight = pax.Weight;
            Departure = pax.Departure;
            Arrival = pax.Arrival;
            Weight = pax.Weight;
            Guid = pax.Guid;
            Seat = pax.Seat;
            // pax.Avatar serves directly as the resource key and is also kept as text in Avatar,
            // so it has to name an image resource for the bitmap to be built.
            AvatarImage = getAvatarImage(pax.Avatar);
            // The status key is the bare enum name, with no prefix.
            StatusImage = getStatusImage(pax.Status.ToString());
            Avatar = pax.Avatar;
            FlightPaxTitle = pax.FlightReason;
            FlightPaxDescription = pax.FlightDescription;
        }
        /// <summary>
        /// Avatars are scaled to 30x35 and status icons to 25x25.
        /// </summary>
        private Bitmap getAvatarImage(string name)
        {
            return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(name), new Size(30, 35));
        }
        private Bitmap getStatusImage(string status)
        {
            return new Bitmap((Bitmap)Properties.Resources.ResourceManager.GetObject(status), new Size(25, 25));
        }
    }
}
