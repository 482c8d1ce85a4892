/*
 * Query with no parameters, answered with a read-only collection of JobTypeResponse items.
 */
using GallaTor.Messaging.Abstractions;
using Lordaren.InfraElevage.Process.DTOs;

namespace Lordaren.InfraElevage.Process.Messaging.JobTypes;

public record GetJobTypesQuery : IAppQuery<IReadOnlyCollection<JobTypeResponse>>;
