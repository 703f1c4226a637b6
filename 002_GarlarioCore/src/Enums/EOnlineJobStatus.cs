/*
 * Five statuses, 0–4; Unshared is 0 and the default.
 */
namespace Garlario.Core.Enums
{
    public enum EOnlineJobStatus
    {
        Unshared,
        Waiting,
        Pending,
        Success,
        Fail,
    }
}
