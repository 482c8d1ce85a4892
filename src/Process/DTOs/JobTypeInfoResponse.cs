/*
 * Reports one job type's last created job ID and date, both nullable, and its pending job count.
 */
namespace Lordaren.InfraElevage.Process.DTOs;

public sealed record JobTypeInfoResponse(
    int Id,
    Guid? LastCreatedJobId,
    DateTimeOffset? LastCreatedJobDate,
    int NbJobsPending
    );
