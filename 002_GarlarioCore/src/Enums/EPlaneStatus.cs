/*
 * Five statuses, 0–4; Idle is 0 and the default value.
 */
namespace Garlario.Core.Enums
{
    public enum EPlaneStatus
    {
        Idle,
        Airborne,
        HS,
        Crashed,
        Ghost

    }
}
