/*
 * Checks airport lookup by ident: a shipped airport with its location, and null for an unknown
 * ident.
 */
using Garlario.Core.Model;
using Xunit;

namespace Garlario.Tests
{
    public class AirportTests
    {
        [Fact]
        public void GetAirportFindsAShippedIdentAndNullForAnUnknownOne()
        {
            // Reading Dir first opens the databases that the lookup reads.
            _ = GameFolder.Dir;
            Airport airport = Airport.GetAirport("LFPG", false);
            Assert.Equal("LFPG", airport.Ident);
            Assert.InRange(airport.Location.Latitude, 48.9, 49.1);
            Assert.Null(Airport.GetAirport("ZZZZ", false));
        }
    }
}
