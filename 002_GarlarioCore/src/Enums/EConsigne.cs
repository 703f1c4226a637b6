/*
 * Eleven kinds with values 0–10; None is 0, so a default-initialised field reads None.
 */
namespace Garlario.Core.Enums
{
    public enum EConsigne
    {
        None,
        AltMax,
        Soft,
        Night,
        Delay,
        Bank,
        ExclusionZone,
        Pressure,
        Specific,
        Sar,
        Qualification,
    }
}
