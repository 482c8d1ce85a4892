/*
 * Command carrying a job schedule id, the requested Active value and the acting user's id,
 * answered with a JobScheduleResponse.
 */
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Messaging.JobSchedules;

public sealed record ToggleActiveJobScheduleCommand(JobScheduleId Id, bool Active, UserId UserId)
    : IAppCommand<JobScheduleResponse>;
