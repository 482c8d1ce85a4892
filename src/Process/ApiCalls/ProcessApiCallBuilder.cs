using GallaTor.Net.Http;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.ApiCalls;

/// <summary>
/// Root builder for the process API, based at "{baseRoute}/process". It groups the job, job
/// schedule and job type builders as properties.
/// </summary>
public sealed class ProcessApiCallBuilder : BaseApiCallBuilder
{
    /// <summary>
    /// Each child is created from this builder's BaseRoute, so their routes nest under the process
    /// segment. The init accessors let an object initializer replace a child after the constructor
    /// has run.
    /// </summary>
    public ProcessApiCallBuilder(string baseRoute) : base($"{baseRoute}/process")
    {
        Jobs = new JobApiCallBuilder(BaseRoute);
        JobSchedules = new JobScheduleApiCallBuilder(BaseRoute);
        JobTypes = new JobTypeApiCallBuilder(BaseRoute);
    }

    public JobApiCallBuilder Jobs { get; init; }
    public JobScheduleApiCallBuilder JobSchedules { get; init; }
    public JobTypeApiCallBuilder JobTypes { get; init; }
}
