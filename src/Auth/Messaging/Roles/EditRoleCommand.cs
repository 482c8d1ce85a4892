/*
 * Command pairing a RoleId with a RoleRequest, with RoleResponse as its declared result type.
 */
namespace Lordaren.InfraElevage.Auth.Messaging.Roles
{
    using GallaTor.Domain.Authorization.StrongIds;
    using GallaTor.Messaging.Abstractions;
    using GallaTor.Authorization.DTOs;

    public sealed record EditRoleCommand( RoleId Id, RoleRequest Data ) : IAppCommand<RoleResponse>;
}
