/*
 * Two members: Sell 0, which is the default, and Buy 1.
 */
namespace Garlario.Core.Enums
{
    public enum ETradeType
    {
        Sell,
        Buy,
    }
}
