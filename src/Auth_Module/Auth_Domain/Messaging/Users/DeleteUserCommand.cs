namespace Lordaren.InfraElevage.Auth.Messaging.Users;

using CBernhardt.Domain.Authorization.StrongIds;
using CBernhardt.Messaging.Abstractions;

public sealed record DeleteUserCommand( UserId UserId ) : IAppCommand;
