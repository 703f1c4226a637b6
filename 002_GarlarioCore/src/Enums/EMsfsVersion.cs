/*
 * Eight members, 0–7; Standard is 0 and the default, and Standard24 is 5.
 */
namespace Garlario.Core.Enums
{
    public enum EMsfsVersion
    {
        Standard,
        Deluxe,
        Premium,
        AddonDisabled,
        AddonEnabled,
        Standard24,
        Deluxe24,
        Premium24
    }
}
