/*
 * Command that pairs app version registration request data with a UserId and is typed to return an
 * AppVersionResponse.
 */
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Domain.Update.DTOs;
using GallaTor.Messaging.Abstractions;
using JetBrains.Annotations;

namespace Lordaren.InfraElevage.Update.Messaging.AppVersions;

[PublicAPI]
public sealed record RegisterAppVersionCommand(AppVersionRegisterRequest Data, UserId UserId)
	: IAppCommand<AppVersionResponse>;
