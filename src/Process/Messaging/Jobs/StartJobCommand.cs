using GallaTor.Messaging.Abstractions;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Messaging.Jobs;

/// <summary>
/// Commande permettant de demander le démarrage d'un traitement.
/// </summary>
/// <param name="JobId">Identifiant du traitement</param>
/// <param name="StartRunnerId">Identifiant du démon qui a démarré le traitement</param>
public sealed record StartJobCommand
    (JobId JobId, JobRunnerId StartRunnerId) : IAppCommand<JobResponse>;
