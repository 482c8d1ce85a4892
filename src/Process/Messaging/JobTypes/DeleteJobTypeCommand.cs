/*
 * Command record that carries only the identifier of the job type to delete.
 */
using Lordaren.InfraElevage.Process.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Process.Messaging.JobTypes;

public sealed record DeleteJobTypeCommand(JobTypeId Id) : IAppCommand;
