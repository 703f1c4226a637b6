/*
 * Time windows LastDay 0 through All 3; LastDay is the default.
 */
namespace Garlario.Core.Enums
{
    public enum EStatDateType
    {
        LastDay,
        LastWeek,
        LastMonth,
        All
    }
}
