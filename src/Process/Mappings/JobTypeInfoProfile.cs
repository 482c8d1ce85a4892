using CBernhardt.Mapping;
using CBernhardt.Persistence;
using Lordaren.InfraElevage.Process.DataModels;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Mappings;

/// <summary>
/// Profil de mapping pour le DataModel <see cref="JobTypeInfo"/>.
/// </summary>
public sealed class JobTypeInfoProfile
    : MappingProfile<JobTypeInfo, JobTypeInfoResponse>
{
    /// <summary>
    /// Constructeur.
    /// </summary>
    public JobTypeInfoProfile()
        : base(ProfileMode.OneWayStandardMapping)
    {
    }

    /// <summary>
    /// Appliqué lors du mapping "classique".
    /// </summary>
    /// <param name="mapper">Instance du mapper</param>
    /// <param name="src">Source à mapper</param>
    /// <returns>Valeur mappée</returns>
    protected override JobTypeInfoResponse ProcessMap(IMapper mapper, JobTypeInfo src)
    {
        // LastCreatedJobId is null-propagated, so a job type without a last created job maps to a
        // null id. The date and the pending count pass through unchanged. The id here is a job
        // type id, the same JobTypeId key used when mapping back.
        return new JobTypeInfoResponse(src.Id.JtId,
                                      src.LastCreatedJobId?.JId,
                                      src.LastCreatedJobDate,
                                      src.NbJobsPending);
    }

    /// <summary>
    /// Appliqué lors du mapping inverse.
    /// </summary>
    /// <param name="mapper">Instance du mapper</param>
    /// <param name="src">Source à mapper</param>
    /// <returns>Valeur mappée</returns>
    protected override JobTypeInfo ProcessMapBack(IMapper mapper, JobTypeInfoResponse src)
        => BuildDataModel<JobTypeId, JobTypeInfo>(src);
}
