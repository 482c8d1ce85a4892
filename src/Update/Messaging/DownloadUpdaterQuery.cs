/*
 * Parameterless query for the updater download, so every instance compares equal as a record.
 */
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Update.Messaging;

public sealed record DownloadUpdaterQuery : IAppQuery;
