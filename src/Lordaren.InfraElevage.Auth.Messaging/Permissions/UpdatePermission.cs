using CBernhardt.Authorization.DTOs;
using CBernhardt.Domain.Authorization.StrongIds;
using CBernhardt.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Permissions;

public sealed record UpdatePermissionCommand(PermissionId Id, UpdatePermissionRequest Data) : IAppCommand<PermissionResponse>;
