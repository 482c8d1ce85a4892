/*
 * Query taking a job status and a From timestamp, returning a read-only collection of JobResponse.
 */
using GallaTor.Messaging.Abstractions;
using Lordaren.InfraElevage.Process.DTOs;

namespace Lordaren.InfraElevage.Process.Messaging.Jobs;

public sealed record GetJobsFromStatusQuery(JobStatus Status, DateTime From) : IAppQuery<IReadOnlyCollection<JobResponse>>;
