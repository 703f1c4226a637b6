/*
 * Three sources, 0–2; All is 0, so it is the default.
 */
namespace Garlario.Core.Enums
{
    public enum EStatSource
    {
        All,
        Pilot,
        Airline,
    }
}
