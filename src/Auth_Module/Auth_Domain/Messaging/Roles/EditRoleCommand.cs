namespace Lordaren.InfraElevage.Auth.Messaging.Roles
{
    using CBernhardt.Domain.Authorization.StrongIds;
    using CBernhardt.Messaging.Abstractions;
    using CBernhardt.Authorization.DTOs;

    public sealed record EditRoleCommand( RoleId Id, RoleRequest Data ) : IAppCommand<RoleResponse>;
}
