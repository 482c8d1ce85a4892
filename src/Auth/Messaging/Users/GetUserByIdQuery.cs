/*
 * Query keyed by a single UserId, whose declared result is one UserResponse.
 */
namespace Lordaren.InfraElevage.Auth.Messaging.Users;

using GallaTor.Authorization.DTOs;
using GallaTor.Messaging.Abstractions;
using GallaTor.Domain.Authorization.StrongIds;

public sealed record GetUserByIdQuery( UserId UserId ) : IAppQuery<UserResponse>;
