/*
 * Flattens a JobSchedule into a JobScheduleResponse, replacing the schedule, job type and user
 * keys with their raw ids. Mapping back goes through the base BuildEntity, with JobScheduleId as
 * the key type.
 */
using GallaTor.Mapping;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.Entities;

namespace Lordaren.InfraElevage.Process.Mapping;

public sealed class JobScheduleProfile : MappingProfile<JobSchedule, JobScheduleResponse>
{
    public JobScheduleProfile()
        : base(ProfileMode.Full)
    { }

    /// <summary>
    /// Arguments are positional, so their order must match the JobScheduleResponse constructor; a
    /// null UserCreation or UserModification throws NullReferenceException here.
    /// </summary>
    protected override JobScheduleResponse InternalMap(JobSchedule src)
        => new(
            src.Id.JsId,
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
            src.Description,
            src.UserCreation.UsrId,
            src.DateCreation,
            src.UserModification.UsrId,
            src.DateModification
        );

    protected override JobSchedule InternalMapBack(JobScheduleResponse src)
        => BuildEntity<StrongIds.JobScheduleId, JobSchedule>(src);
}
