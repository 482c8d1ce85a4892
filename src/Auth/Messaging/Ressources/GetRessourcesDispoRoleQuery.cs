using GallaTor.Authorization.DTOs;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Ressources;

/// <summary>
/// Query pour récupérer la liste des ressources disponibles pour un rôle
/// </summary>
/// <param name="RoleId">Rôle</param>
public sealed record GetRessourcesDispoRoleQuery(RoleId RoleId) : IAppQuery<IReadOnlyCollection<RessourceResponse>>;
