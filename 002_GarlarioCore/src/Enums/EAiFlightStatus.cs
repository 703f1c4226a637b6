/*
 * Lists flight phases in order: Loading (0) through EngineOff (9), then None (10).
 */
namespace Garlario.Core.Enums
{
    public enum EAiFlightStatus
    {
        Loading, 
        EngineOn,
        TaxiDep,
        Takeoff,
        Cruise,
        Approach,
        Landing,
        TaxiArv,
        Unloading,
        EngineOff,
        None
    }
}
