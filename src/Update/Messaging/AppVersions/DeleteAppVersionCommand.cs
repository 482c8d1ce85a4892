/*
 * Command record that carries only the identifier of the app version to delete.
 */
using GallaTor.Domain.Update.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Update.Messaging.AppVersions;

public sealed record DeleteAppVersionCommand(AppVersionId Id) : IAppCommand;
