/*
 * Ranks listed from Cadet 0 to SeniorCaptain 4; Cadet is the default.
 */
namespace Garlario.Core.Enums
{
    public enum ERank
    {
        Cadet,
        SecondOfficer,
        FirstOfficer,
        Captain,
        SeniorCaptain,
    }
}
