/*
 * Query keyed by a plain int Id, not a strong id, typed to return a read-only collection of
 * PermissionResponse.
 */
using GallaTor.Authorization.DTOs;
using GallaTor.Messaging.Abstractions;
using System.Collections.Generic;

namespace Lordaren.InfraElevage.Auth.Messaging.Permissions;

public sealed record GetPermissionsFromRessourceQuery(int Id) : IAppQuery<IReadOnlyCollection<PermissionResponse>>;
