/*
 * Command pairing a UserId with an UpdateUserRequest, with UserResponse as its declared result
 * type.
 */
namespace Lordaren.InfraElevage.Auth.Messaging.Users
{
    using GallaTor.Authorization.DTOs;
    using GallaTor.Domain.Authorization.StrongIds;
    using GallaTor.Messaging.Abstractions;

    public sealed record UpdateUserCommand( UserId Id, UpdateUserRequest Data ) : IAppCommand<UserResponse>;
}
