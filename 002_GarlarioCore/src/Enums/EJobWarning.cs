/*
 * Levels in order: None 0 up to WarningCritical 4.
 */
namespace Garlario.Core.Enums
{
    public enum EJobWarning
    {
        None,
        WarningLow,
        WarningMedium,
        WarningHigh,
        WarningCritical
    }
}
