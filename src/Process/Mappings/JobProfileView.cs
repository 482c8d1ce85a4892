using CBernhardt.Mapping;
using Lordaren.InfraElevage.Process.DataModels;

namespace Lordaren.InfraElevage.Process.Mappings;

/// <summary>
/// Profil de mapping pour le DataModel <see cref="Job"/>.
/// </summary>
public sealed class JobProfileView 
    : MappingProfile<Job, JobView>
{
    /// <summary>
    /// Constructeur.
    /// </summary>
    public JobProfileView()
        : base(ProfileMode.OneWayInversedMapping)
    {
    }

    /// <summary>
    /// Appliqué lors du mapping inverse.
    /// </summary>
    /// <param name="mapper">Instance du mapper</param>
    /// <param name="src">Source à mapper</param>
    /// <returns>Valeur mappée</returns>
    protected override Job ProcessMapBack(IMapper mapper, JobView src)
        => Job.CreateFromView(src);
}
