using GallaTor.Mapping;
using Lordaren.InfraElevage.Process.Entities;

namespace Lordaren.InfraElevage.Process.Mapping;

public sealed class JobProfile2 : MappingProfile<Job, JobView>
{
    public JobProfile2()
        : base(ProfileMode.BackOnly)
    { }

    protected override JobView InternalMap(Job src)
        => throw new NotSupportedException();

    protected override Job InternalMapBack(JobView src)
        => Job.CreateFromView(src);
}
