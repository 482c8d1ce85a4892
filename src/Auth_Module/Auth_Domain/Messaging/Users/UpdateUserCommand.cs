namespace Lordaren.InfraElevage.Auth.Messaging.Users
{
    using CBernhardt.Authorization.DTOs;
    using CBernhardt.Domain.Authorization.StrongIds;
    using CBernhardt.Messaging.Abstractions;

    public sealed record UpdateUserCommand( UserId Id, UpdateUserRequest Data ) : IAppCommand<UserResponse>;
}
