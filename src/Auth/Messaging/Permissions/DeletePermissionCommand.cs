using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Permissions;

/// <summary>
/// Command pour fermer une permission
/// </summary>
/// <param name="Id">Permission à fermer</param>
public sealed record DeletePermissionCommand(PermissionId Id) : IAppCommand;
