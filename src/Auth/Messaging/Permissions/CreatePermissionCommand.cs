using GallaTor.Authorization.DTOs;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Permissions;

/// <summary>
/// Command pour créer une permission
/// </summary>
/// <param name="Data">Permission à créer <see cref="CreatePermissionRequest"/></param>
public sealed record CreatePermissionCommand(CreatePermissionRequest Data) : IAppCommand<PermissionResponse>;
