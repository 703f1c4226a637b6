/*
 * Four statuses, Init 0 through Validated 3; Init is the default.
 */
namespace Garlario.Core.Enums
{
    public enum EHBStatus
    {
        Init,
        Testing,
        NeedCompile,
        Validated
    }
}
