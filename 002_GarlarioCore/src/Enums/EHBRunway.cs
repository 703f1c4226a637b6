/*
 * Three sizes: Small 0 (the default), Medium 1, Large 2.
 */
namespace Garlario.Core.Enums
{
    public enum EHBRunway
    {
        Small,
        Medium,
        Large
    }
}
