/*
 * Command message carrying only a RoleId, with no declared result type.
 */
namespace Lordaren.InfraElevage.Auth.Messaging.Roles
{
    using GallaTor.Domain.Authorization.StrongIds;
    using GallaTor.Messaging.Abstractions;

    public sealed record DeleteRoleCommand( RoleId Id ) : IAppCommand;
}
