/*
 * Five destination kinds, 0–4; Airport is the default zero value.
 */
namespace Garlario.Core.Enums
{
    public enum EArrivalType
    {
        Airport,
        Target,
        DropZone,
        LandingZone,
        Poi,
    }
}
