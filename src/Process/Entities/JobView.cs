/*
 * Builds a read-only snapshot of a job from a dynamically typed database row: its creation data,
 * run state, result, and the job type name, priority and creator login held in the same row.
 */
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Domain.Entities;
using Lordaren.InfraElevage.Process.StrongIds;
using JetBrains.Annotations;
using Microsoft.Extensions.Logging;

namespace Lordaren.InfraElevage.Process.Entities;

public sealed class JobView : Entity<JobId, JobView>
{
    /// <summary>
    /// The constructor is private, so an instance can only be built by handing a row to LoadFromDb.
    /// </summary>
    private JobView(dynamic model) => LoadFromDb(model);

    public JobTypeId     JobTypeId      { get; private set; }
    public UserId        UserCreation   { get; private set; }
    public DateTimeOffset DtCreation    { get; private set; }
    public LogLevel      LogLevel       { get; private set; }
    public string?       Options        { get; private set; }
    public string?       MailIfSuccess  { get; private set; }
    public string?       MailIfFailure  { get; private set; }
    /// <summary>
    /// The run and result fields are nullable, so a job that has not started or finished keeps them
    /// null.
    /// </summary>
    public DateTimeOffset? StartTime    { get; private set; }
    public JobRunnerId?  StartRunnerId  { get; private set; }
    public DateTimeOffset? EndTime      { get; private set; }
    public JobResultCode? ResultCode    { get; private set; }
    public string?       ResultMessage  { get; private set; }

    public string JobTypeName     { get; private set; }
    public int    JobTypePriority { get; private set; }
    public string UserCreationLogin { get; private set; }

    [NotNull]
    protected override JobId PopulateFromDb(dynamic poco, string typeName)
    {
        // The runner id is wrapped only when the column has a value, so a job with no runner keeps
        // StartRunnerId null.
        JobRunnerId? startRunnerId = poco.StartRunnerId == null
            ? null
            : new JobRunnerId(poco.StartRunnerId);

        JobTypeId         = new JobTypeId(poco.JobTypeId);
        UserCreation      = new UserId(poco.UserCreation);
        DtCreation        = poco.DtCreation;
        // The number maps onto the Microsoft.Extensions.Logging enum, so 2 becomes Information;
        // the cast does not check the range.
        LogLevel          = (LogLevel)poco.LogLevel;
        Options           = poco.Options;
        MailIfSuccess     = poco.MailIfSuccess;
        MailIfFailure     = poco.MailIfFailure;
        StartTime         = poco.StartTime;
        StartRunnerId     = startRunnerId;
        EndTime           = poco.EndTime;
        // A nullable cast, so a null column stays a null ResultCode.
        ResultCode        = (JobResultCode?)poco.ResultCode;
        ResultMessage     = poco.ResultMessage;
        JobTypeName       = poco.JobTypeName;
        JobTypePriority   = poco.JobTypePriority;
        UserCreationLogin = poco.UserCreationLogin;

        // The row's Id is returned as the entity key.
        return new JobId(poco.Id);
    }
}
