/*
 * Five range classes, Bush 0 through Long 4; Bush is the default.
 */
namespace Garlario.Core.Enums
{
    public enum EJobRange
    {
        Bush,
        Small,
        Short,
        Medium,
        Long,
    }
}
