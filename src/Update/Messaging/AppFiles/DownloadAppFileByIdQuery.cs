/*
 * Query for one app file by its identifier; its interface declares no typed result.
 */
using GallaTor.Domain.Update.StrongIds;
using GallaTor.Messaging.Abstractions;
using JetBrains.Annotations;

namespace Lordaren.InfraElevage.Update.Messaging.AppFiles;

[PublicAPI]
public sealed record DownloadAppFileByIdQuery(AppFileId Id) : IAppQuery;
