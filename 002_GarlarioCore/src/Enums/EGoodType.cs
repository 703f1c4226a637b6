/*
 * Seven goods kinds, 0–6; Internal is 0 and the default.
 */
namespace Garlario.Core.Enums
{
    public enum EGoodType
    {
        Internal,
        Normal,
        Sensitive,
        Perishable,
        Illegal,
        Flammable,
        Hazard
    }
}
