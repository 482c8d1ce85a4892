/*
 * Query keyed by a job runner id, returning a read-only collection of JobResponse items.
 */
using GallaTor.Messaging.Abstractions;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Messaging.Jobs;

public sealed record GetJobsStaleQuery(JobRunnerId RunnerId) : IAppQuery<IReadOnlyCollection<JobResponse>>;
