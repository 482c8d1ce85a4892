/*
 * Builds the domain errors for application files and application versions. Codes take the form
 * "<full entity type name>:<Reason>", using the GallaTor entity types. Not-found and missing-file
 * cases carry HTTP 404, while the state conflicts use CreateAppError's default status. Storage
 * errors embed the full path from IFileInfo, and version errors embed the application code, its id
 * and the version string.
 */
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Domain.Primitives;
using GallaTor.Domain.Update.Entities;
using GallaTor.Domain.Update.StrongIds;
using Lordaren.Authentication.Entities;
using System.IO.Abstractions;
using System.Net;

namespace Lordaren.InfraElevage.Update.Errors;

public static class UpdateErrors
{
    public static class AppFile
    {
        /// <summary>
        /// The GallaTor type is fully qualified because a bare AppFile here would name this nested
        /// class.
        /// </summary>
        private static readonly string _prefix = typeof(GallaTor.Domain.Update.Entities.AppFile).FullName;

        public static Error NotFound(AppFileId appFileId)
            => Error.CreateAppError($"{_prefix}:NotFound", $"Le fichier d'application identifié '{appFileId}' n'a pas été trouvé.", HttpStatusCode.NotFound);

        /// <summary>
        /// Reports the storage path that was checked, so the record exists but its file on disk
        /// does not.
        /// </summary>
        public static Error FileMissing(AppFileId appFileId, IFileInfo fileInfo)
            => Error.CreateAppError($"{_prefix}:FileMissing", $"Impossible de trouver dans le stockage le fichier '{fileInfo.FullName}' lié au fichier d'application identifié '{appFileId}'.", HttpStatusCode.NotFound);

        /// <summary>
        /// Takes no identifier: the updater program is a single file located by path only.
        /// </summary>
        public static Error UpdaterMissing(IFileInfo fileInfo)
            => Error.CreateAppError($"{_prefix}:UpdaterMissing", $"Impossible de trouver dans le stockage le fichier '{fileInfo.FullName}' correspondant au programme de mise à jour des applications.", HttpStatusCode.NotFound);
    }

    public static class AppVersion
    {
        private static readonly string _prefix = typeof(GallaTor.Domain.Update.Entities.AppVersion).FullName;

        public static Error NotFound(AppVersionId appVersionId)
            => Error.CreateAppError($"{_prefix}:NotFound", $"La version d'application identifié '{appVersionId}' n'a pas été trouvé.", HttpStatusCode.NotFound);

        /// <summary>
        /// The releaseOnly flag selects both the code and the message. For example, true yields
        /// ":NoReleaseVersionFound", and false yields ":NoVersionFound". It matches the flag passed
        /// to GetLatestByAppIdAsync.
        /// </summary>
        public static Error NoVersionFound(ApplicationId applicationId, bool releaseOnly)
            => releaseOnly
                ? Error.CreateAppError($"{_prefix}:NoReleaseVersionFound", $"Aucune version de type 'Release' n'a été trouvée pour l'application '{applicationId}'.", HttpStatusCode.NotFound)
                : Error.CreateAppError($"{_prefix}:NoVersionFound", $"Aucune version n'a été trouvée pour l'application '{applicationId}'.", HttpStatusCode.NotFound);

        /// <summary>
        /// Takes the application code string rather than an ApplicationId, for duplicate checks
        /// made before an id is at hand.
        /// </summary>
        public static Error AlreadyReferenced(string applicationCode, string version)
            => Error.CreateAppError($"{_prefix}:AlreadyReferenced", $"Pour l'application identifiée '{applicationCode}', une version '{version}' est déjà référencée.");

        /// <summary>
        /// Embeds both the application code and its id, and signals that no storage folder matched
        /// the version string.
        /// </summary>
        public static Error NoMatchingFolder(Application application, string version)
            => Error.CreateAppError($"{_prefix}:NoMatchingFolder", $"Pour l'application identifiée '{application.Code} (id: {application.Id})', aucun dossier de stockage de la version '{version}' n'a été trouvé.");

        /// <summary>
        /// The folder exists but holds no file to register for the version.
        /// </summary>
        public static Error EmptyFolder(Application application, string version)
            => Error.CreateAppError($"{_prefix}:EmptyFolder", $"Pour l'application identifiée '{application.Code} (id: {application.Id})', le dossier de stockage de la version '{version}' ne contient aucun fichier.");

        /// <summary>
        /// Paired with IsAlreadyUnavailable to reject a toggle of availability to the state already
        /// set.
        /// </summary>
        public static Error IsAlreadyAvailable(AppVersionId id)
            => Error.CreateAppError($"{_prefix}:IsAlreadyAvailable", $"La version d'application identifiée '{id}' est déjà disponible.");

        public static Error IsAlreadyUnavailable(AppVersionId id)
            => Error.CreateAppError($"{_prefix}:IsAlreadyUnavailable", $"La version d'application identifiée '{id}' est déjà indisponible.");
    }
}
