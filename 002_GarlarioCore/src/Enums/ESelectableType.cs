/*
 * Four kinds, 0–3; Pilot is 0 and the default value.
 */
namespace Garlario.Core.Enums
{
    public enum ESelectableType
    {
        Pilot,
        Manager,
        Attendent,
        Engineer
    }
}
