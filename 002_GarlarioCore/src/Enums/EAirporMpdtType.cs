/*
 * Four kinds with implicit values 0–3; MSFS is the default.
 */
namespace Garlario.Core.Enums
{
    public enum EAirporMpdtType
    {
        MSFS,
        Helipad,
        Helipadv2,
        Offshore,
    }
}
