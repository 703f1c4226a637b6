/*
 * Button identifiers: Left 0 (the default), Right 1, Middle 2.
 */
namespace Garlario.Core.Enums
{
    public enum EButtonClicked
    {
        Left,
        Right,
        Middle
    }
}
