/*
 * Domain event record carrying only the Id of a created job.
 */
using Lordaren.InfraElevage.Process.StrongIds;
using GallaTor.Domain.Events;

namespace Lordaren.InfraElevage.Process.Events;

public sealed record JobCreatedDomainEvent(JobId JobId)
    : IDomainEvent;
