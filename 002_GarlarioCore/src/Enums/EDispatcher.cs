/*
 * Two members with values 0 and 1, matching ESoundPack's first two.
 */
namespace Garlario.Core.Enums
{
    public enum EDispatcher
    {
        Elena,
        Garnono,
    }
}
