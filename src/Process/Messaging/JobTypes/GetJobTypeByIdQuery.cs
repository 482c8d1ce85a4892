/*
 * Query for a single job type by its JobTypeId, answered with a JobTypeResponse.
 */
using GallaTor.Messaging.Abstractions;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Messaging.JobTypes;

public sealed record GetJobTypeByIdQuery(JobTypeId JobTypeId) : IAppQuery<JobTypeResponse>;
