/*
 * Converts a Job entity to a JobResponse by unwrapping each strongly typed key to its raw Guid or
 * int. Mapping back goes through the base BuildEntity, with JobId as the key type.
 */
using GallaTor.Mapping;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.Entities;

namespace Lordaren.InfraElevage.Process.Mapping;

public sealed class JobProfile : MappingProfile<Job, JobResponse>
{
    public JobProfile()
        : base(ProfileMode.Full)
    { }

    protected override JobResponse InternalMap(Job src)
    {
        // StartRunnerId may be null; in that case the response carries a null Guid instead of
        // dereferencing it.
        Guid? startRunnerId = null;
        if (src.StartRunnerId is not null)
            startRunnerId = src.StartRunnerId.Id;

        return new(
            src.Id.JId,
            src.JobTypeId.JtId,
            src.UserCreation.UsrId,
            src.DtCreation,
            src.LogLevel,
            src.Options,
            src.MailIfSuccess,
            src.MailIfFailure,
            src.StartTime,
            startRunnerId,
            src.EndTime,
            src.ResultCode,
            src.ResultMessage
        );
    }

    protected override Job InternalMapBack(JobResponse src)
        => BuildEntity<StrongIds.JobId, Job>(src);
}
