using CBernhardt.Mapping;
using Lordaren.InfraElevage.Process.DataModels;
using Lordaren.InfraElevage.Process.DTOs;

namespace Lordaren.InfraElevage.Process.Mappings;

/// <summary>
/// Profil de mapping pour le DataModel <see cref="JobSchedule"/>.
/// </summary>
public sealed class JobScheduleProfileUpRq 
    : MappingProfile<JobSchedule, JobScheduleUpdateRequest>
{
    /// <summary>
    /// Constructeur.
    /// </summary>
    public JobScheduleProfileUpRq()
        : base(ProfileMode.TwoWayInversedMapping)
    {
    }

    /// <summary>
    /// Appliqué lors du mapping "classique".
    /// </summary>
    /// <param name="mapper">Instance du mapper</param>
    /// <param name="src">Source à mapper</param>
    /// <returns>Valeur mappée</returns>
    protected override JobScheduleUpdateRequest ProcessMap(IMapper mapper, JobSchedule src)
    {
        // Positional arguments must follow the JobScheduleUpdateRequest constructor order. Active
        // and the job type are not part of an update request.
        return new JobScheduleUpdateRequest(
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
