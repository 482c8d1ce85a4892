/*
 * Query with no parameters, answered with a read-only collection of JobTypeInfoResponse items.
 */
using GallaTor.Messaging.Abstractions;
using Lordaren.InfraElevage.Process.DTOs;

namespace Lordaren.InfraElevage.Process.Messaging.JobTypeInfos;

public record GetJobTypeInfosQuery : IAppQuery<IReadOnlyCollection<JobTypeInfoResponse>>;
