/*
 * Two fuel kinds: Fuel 0, which is the default, and Kero 1.
 */
namespace Garlario.Core.Enums
{
    public enum EFuelType
    {
        Fuel,
        Kero
    }
}
