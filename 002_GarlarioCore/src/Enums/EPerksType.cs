/*
 * Five kinds; None is last at 4, so the default is Airline.
 */
namespace Garlario.Core.Enums
{
    public enum EPerksType
    {
        Airline,
        HiredPilots,
        Bundle,
        Campaign,
        None
    }
}
