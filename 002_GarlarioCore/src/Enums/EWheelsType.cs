/*
 * Four gear kinds, 0–3; Wheels is 0 and the default.
 */
namespace Garlario.Core.Enums
{
    public enum EWheelsType
    {
        Wheels,
        Skis,
        Floats,
        Amphibian
    }
}
