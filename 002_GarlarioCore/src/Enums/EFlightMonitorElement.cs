/*
 * Eight monitored items, 0–7; Taxi is 0 and the default.
 */
namespace Garlario.Core.Enums
{
    public enum EFlightMonitorElement
    {
        Taxi,
        Overspeed,
        GForce,
        LandingLights,
        SpeedLimit,
        RecognitionLights,
        Stall,
        Crash
    }
}
