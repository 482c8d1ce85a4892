/*
 * Query with no parameters for a read-only collection of JobResponse, so all its instances compare
 * equal as records.
 */
using GallaTor.Messaging.Abstractions;
using Lordaren.InfraElevage.Process.DTOs;

namespace Lordaren.InfraElevage.Process.Messaging.Jobs;

public sealed record GetJobsQuery : IAppQuery<IReadOnlyCollection<JobResponse>>;
