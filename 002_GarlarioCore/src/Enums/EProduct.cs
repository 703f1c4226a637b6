/*
 * Two members: Aircrafts 0, which is the default, and News 1.
 */
namespace Garlario.Core.Enums
{
    public enum EProduct
    {
        Aircrafts,
        News
    }
}
