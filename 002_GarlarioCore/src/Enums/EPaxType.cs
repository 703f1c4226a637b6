/*
 * Six kinds; None is 5, so the default is pilot.
 */
namespace Garlario.Core.Enums
{
    public enum EPaxType
    {
        pilot,
        FA,
        pax,
        VIP,
        Secret, 
        None
    }
}
