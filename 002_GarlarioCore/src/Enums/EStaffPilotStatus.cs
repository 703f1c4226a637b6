/*
 * Four statuses, 0–3; Idle is 0 and the default value.
 */
namespace Garlario.Core.Enums
{
    public enum EStaffPilotStatus
    {
        Idle,
        Flying,
        Tired,
        Ghost,
    }
}
