/*
 * Result codes with Ok as 0, so an unset value reads Ok. Every other member, numbered 1–14, is a
 * distinct non-Ok outcome.
 */
namespace Garlario.Core.Enums
{
    public enum EJobAvailable
    {
        Ok,
        Stacked,
        StackedOnPlane,
        Weight,
        Pax,
        Rank,
        NoPilot,
        StackedButPaxOnPlane,
        IllegalOnBoard,
        EngineRunning,
        Qualification,
        MilitaryRequired,
        HelicoRequired,
        PlayerAtOtherLocation,
        NotQualifForPlane
    }
}
