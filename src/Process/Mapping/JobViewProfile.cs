/*
 * Maps a JobView, which carries a job's fields plus the job type's name and priority and the
 * creator's login, to a JobViewResponse. Mapping back goes through the base BuildEntity keyed by
 * JobId.
 */
using GallaTor.Mapping;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.Entities;

namespace Lordaren.InfraElevage.Process.Mapping;

public sealed class JobViewProfile : MappingProfile<JobView, JobViewResponse>
{
    public JobViewProfile()
        : base(ProfileMode.Full)
    { }

    protected override JobViewResponse InternalMap(JobView src)
    {
        // A null StartRunnerId becomes a null Guid in the response rather than being dereferenced.
        Guid? startRunnerId = null;
        if (src.StartRunnerId is not null)
            startRunnerId = src.StartRunnerId.Id;

        // The first thirteen arguments follow the same order as in JobProfile, then come the three
        // joined fields.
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
            src.ResultMessage,
            src.JobTypeName,
            src.JobTypePriority,
            src.UserCreationLogin
        );
    }

    protected override JobView InternalMapBack(JobViewResponse src)
        => BuildEntity<StrongIds.JobId, JobView>(src);
}
