namespace Lordaren.InfraElevage.Auth.Messaging.Users;

using CBernhardt.Authorization.DTOs;
using CBernhardt.Messaging.Abstractions;

public sealed record CreateUserCommand( CreateUserRequest Data ) : IAppCommand<UserResponse>;
