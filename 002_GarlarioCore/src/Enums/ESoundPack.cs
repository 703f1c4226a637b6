namespace Garlario.Core.Enums
{
    /// <summary>
    /// Off is the only member that is not also an EDispatcher member.
    /// </summary>
    public enum ESoundPack
    {
        Elena,
        Garnono,
        Off,
    }
}
