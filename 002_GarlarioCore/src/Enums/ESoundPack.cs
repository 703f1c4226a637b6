namespace Garlario.Core.Enums
{
    /// <summary>
    /// Mute is the only member that is not also an EDispatcher member.
    /// </summary>
    public enum ESoundPack
    {
        Elena,
        Garnono,
        Mute,
    }
}
