/*
 * None is 0 and the default, then Sale 1 and Rent 2.
 */
namespace Garlario.Core.Enums
{
    public enum EMarketAircraftType
    {
        None,
        Sale,
        Rent
    }
}
