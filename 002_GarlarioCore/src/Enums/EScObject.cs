/*
 * Twenty-three slots with implicit values 0–22; TruckID is 0 and the default. None of these values
 * overlaps EDATA_REQUEST_ID7's explicit numbers.
 */
namespace Garlario.Core.Enums
{
    public enum EScObject
    {
        TruckID,
        BannerID,
        Smoke1ID,
        Smoke2ID,
        Smoke3ID,
        Smoke4ID,
        Smoke5ID,
        WaterID,
        StandardCargoID,
        UrgentCargoID,
        FragileCargoID,
        FlammableCargoID,
        DangerousCargoID,
        EmptyCargo1ID,
        EmptyCargo2ID,
        ForkliftID,
        WorkerID,
        ForkliftID2,
        WorkerID2,
        ForkliftID3,
        WorkerID3,
        ForkliftID4,
        WorkerID4,
    }
}
