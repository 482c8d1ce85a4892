/*
 * Builds the domain errors for the process module's jobs, schedules, job types and job type info.
 * Each nested class derives its code prefix from the entity's full type name and produces codes
 * "<prefix>:<Reason>". Only the NotFound variants pass HttpStatusCode.NotFound; the other errors
 * use CreateAppError's default status. Messages are in French and embed the identifier.
 */
using GallaTor.Domain.Primitives;
using Lordaren.InfraElevage.Process.Entities;
using Lordaren.InfraElevage.Process.StrongIds;
using System.Net;

namespace Lordaren.InfraElevage.Process.Errors;

public static class ProcessErrors
{
    public static class Job
    {
        /// <summary>
        /// The entity type is fully qualified because a bare Job inside this nested class would
        /// refer to the nested class itself.
        /// </summary>
        private static readonly string _prefix = typeof(Lordaren.InfraElevage.Process.Entities.Job).FullName;

        public static Error NotFound(JobId jobId)
            => Error.CreateAppError($"{_prefix}:NotFound", $"Le job identifié '{jobId}' n'a pas été trouvé.", HttpStatusCode.NotFound);

        /// <summary>
        /// Used when an operation expects the job to have been marked as started.
        /// </summary>
        public static Error NotStarted(JobId jobId)
            => Error.CreateAppError($"{_prefix}:NotStarted", $"Le traitement du job identifié '{jobId}' n'a été signalé comme démarré.");

        /// <summary>
        /// The timestamp is converted to the server's local time zone before formatting.
        /// </summary>
        public static Error AlreadyStarted(JobId jobId, DateTimeOffset startTime)
        {
            DateTimeOffset date = startTime.ToLocalTime();
            // "d" and "T" are the current culture's short date and long time patterns, so the
            // wording depends on the thread culture.
            return Error.CreateAppError($"{_prefix}:AlreadyStarted", $"Le traitement du job identifié '{jobId}' a déjà démarré le {date:d} à {date:T}.");
        }

        /// <summary>
        /// Same local-time conversion and formatting as AlreadyStarted, applied to the end time.
        /// </summary>
        public static Error AlreadyFinished(JobId jobId, DateTimeOffset endTime)
        {
            DateTimeOffset date = endTime.ToLocalTime();
            return Error.CreateAppError($"{_prefix}:AlreadyFinished", $"Le traitement du job identifié '{jobId}' s'est déjà terminé le {date:d} à {date:T}.");
        }
    }

    public static class JobSchedule
    {
        private static readonly string _prefix = typeof(Lordaren.InfraElevage.Process.Entities.JobSchedule).FullName;

        public static Error NotFound(JobScheduleId id)
            => Error.CreateAppError($"{_prefix}:NotFound", $"La programmation de job identifiée '{id}' n'a pas été trouvée.", HttpStatusCode.NotFound);

        /// <summary>
        /// Paired with IsAlreadyInactive so that toggling a schedule to its current state is
        /// reported rather than ignored.
        /// </summary>
        public static Error IsAlreadyActive(JobScheduleId id)
            => Error.CreateAppError($"{_prefix}:IsAlreadyActive", $"La programmation de job identifiée '{id}' est déjà active.");

        public static Error IsAlreadyInactive(JobScheduleId id)
            => Error.CreateAppError($"{_prefix}:IsAlreadyInactive", $"La programmation de job identifiée '{id}' est déjà inactive.");
    }

    public static class JobType
    {
        private static readonly string _prefix = typeof(Lordaren.InfraElevage.Process.Entities.JobType).FullName;

        public static Error NotFound(JobTypeId id)
            => Error.CreateAppError($"{_prefix}:NotFound", $"Le type de job identifié '{id}' n'a pas été trouvé.", HttpStatusCode.NotFound);

        /// <summary>
        /// Unlike the other messages, this one prints the JtId component rather than the whole
        /// identifier. It is the counterpart of IJobTypesRepository.IsUsedAsync returning true.
        /// </summary>
        public static Error IsUsedCantDelete(JobTypeId id)
            => Error.CreateAppError($"{_prefix}:IsUsedCantDelete", $"Le type de job '{id.JtId}' ne peut pas être supprimé car il est référencé par d'autres éléments.");
    }

    public static class JobTypeInfo
    {
        private static readonly string _prefix = typeof(Lordaren.InfraElevage.Process.Entities.JobTypeInfo).FullName;

        /// <summary>
        /// Keyed by JobTypeId, since job type info is looked up per job type.
        /// </summary>
        public static Error NotFound(JobTypeId id)
            => Error.CreateAppError($"{_prefix}:NotFound", $"L'information relatives au contexte courant du type de job identifié '{id}' n'a pas été trouvé.", HttpStatusCode.NotFound);
    }
}
