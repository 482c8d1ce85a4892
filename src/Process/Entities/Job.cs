/*
 * Models one job's lifecycle: a job is created with a fresh Guid id and creation time, started
 * once by a runner, then finished once with a result code and message. StartTime and EndTime
 * double as state flags, so Start must come before Finish and each succeeds only once. Instances
 * can also be rebuilt from a JobView or from a dynamic database record, and both paths restore the
 * lifecycle fields as stored.
 */
using GallaTor.Domain.Entities;
using Lordaren.InfraElevage.Process.StrongIds;
using GallaTor.Domain.Authorization.StrongIds;
using Microsoft.Extensions.Logging;

namespace Lordaren.InfraElevage.Process.Entities;

public sealed class Job : Entity<JobId, Job>
{
    /// <summary>
    /// Builds an instance from a dynamic record, leaving field assignment to the base LoadFromDb.
    /// </summary>
    private Job(dynamic model)
    {
        LoadFromDb(model);
    }

    private Job(
        JobId jobId,
        JobTypeId jobTypeId,
        UserId userId,
        LogLevel logLevel,
        string options,
        string mailIfSuccess,
        string mailIfFailure)
        : base(jobId)
    {
        JobTypeId = jobTypeId;
        UserCreation = userId;
        // Local clock with offset; CreateFromView overwrites this with the stored value.
        DtCreation = DateTimeOffset.Now;
        LogLevel = logLevel;
        Options = options;
        MailIfSuccess = mailIfSuccess;
        MailIfFailure = mailIfFailure;
    }

    #region Properties

    public JobTypeId JobTypeId { get; private set; }
    public UserId UserCreation { get; private set; }
    public DateTimeOffset DtCreation { get; private set; }
    public LogLevel LogLevel { get; private set; }
    public string Options { get; private set; }
    public string MailIfSuccess { get; private set; }
    public string MailIfFailure { get; private set; }

    /// <summary>
    /// Lifecycle fields stay null until Start or Finish sets them.
    /// </summary>
    public DateTimeOffset? StartTime { get; private set; }
    public JobRunnerId StartRunnerId { get; private set; }
    public DateTimeOffset? EndTime { get; private set; }
    public JobResultCode? ResultCode { get; private set; }
    public string ResultMessage { get; private set; }

    #endregion

    #region Methods

    public static Job Create(
        JobTypeId jobTypeId,
        UserId userId,
        LogLevel logLevel,
        string options,
        string mailIfSuccess,
        string mailIfFailure)
    {
        return new Job(new JobId(Guid.NewGuid()), jobTypeId, userId, logLevel, options, mailIfSuccess, mailIfFailure);
    }

    public void Start(JobRunnerId runnerId)
    {
        // A second Start throws even after Finish, so a job never restarts.
        if (StartTime.HasValue)
        {
            throw new InvalidOperationException($"Le job a déjà été démarré à {StartTime}.");
        }

        StartTime = DateTimeOffset.Now;
        StartRunnerId = runnerId;
    }

    public void Finish(JobResultCode jobResultCode)
    {
        // Passes an empty string rather than null, so a finished job always has a non-null
        // ResultMessage.
        Finish(jobResultCode, string.Empty);
    }

    public void Finish(JobResultCode jobResultCode, string resultMessage)
    {
        // Checked in this order: an unstarted job reports that first, even though EndTime would
        // also be null.
        if (!StartTime.HasValue)
        {
            throw new InvalidOperationException(
                "Le job ne peut pas être arrêté car il n'a pas encore été démarré.");
        }

        if (EndTime.HasValue)
        {
            throw new InvalidOperationException($"Le job a déjà été arrêté à {EndTime}.");
        }

        EndTime = DateTimeOffset.Now;
        ResultCode = jobResultCode;
        ResultMessage = resultMessage;
    }

    #endregion

    #region Populate

    /// <summary>
    /// pour la couche Api
    /// </summary>
    internal static Job CreateFromView(JobView jobView)
    {
        var job = new Job(
            jobView.Id,
            jobView.JobTypeId,
            jobView.UserCreation,
            jobView.LogLevel,
            jobView.Options,
            jobView.MailIfSuccess,
            jobView.MailIfFailure);

        // The constructor stamped the current time, so these assignments replace it and the rest
        // of the lifecycle state with the view's values.
        job.DtCreation = jobView.DtCreation;
        job.StartTime = jobView.StartTime;
        job.StartRunnerId = jobView.StartRunnerId;
        job.EndTime = jobView.EndTime;
        job.ResultCode = jobView.ResultCode;
        job.ResultMessage = jobView.ResultMessage;

        return job;
    }

    protected override JobId PopulateFromDb(dynamic poco, string typeName)
    {
        JobRunnerId jobRunnerId = null;
        // Both null and Guid.Empty map to a null runner id, matching a job that was never started.
        if ((poco.StartRunnerId != null) && (poco.StartRunnerId != Guid.Empty))
            jobRunnerId = new JobRunnerId(poco.StartRunnerId);

        JobTypeId = new JobTypeId(poco.JobTypeId);
        UserCreation = new UserId(poco.UserCreation);
        DtCreation = poco.DtCreation;
        LogLevel = (LogLevel)poco.LogLevel;
        Options = poco.Options;
        MailIfSuccess = poco.MailIfSuccess;
        MailIfFailure = poco.MailIfFailure;
        StartTime = poco.StartTime;
        StartRunnerId = jobRunnerId;
        EndTime = poco.EndTime;
        // A null column stays null, so an unfinished job keeps no result code.
        ResultCode = (JobResultCode?)poco.ResultCode;
        ResultMessage = poco.ResultMessage;

        // The id is returned rather than assigned here, leaving it to the caller.
        return new JobId(poco.Id);
    }


    #endregion
}
