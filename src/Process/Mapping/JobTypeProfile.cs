/*
 * Maps a JobType to a JobTypeResponse with its raw id, priority, name and description; the profile
 * is MapOnly and mapping back always throws NotSupportedException.
 */
using GallaTor.Mapping;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.Entities;

namespace Lordaren.InfraElevage.Process.Mapping;

public sealed class JobTypeProfile : MappingProfile<JobType, JobTypeResponse>
{
    public JobTypeProfile()
        : base(ProfileMode.MapOnly)
    { }

    protected override JobTypeResponse InternalMap(JobType src)
        => new(src.Id.JtId, src.Priority, src.Name, src.Description);

    protected override JobType InternalMapBack(JobTypeResponse src)
        => throw new NotSupportedException();
}
