namespace Lordaren.InfraElevage.Auth.Messaging.Roles
{
    using CBernhardt.Domain.Authorization.StrongIds;
    using CBernhardt.Messaging.Abstractions;

    public sealed record DeleteRoleCommand( RoleId Id ) : IAppCommand;
}
