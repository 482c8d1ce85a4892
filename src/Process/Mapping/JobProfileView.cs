/*
 * Rebuilds a Job entity from a JobView through Job.CreateFromView; mapping a Job forward to a view
 * throws NotSupportedException, in line with the BackOnly mode.
 */
using GallaTor.Mapping;
using Lordaren.InfraElevage.Process.Entities;

namespace Lordaren.InfraElevage.Process.Mapping;

public sealed class JobProfileView : MappingProfile<Job, JobView>
{
    public JobProfileView()
        : base(ProfileMode.BackOnly)
    { }

    protected override JobView InternalMap(Job src)
        => throw new NotSupportedException();

    protected override Job InternalMapBack(JobView src)
        => Job.CreateFromView(src);
}
