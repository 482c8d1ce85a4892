using GallaTor.Mapping;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.Entities;

namespace Lordaren.InfraElevage.Process.Mapping;

public sealed class JobTypeProfile2 : MappingProfile<JobType, JobTypeRequest>
{
    public JobTypeProfile2()
        : base(ProfileMode.MapOnly)
    { }

    protected override JobTypeRequest InternalMap(JobType src)
        => new(src.Priority, src.Name, src.Description);

    protected override JobType InternalMapBack(JobTypeRequest src)
        => throw new NotSupportedException();
}
