/*
 * Command carrying the request data for a new job and the creating user's id, with a JobResponse
 * result.
 */
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;
using Lordaren.InfraElevage.Process.DTOs;

namespace Lordaren.InfraElevage.Process.Messaging.Jobs;

public sealed record CreateJobCommand(JobRequest Data, UserId UserId) : IAppCommand<JobResponse>;
