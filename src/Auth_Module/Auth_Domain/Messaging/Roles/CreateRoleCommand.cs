namespace Lordaren.InfraElevage.Auth.Messaging.Roles
{
    using CBernhardt.Authorization.DTOs;
    using CBernhardt.Messaging.Abstractions;

    public sealed record CreateRoleCommand( RoleRequest Data ) : IAppCommand<RoleResponse>;
}
