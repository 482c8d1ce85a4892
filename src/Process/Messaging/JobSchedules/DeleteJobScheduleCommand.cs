/*
 * Command that names one job schedule by its id and declares no result type.
 */
using GallaTor.Messaging.Abstractions;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Messaging.JobSchedules;

public sealed record DeleteJobScheduleCommand(JobScheduleId Id) : IAppCommand;
