/*
 * Seven statuses, 0–6; Success is 0, so a default value reads Success.
 */
namespace Garlario.Core.Enums
{
    public enum EJobStatus
    {
        Success,
        Failed,
        InProgress,
        Bonus,
        Crashed,
        ObjectiveCompleted,
        Canceled
    }
}
