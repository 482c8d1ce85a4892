/*
 * Result of a job run; four names parallel finished JobStatus values, AbortedJobRunner has none.
 */
namespace Lordaren.InfraElevage.Process;

public enum JobResultCode
{
    Success,
    NeedRestart,
    Stopped,
    Error,
    AbortedJobRunner,
}
