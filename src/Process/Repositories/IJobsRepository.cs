/*
 * Repository contract for jobs: plain CRUD without user tracking, Dapper transactions, and status
 * and runner queries.
 */
using GallaTor.Data;
using GallaTor.Domain.Repositories;
using Lordaren.InfraElevage.Process.Entities;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Repositories;

public interface IJobsRepository 
    : IDataCrudOperations<Job, JobId>
    , IDapperDbTransaction
{
    /// <summary>
    /// Filters on the status and a lower bound on the time, given as DateTime rather than
    /// DateTimeOffset.
    /// </summary>
    Task<IReadOnlyCollection<Job>> GetAllFromStatusAsync(JobStatus status, DateTime from, CancellationToken cancellationToken);

    /// <summary>
    /// Returns the jobs the given runner has left stale.
    /// </summary>
    Task<IReadOnlyCollection<Job>> GetAllStaleJobsAsync(JobRunnerId runnerId, CancellationToken cancellationToken);
}
