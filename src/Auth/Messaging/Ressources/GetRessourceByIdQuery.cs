using GallaTor.Authorization.DTOs;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Ressources;

/// <summary>
/// Query pour récupérer une ressource par identifiant
/// </summary>
/// <param name="Id">Identifiant de la ressource à récupérer</param>
public sealed record GetRessourceByIdQuery(RessourceId Id) : IAppQuery<RessourceResponse>;
