/*
 * Command that pairs a PermissionId with an UpdatePermissionRequest and is typed to return the
 * resulting PermissionResponse.
 */
using GallaTor.Authorization.DTOs;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Permissions;

public sealed record UpdatePermissionCommand(PermissionId Id, UpdatePermissionRequest Data) : IAppCommand<PermissionResponse>;
