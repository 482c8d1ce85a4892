namespace Lordaren.InfraElevage.Auth.Messaging.Users;

using CBernhardt.Domain.Authorization.StrongIds;
using CBernhardt.Domain.Authentication.DTOs;
using CBernhardt.Messaging.Abstractions;

public sealed record ChangeUserPasswordCommand( UserId Id, ChangePasswordRequest Data ) : IAppCommand;
