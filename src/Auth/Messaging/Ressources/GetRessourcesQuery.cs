using GallaTor.Authorization.DTOs;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Ressources;

/// <summary>
/// Query pour récupérer la liste des ressources
/// </summary>
public sealed record GetRessourcesQuery(int? ApplicationId) : IAppQuery<IReadOnlyCollection<RessourceResponse>>;
