/*
 * Five surface kinds, 0–4; Grass is 0 and the default.
 */
namespace Garlario.Core.Enums
{
    public enum EHBRSurface
    {
        Grass,
        Dirt,
        Water,
        Asphalt,
        Grass_with_guard_lights
    }
}
