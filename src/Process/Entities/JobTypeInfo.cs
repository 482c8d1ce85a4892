/*
 * Tracks, for one job type, the last created job's id and date and a count of pending jobs, filled
 * from a dynamic database row or through a private constructor.
 */
using System.Linq.Expressions;
using Lordaren.InfraElevage.Process.StrongIds;
using GallaTor.Domain.Entities;

namespace Lordaren.InfraElevage.Process.Entities;

public sealed class JobTypeInfo : Entity<JobTypeId, JobTypeInfo>
{
    protected sealed override JobTypeId PopulateFromDb(dynamic poco, string typeName) // NOSONAR
    {
        // Null columns are skipped, so these two properties keep their previous values.
        if (poco.LastCreatedJobId != null)
        {
            LastCreatedJobId = new JobId(poco.LastCreatedJobId);
        }
        if (poco.LastCreatedJobDate != null)
        {
            LastCreatedJobDate = (DateTimeOffset)poco.LastCreatedJobDate;
        }
        // NbJobsPending has no null check, so the row must supply a value.
        NbJobsPending = poco.NbJobsPending;
        return new JobTypeId(poco.Id);
    }

    private JobTypeInfo(dynamic model) // NOSONAR
    {
        LoadFromDb(model);
    }

    private JobTypeInfo(JobTypeId id, JobId lastCreatedJobId, DateTimeOffset? lastCreatedJobDate, int nbJobsPending) : base(id)
    {
        LastCreatedJobId = lastCreatedJobId;
        LastCreatedJobDate = lastCreatedJobDate;
        NbJobsPending = nbJobsPending;
    }

    public JobId LastCreatedJobId { get; private set; }
    public DateTimeOffset? LastCreatedJobDate { get; private set; }
    public int NbJobsPending { get; private set; }

    /// <summary>
    /// Only a count above zero counts as pending.
    /// </summary>
    public bool IsJobPending => NbJobsPending > 0;
}
