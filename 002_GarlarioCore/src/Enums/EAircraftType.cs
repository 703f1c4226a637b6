/*
 * Eight categories, 0–7; Regional (7) comes after Unknown (6).
 */
namespace Garlario.Core.Enums
{
    public enum EAircraftType
    {
        General,
        Jet,
        Airliner,
        Military,
        Glider,
        Helicopter,
        Unknown,
        Regional
    }
}
