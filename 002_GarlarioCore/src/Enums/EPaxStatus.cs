/*
 * Seven states; None is last at 6, so the default is Happy.
 */
namespace Garlario.Core.Enums
{
    public enum EPaxStatus
    {
        Happy,
        Tired,
        Hungry,
        Thirsty,
        Fear,
        Bored,
        None
    }
}
