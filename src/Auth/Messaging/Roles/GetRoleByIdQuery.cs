using GallaTor.Authorization.DTOs;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Roles;

/// <summary>
/// Query pour récupérer un rôle par identifiant
/// </summary>
/// <param name="Id">Identifiant du rôle à récupérer</param>
public sealed record GetRoleByIdQuery(RoleId Id) : IAppQuery<RoleResponse>;
