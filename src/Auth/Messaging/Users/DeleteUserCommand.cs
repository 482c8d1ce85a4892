/*
 * Command carrying only a UserId, with no declared result; its property is named UserId, not Id.
 */
namespace Lordaren.InfraElevage.Auth.Messaging.Users;

using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

public sealed record DeleteUserCommand( UserId UserId ) : IAppCommand;
