/*
 * Maps a JobResult to a JobFinishRequest carrying its code and message; the profile is MapOnly,
 * and mapping back always throws NotSupportedException.
 */
using GallaTor.Mapping;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.Entities;

namespace Lordaren.InfraElevage.Process.Mapping;

public sealed class JobResultProfile : MappingProfile<JobResult, JobFinishRequest>
{
    public JobResultProfile()
        : base(ProfileMode.MapOnly)
    { }

    protected override JobFinishRequest InternalMap(JobResult src)
        => new(src.Code, src.Message);

    protected override JobResult InternalMapBack(JobFinishRequest src)
        => throw new NotSupportedException();
}
