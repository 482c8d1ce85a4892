/*
 * Query for a single job schedule by its strongly typed id, answered with a JobScheduleResponse.
 */
using GallaTor.Messaging.Abstractions;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Messaging.JobSchedules;

public sealed record GetJobScheduleByIdQuery(JobScheduleId Id) : IAppQuery<JobScheduleResponse>;
