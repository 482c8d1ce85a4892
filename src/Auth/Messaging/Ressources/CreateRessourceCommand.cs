using GallaTor.Authorization.DTOs;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Ressources;

/// <summary>
/// Command pour créer une ressource
/// </summary>
/// <param name="Data">Ressource à créer</param>
public sealed record CreateRessourceCommand(RessourceRequest Data) : IAppCommand<RessourceResponse>;
