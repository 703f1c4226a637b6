/*
 * Three kinds, 0–2; Hangar is 0 and the default value.
 */
namespace Garlario.Core.Enums
{
    public enum EHomeBaseType
    {
        Hangar,
        HanagrItem,
        AiportItem
    }
}
