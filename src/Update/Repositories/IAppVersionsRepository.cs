/*
 * Repository contract for application versions: user-tracked CRUD, Dapper transactions, lookup by
 * application and version string, latest version, and files.
 */
using GallaTor.Data;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Domain.Repositories;
using GallaTor.Domain.Update.Entities;
using GallaTor.Domain.Update.StrongIds;

namespace Lordaren.InfraElevage.Update.Repositories;

public interface IAppVersionsRepository
    : IDataCrudOperationsWithUser<AppVersion, AppVersionId>
    , IDapperDbTransaction
{
    /// <summary>
    /// Declared non-nullable, unlike GetLatestByAppIdAsync.
    /// </summary>
    Task<AppVersion> GetByAppAndVersionAsync(ApplicationId applicationId, string version, CancellationToken cancellationToken);

    /// <summary>
    /// Null when no version matches; callers can then return NoVersionFound with the same
    /// releaseOnly value.
    /// </summary>
    Task<AppVersion?> GetLatestByAppIdAsync(ApplicationId applicationId, bool releaseOnly, CancellationToken cancellationToken);

    /// <summary>
    /// Returns the files registered for the given version.
    /// </summary>
    Task<IReadOnlyCollection<AppFile>> GetFilesAsync(AppVersionId id, CancellationToken cancellationToken);
}
