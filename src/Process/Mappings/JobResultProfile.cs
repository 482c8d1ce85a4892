using CBernhardt.Mapping;
using Lordaren.InfraElevage.Process.DTOs;

namespace Lordaren.InfraElevage.Process.Mappings;

/// <summary>
/// Profil de mapping <see cref="JobResult"/>.
/// </summary>
public sealed class JobResultProfile
    : MappingProfile<JobResult, JobFinishRequest>
{
    /// <summary>
    /// Constructeur.
    /// </summary>
    public JobResultProfile()
        : base(ProfileMode.TwoWayInversedMapping)
    {
    }

    /// <summary>
    /// Appliqué lors du mapping "classique".
    /// </summary>
    /// <param name="mapper">Instance du mapper</param>
    /// <param name="src">Source à mapper</param>
    /// <returns>Valeur mappée</returns>
    protected override JobFinishRequest ProcessMap(IMapper mapper, JobResult src)
    {
        // Only the code and the message are carried over, in the order of the JobFinishRequest
        // constructor.
        return new JobFinishRequest(src.Code, src.Message);
    }
}
