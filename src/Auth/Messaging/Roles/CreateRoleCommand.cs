/*
 * Command message wrapping a RoleRequest, with RoleResponse as its declared result type.
 */
namespace Lordaren.InfraElevage.Auth.Messaging.Roles
{
    using GallaTor.Authorization.DTOs;
    using GallaTor.Messaging.Abstractions;

    public sealed record CreateRoleCommand( RoleRequest Data ) : IAppCommand<RoleResponse>;
}
