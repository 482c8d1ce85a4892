using CBernhardt.Mapping;
using Lordaren.InfraElevage.Process.DataModels;
using Lordaren.InfraElevage.Process.DTOs;

namespace Lordaren.InfraElevage.Process.Mappings;

/// <summary>
/// Profil de mapping pour le DataModel <see cref="JobType"/>.
/// </summary>
public sealed class JobTypeProfileRq
    : MappingProfile<JobType, JobTypeRequest>
{
    /// <summary>
    /// Constructeur.
    /// </summary>
    public JobTypeProfileRq()
        : base(ProfileMode.TwoWayInversedMapping)
    {
    }

    /// <summary>
    /// Appliqué lors du mapping "classique".
    /// </summary>
    /// <param name="mapper">Instance du mapper</param>
    /// <param name="src">Source à mapper</param>
    /// <returns>Valeur mappée</returns>
    protected override JobTypeRequest ProcessMap(IMapper mapper, JobType src)
    {
        // Arguments must stay in constructor order: priority, then name, then description.
        return new JobTypeRequest(src.Priority,
                                  src.Name,
                                  src.Description);
    }
}
