using GallaTor.Authorization.DTOs;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Ressources;

/// <summary>
/// Command pour modifier une ressource
/// </summary>
/// <param name="Id">Ressource à modifier</param>
/// <param name="Data">Nouvelle valeur pour la ressource</param>
public sealed record UpdateRessourceCommand(RessourceId Id, RessourceRequest Data) : IAppCommand<RessourceResponse>;
