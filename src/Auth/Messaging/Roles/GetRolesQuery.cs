using GallaTor.Authorization.DTOs;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Roles;

/// <summary>
/// Query pour récupérer la liste des rôles
/// </summary>
public sealed record GetRolesQuery(int? ApplicationId) : IAppQuery<IReadOnlyCollection<RoleResponse>>;
