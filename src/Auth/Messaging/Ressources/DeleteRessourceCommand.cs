using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Ressources;

/// <summary>
/// Command pour supprimer une ressource
/// </summary>
/// <param name="Id">Ressource à supprimer</param>
public sealed record DeleteRessourceCommand(RessourceId Id) : IAppCommand;
