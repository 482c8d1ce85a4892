/*
 * Query for the info of one job type by its JobTypeId, answered with a JobTypeInfoResponse.
 */
using GallaTor.Messaging.Abstractions;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Messaging.JobTypeInfos;

public sealed record GetJobTypeInfoByIdQuery(JobTypeId JobTypeId) : IAppQuery<JobTypeInfoResponse>;
