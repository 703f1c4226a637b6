/*
 * Five kinds, 0–4; Soft is 0 and the default value.
 */
namespace Garlario.Core.Enums
{
    public enum ERunwayType
    {
        Soft,
        Hard,
        Water,
        NoWater,
        Helipad,
    }
}
