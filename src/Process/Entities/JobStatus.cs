/*
 * Lifecycle states of a job, ending in four finished outcomes.
 */
namespace Lordaren.InfraElevage.Process.Entities;

public enum JobStatus
{
    NotStarted,
    Running,
    FinishedSuccess,
    FinishedNeedRestart,
    FinishedStopped,
    FinishedError
}
