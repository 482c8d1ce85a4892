/*
 * Query for applications as a read-only collection; IsRelease is nullable and may be left unset.
 */
using GallaTor.Authorization.DTOs;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Update.Messaging;

public sealed record AvailableAppsQuery(bool? IsRelease) : IAppQuery<IReadOnlyCollection<ApplicationResponse>>;
