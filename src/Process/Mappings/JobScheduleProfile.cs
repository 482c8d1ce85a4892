using CBernhardt.Mapping;
using CBernhardt.Persistence;
using Lordaren.InfraElevage.Process.DataModels;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Mappings;

/// <summary>
/// Profil de mapping pour le DataModel <see cref="JobSchedule"/>.
/// </summary>
public sealed class JobScheduleProfile 
    : MappingProfile<JobSchedule, JobScheduleResponse>
{
    /// <summary>
    /// Constructeur.
    /// </summary>
    public JobScheduleProfile()
        : base(ProfileMode.OneWayStandardMapping)
    {
    }

    /// <summary>
    /// Appliqué lors du mapping "classique".
    /// </summary>
    /// <param name="mapper">Instance du mapper</param>
    /// <param name="src">Source à mapper</param>
    /// <returns>Valeur mappée</returns>
    protected override JobScheduleResponse ProcessMap(IMapper mapper, JobSchedule src)
    {
        // Arguments are positional and must keep the JobScheduleResponse constructor order,
        // notably the six cron fields from second to day of week. UserCreation and
        // UserModification are dereferenced without a null check, so both must be set before
        // mapping.
        return new JobScheduleResponse(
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
            src.DateModification);
    }

    /// <summary>
    /// Appliqué lors du mapping inverse.
    /// </summary>
    /// <param name="mapper">Instance du mapper</param>
    /// <param name="src">Source à mapper</param>
    /// <returns>Valeur mappée</returns>
    protected override JobSchedule ProcessMapBack(IMapper mapper, JobScheduleResponse src)
        => BuildDataModel<JobScheduleId, JobSchedule>(src);
}
