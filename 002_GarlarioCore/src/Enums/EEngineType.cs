/*
 * Five engine kinds, 0–4; Prop is the default zero value.
 */
namespace Garlario.Core.Enums
{
    public enum EEngineType
    {
        Prop,
        TurboProp,
        Jet,
        Glider,
        Electric
    }
}
