/*
 * Command wrapping a CreateUserRequest, with UserResponse as its declared result type.
 */
namespace Lordaren.InfraElevage.Auth.Messaging.Users;

using GallaTor.Authorization.DTOs;
using GallaTor.Messaging.Abstractions;

public sealed record CreateUserCommand( CreateUserRequest Data ) : IAppCommand<UserResponse>;
