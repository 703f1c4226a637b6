/*
 * Two bonus kinds; FAReputation is 0 and the default value.
 */
namespace Garlario.Core.Enums
{
    public enum EBonusFA
    {
        FAReputation,
        FAPaxSatisfaction,
    }
}
