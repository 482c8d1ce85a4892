using CBernhardt.Mapping;
using Lordaren.InfraElevage.Process.DataModels;
using Lordaren.InfraElevage.Process.DTOs;

namespace Lordaren.InfraElevage.Process.Mappings;

/// <summary>
/// Profil de mapping pour le DataModel <see cref="JobSchedule"/>.
/// </summary>
public sealed class JobScheduleProfileCrRq 
    : MappingProfile<JobSchedule, JobScheduleCreateRequest>
{
    /// <summary>
    /// Constructeur.
    /// </summary>
    public JobScheduleProfileCrRq()
        : base(ProfileMode.TwoWayInversedMapping)
    {
    }

    /// <summary>
    /// Appliqué lors du mapping "classique".
    /// </summary>
    /// <param name="mapper">Instance du mapper</param>
    /// <param name="src">Source à mapper</param>
    /// <returns>Valeur mappée</returns>
    protected override JobScheduleCreateRequest ProcessMap(IMapper mapper, JobSchedule src)
    {
        // Positional arguments must follow the JobScheduleCreateRequest constructor order. The job
        // type is passed as its raw JtId. Only this direction is overridden here.
        return new JobScheduleCreateRequest(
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
            src.Description);
    }
}
