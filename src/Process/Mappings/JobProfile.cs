using CBernhardt.Mapping;
using CBernhardt.Persistence;
using Lordaren.InfraElevage.Process.DataModels;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Mappings;

/// <summary>
/// Profil de mapping pour le DataModel <see cref="Job"/>.
/// </summary>
public sealed class JobProfile 
    : MappingProfile<Job, JobResponse>
{
    /// <summary>
    /// Constructeur.
    /// </summary>
    public JobProfile()
        : base(ProfileMode.OneWayStandardMapping)
    {
    }

    /// <summary>
    /// Appliqué lors du mapping "classique".
    /// </summary>
    /// <param name="mapper">Instance du mapper</param>
    /// <param name="src">Source à mapper</param>
    /// <returns>Valeur mappée</returns>
    protected override JobResponse ProcessMap(IMapper mapper, Job src)
    {
        // StartRunnerId may be null. In that case the response carries a null id instead of
        // dereferencing a missing one.
        Guid? startRunnerId = null;
        if (src.StartRunnerId != null)
        {
            startRunnerId = src.StartRunnerId.Id;
        }

        // Arguments are positional, so their order must match the JobResponse constructor. Each
        // strong id is unwrapped to its raw value; the other fields are copied as is.
        return new JobResponse(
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
            src.ResultMessage);
    }

    /// <summary>
    /// Appliqué lors du mapping inverse.
    /// </summary>
    /// <param name="mapper">Instance du mapper</param>
    /// <param name="src">Source à mapper</param>
    /// <returns>Valeur mappée</returns>
    protected override Job ProcessMapBack(IMapper mapper, JobResponse src)
        => BuildDataModel<JobId, Job>(src);
}
