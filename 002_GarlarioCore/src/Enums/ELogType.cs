/*
 * Fourteen entry kinds, 0–13; Info is 0 and so the default.
 */
namespace Garlario.Core.Enums
{
    public enum ELogType
    {
        Info,
        Warning,
        Critical,
        Financial,
        Crash,
        Success,
        Failed,
        Xp,
        Delay,
        Fuel,
        Fees,
        Objective,
        Done,
        Star
    }
}
