/*
 * Repository contract for job schedules: user-tracked CRUD, Dapper transactions, and a filter on
 * the active flag.
 */
using GallaTor.Data;
using GallaTor.Domain.Repositories;
using Lordaren.InfraElevage.Process.Entities;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Repositories;

public interface IJobSchedulesRepository 
    : IDataCrudOperationsWithUser<JobSchedule, JobScheduleId>
    , IDapperDbTransaction
{
    /// <summary>
    /// Returns the active schedules when active is true and the inactive ones when it is false.
    /// </summary>
    Task<IReadOnlyCollection<JobSchedule>> GetAllByActiveAsync(bool active, CancellationToken cancellationToken);
}
