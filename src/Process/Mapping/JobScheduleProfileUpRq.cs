/*
 * Turns a JobSchedule entity into a JobScheduleUpdateRequest; mapping back throws
 * NotSupportedException, as the MapOnly mode implies.
 */
using GallaTor.Mapping;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.Entities;

namespace Lordaren.InfraElevage.Process.Mapping;

public sealed class JobScheduleProfileUpRq : MappingProfile<JobSchedule, JobScheduleUpdateRequest>
{
    public JobScheduleProfileUpRq()
        : base(ProfileMode.MapOnly)
    { }

    /// <summary>
    /// Active and the job type Id are left out; the eleven remaining fields are passed by position,
    /// so their order must follow the request constructor.
    /// </summary>
    protected override JobScheduleUpdateRequest InternalMap(JobSchedule src)
        => new(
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

    protected override JobSchedule InternalMapBack(JobScheduleUpdateRequest src)
        => throw new NotSupportedException();
}
