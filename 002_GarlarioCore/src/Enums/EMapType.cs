/*
 * Five map sources, 0–4; Openstreet is 0 and the default.
 */
namespace Garlario.Core.Enums
{
    public enum EMapType
    {
        Openstreet,
        GoogleSatelliteMap,
        GoogleMap,
        GoogleHybrid,
        GarlaRioOSM
    }
}
