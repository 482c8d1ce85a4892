namespace Lordaren.InfraElevage.Auth.Messaging.Users;

using CBernhardt.Authorization.DTOs;
using CBernhardt.Messaging.Abstractions;
using CBernhardt.Domain.Authorization.StrongIds;

public sealed record EnableUserCommand( UserId Id, bool Enable ) : IAppCommand<UserResponse>;
