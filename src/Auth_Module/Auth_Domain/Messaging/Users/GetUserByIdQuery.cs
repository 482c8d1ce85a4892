namespace Lordaren.InfraElevage.Auth.Messaging.Users;

using CBernhardt.Authorization.DTOs;
using CBernhardt.Messaging.Abstractions;
using CBernhardt.Domain.Authorization.StrongIds;

public sealed record GetUserByIdQuery( UserId UserId ) : IAppQuery<UserResponse>;
