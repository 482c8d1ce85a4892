/*
 * Turns a JobType entity into a JobTypeRequest holding its priority, name and description, in that
 * order; mapping back throws NotSupportedException.
 */
using GallaTor.Mapping;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.Entities;

namespace Lordaren.InfraElevage.Process.Mapping;

public sealed class JobTypeProfileRq : MappingProfile<JobType, JobTypeRequest>
{
    public JobTypeProfileRq()
        : base(ProfileMode.MapOnly)
    { }

    protected override JobTypeRequest InternalMap(JobType src)
        => new(src.Priority, src.Name, src.Description);

    protected override JobType InternalMapBack(JobTypeRequest src)
        => throw new NotSupportedException();
}
