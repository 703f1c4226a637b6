/*
 * Six kinds, 0–5; Player is 0 and thus the default value.
 */
namespace Garlario.Core.Enums
{
    public enum ECrewType
    {
        Player,
        AiPilot,
        Empty,
        Manager,
        Attendent,
        Engineer
    }
}
