/*
 * Command pairing a UserId with a ChangePasswordRequest; as a plain IAppCommand it declares no
 * result.
 */
namespace Lordaren.InfraElevage.Auth.Messaging.Users;

using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Domain.Authentication.DTOs;
using GallaTor.Messaging.Abstractions;

public sealed record ChangeUserPasswordCommand( UserId Id, ChangePasswordRequest Data ) : IAppCommand;
