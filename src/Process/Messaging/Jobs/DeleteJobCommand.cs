/*
 * Command to delete one job by id; it declares no result type.
 */
using GallaTor.Messaging.Abstractions;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Messaging.Jobs;

public sealed record DeleteJobCommand(JobId JobId) : IAppCommand;
