using CBernhardt.Mapping;
using CBernhardt.Persistence;
using Lordaren.InfraElevage.Process.DataModels;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Mappings;

/// <summary>
/// Profil de mapping pour le DataModel <see cref="JobView"/>.
/// </summary>
public sealed class JobViewProfile
    : MappingProfile<JobView, JobViewResponse>
{
    /// <summary>
    /// Constructeur.
    /// </summary>
    public JobViewProfile()
        : base(ProfileMode.OneWayStandardMapping)
    {
    }

    /// <summary>
    /// Appliqué lors du mapping "classique".
    /// </summary>
    /// <param name="mapper">Instance du mapper</param>
    /// <param name="src">Source à mapper</param>
    /// <returns>Valeur mappée</returns>
    protected override JobViewResponse ProcessMap(IMapper mapper, JobView src)
    {
        // Same null handling as for Job: a job without a start runner gives a null id rather than
        // a dereference.
        Guid? startRunnerId = null;
        if (src.StartRunnerId != null)
        {
            startRunnerId = src.StartRunnerId.Id;
        }

        // The first thirteen arguments mirror JobResponse. The last three add the job type name,
        // its priority and the creator's login. The order must match the JobViewResponse
        // constructor.
        return new JobViewResponse(
            src.Id.JId,
            src.JobTypeId.JtId,
            src.UserCreation.UsrId,
            src.DtCreation,
            src.LogLevel,
            src.Options,
            src.MailIfSuccess,
            src.MailIfFailure,
            src.StartTime,
            startRunnerId,
            src.EndTime,
            src.ResultCode,
            src.ResultMessage,
            src.JobTypeName,
            src.JobTypePriority,
            src.UserCreationLogin);
    }

    /// <summary>
    /// Appliqué lors du mapping inverse.
    /// </summary>
    /// <param name="mapper">Instance du mapper</param>
    /// <param name="src">Source à mapper</param>
    /// <returns>Valeur mappée</returns>
    protected override JobView ProcessMapBack(IMapper mapper, JobViewResponse src)
        => BuildDataModel<JobId, JobView>(src);
}
