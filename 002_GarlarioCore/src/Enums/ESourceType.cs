/*
 * Four scopes, 0–3; Local is 0 and the default value.
 */
namespace Garlario.Core.Enums
{
    public enum ESourceType
    {
        Local,
        Company,
        All,
        Shared
    }
}
