/*
 * Extends the WPF map Pushpin with an ICAO code and an identifier, which each constructor call
 * replaces with a new random Guid.
 */
using Microsoft.Maps.MapControl.WPF;
using System;

namespace Garlario.MapItem
{
    public class CustomPushpin : Pushpin
    {
        public Guid Id { get; set; } = new Guid();
        public string Icao { get; set; } = "";

        public CustomPushpin()
        {
            this.Id = Guid.NewGuid();
        }
    }
}
