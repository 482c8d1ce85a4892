/*
 * Lists the states of a job, with explicit numbers from 0 to 5.
 */
namespace Lordaren.InfraElevage.Process;

public enum JobStatus
{
    NotStarted = 0,
    Running = 1,
    /// <summary>
    /// Values 2 to 5 are the Finished outcomes.
    /// </summary>
    FinishedSuccess = 2,
    FinishedNeedRestart = 3,
    FinishedAborted = 4,
    FinishedError = 5
}
