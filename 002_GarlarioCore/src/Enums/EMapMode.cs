/*
 * Two modes: Aerial 0, which is the default, and Road 1.
 */
namespace Garlario.Core.Enums
{
    public enum EMapMode
    {
        Aerial,
        Road
    }
}
