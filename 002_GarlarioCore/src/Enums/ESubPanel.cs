/*
 * Eight identifiers, 0–7; None is last, so the default is StaffPilot.
 */
namespace Garlario.Core.Enums
{
    public enum ESubPanel
    {
        StaffPilot,
        StaffManager, 
        HomeBase,
        FlightAttendant,
        Freelance,
        Community,
        AirlineJobSharing,
        None
    }
}
