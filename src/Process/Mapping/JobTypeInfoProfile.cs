/*
 * Turns JobTypeInfo figures into a JobTypeInfoResponse and maps back through the base BuildEntity
 * keyed by JobTypeId.
 */
using GallaTor.Mapping;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.Entities;

namespace Lordaren.InfraElevage.Process.Mapping;

public sealed class JobTypeInfoProfile : MappingProfile<JobTypeInfo, JobTypeInfoResponse>
{
    public JobTypeInfoProfile()
        : base(ProfileMode.Full)
    { }

    protected override JobTypeInfoResponse InternalMap(JobTypeInfo src)
        => new(src.Id.JtId,
            src.LastCreatedJobId?.JId,
            src.LastCreatedJobDate,
            src.NbJobsPending);

    protected override JobTypeInfo InternalMapBack(JobTypeInfoResponse src)
        => BuildEntity<StrongIds.JobTypeId, JobTypeInfo>(src);
}
