/*
 * Two domain event records, each carrying only the JobId of a job that started or ended.
 */
using GallaTor.Domain.Events;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Events;

public sealed record JobStartedDomainEvent(JobId JobId) : IDomainEvent;

public sealed record JobEndedDomainEvent(JobId JobId) : IDomainEvent;
