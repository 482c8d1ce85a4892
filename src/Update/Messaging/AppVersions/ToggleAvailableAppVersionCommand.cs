/*
 * Command carrying an app version id, a target Active value rather than a flip, and a UserId,
 * typed to return an AppVersionResponse.
 */
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Domain.Update.DTOs;
using GallaTor.Domain.Update.StrongIds;
using GallaTor.Messaging.Abstractions;
using JetBrains.Annotations;

namespace Lordaren.InfraElevage.Update.Messaging.AppVersions;

[PublicAPI]
public sealed record ToggleAvailableAppVersionCommand(AppVersionId Id, bool Active, UserId UserId)
	: IAppCommand<AppVersionResponse>;
