/*
 * Five modes, 0–4; Company is 0 and therefore the default.
 */
namespace Garlario.Core.Enums
{
    public enum EGamePlayMode
    {
        Company,
        Career,
        Employee,
        Liner,
        PracticeMode
    }
}
