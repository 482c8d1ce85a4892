/*
 * Repository contract for job types, whose keys are supplied by the caller, with a check for
 * references.
 */
using GallaTor.Data;
using GallaTor.Domain.Repositories;
using Lordaren.InfraElevage.Process.Entities;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Repositories;

public interface IJobTypesRepository 
    : IDataCrudOperationsWithPk<JobType, JobTypeId>
    , IDapperDbTransaction
{
    /// <summary>
    /// True when other records still reference the job type; deletion is then refused with
    /// IsUsedCantDelete.
    /// </summary>
    Task<bool> IsUsedAsync(JobTypeId jobTypeId, CancellationToken cancellationToken);
}
