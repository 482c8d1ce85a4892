/*
 * Turns a JobSchedule entity into a JobScheduleCreateRequest, one way only; mapping a request back
 * to an entity throws NotSupportedException.
 */
using GallaTor.Mapping;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.Entities;

namespace Lordaren.InfraElevage.Process.Mapping;

public sealed class JobScheduleProfileCrRq : MappingProfile<JobSchedule, JobScheduleCreateRequest>
{
    public JobScheduleProfileCrRq()
        : base(ProfileMode.MapOnly)
    { }

    /// <summary>
    /// Arguments are positional, so their order must follow the request constructor; the strong
    /// JobTypeId is unwrapped to its raw JtId, and Active is carried here, unlike in the update
    /// request.
    /// </summary>
    protected override JobScheduleCreateRequest InternalMap(JobSchedule src)
        => new(
            src.Active,
            src.JobTypeId.JtId,
            src.LogLevel,
            src.Options,
            src.MailIfSuccess,
            src.MailIfFailure,
            src.CronSecond,
            src.CronMinute,
            src.CronHour,
            src.CronDayOfMonth,
            src.CronMonth,
            src.CronDayOfWeek,
            src.Description
        );

    protected override JobSchedule InternalMapBack(JobScheduleCreateRequest src)
        => throw new NotSupportedException();
}
