/*
 * States with implicit values, Init 0 through WaitingEngineStop 30. Values follow declaration
 * order only, so Loading (11) sits above Finished (8), and Crash (6) and Fail (7) sit below
 * Unloading (9).
 */
namespace Garlario.Core.Enums
{
    public enum EMissionStatus
    {
        Init,
        ParkingStart, 
        PayloadOk, 
        WaitingTakeoff, 
        InFlight, 
        LandingFinal, 
        Crash, 
        Fail, 
        Finished,
        Unloading,
        OnEscale,
        Loading,
        WaitingEndLoading,
        LandingEscale,
        LoadingEscale,
        WaitingLoadingEscale,
        WaitingAircraftOnDeparture,
        Ended,
        EndLoading,
        EndLoadingEscale,
        EndUnloading,
        Canceled,
        Droping,
        EndDroping,
        Disconnect,
        WaitingBannerHook,
        SeaLanding,
        DropWater,
        EndDropWater,
        WaitingEngineStart,
        WaitingEngineStop
    }
}
