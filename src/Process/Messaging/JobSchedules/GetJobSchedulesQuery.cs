/*
 * Query for a read-only collection of job schedules, taking an optional Active flag that may be
 * null.
 */
using GallaTor.Messaging.Abstractions;
using Lordaren.InfraElevage.Process.DTOs;

namespace Lordaren.InfraElevage.Process.Messaging.JobSchedules;

public record GetJobSchedulesQuery(bool? Active) : IAppQuery<IReadOnlyCollection<JobScheduleResponse>>;
