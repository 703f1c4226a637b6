/*
 * Holds an aircraft's descriptive specifications as plain strings, so no units or numeric parsing
 * apply here. The parameterless constructor lets callers create it empty and fill it through
 * property setters.
 */
using System;

namespace Garlario.Core.Model
{
    public class MSFSAircraft
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string Engine { get; set; }
        public string Category { get; set; }
        public string CruiseSpeed { get; set; }
        public string Range { get; set; }
        public string EmptyWeight { get; set; }
        public string MaxFuel { get; set; }
        public string MaxPayload { get; set; }
        public string MaxTakeoffWeight { get; set; }
        public string Pax { get; set; }

        public MSFSAircraft()
        {
        }
    }
}
