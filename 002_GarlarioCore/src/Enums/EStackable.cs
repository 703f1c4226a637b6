/*
 * Four options, 0–3; No is 0, so a default value reads No.
 */
namespace Garlario.Core.Enums
{
    public enum EStackable
    {
        No,
        Yes,
        WithCargoOnly,
        WithPaxOnly,
    }
}
