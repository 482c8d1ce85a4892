using GallaTor.Authorization.DTOs;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Permissions;

/// <summary>
/// Query pour récupérer une permission par identifiant
/// </summary>
/// <param name="Id">Identifiant de la permission à récupérer</param>
public sealed record GetPermissionByIdQuery(PermissionId Id) : IAppQuery<PermissionResponse>;
