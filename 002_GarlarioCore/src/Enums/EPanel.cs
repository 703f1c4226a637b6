/*
 * Sixteen panel identifiers: Mission 0 through Qualification 14, with None last at 15. So
 * default(EPanel) is Mission, not None.
 */
namespace Garlario.Core.Enums
{
    public enum EPanel
    {
        Mission,
        Hangar,
        Briefing,
        Market,
        Career,
        Airline,
        Finance,
        FlightsLog,
        PlaneMarket,
        Staff,
        Settings,
        Store,
        Campaign,
        Freelance,
        Qualification,
        None
    }
}
