/*
 * Wraps an int key for a job schedule with value equality, so two instances with the same JsId
 * compare equal and share a hash code.
 */
using GallaTor.Domain.Entities;
using GallaTor.Domain.Primitives;

namespace Lordaren.InfraElevage.Process.StrongIds;

/// <summary>
/// Identifiant de la table JobsSchedule.
/// </summary>
public sealed class JobScheduleId
    : IEquatable<JobScheduleId>, IEntityKey
{
    /// <summary>
    /// Only values below zero throw ArgumentException: -1 is rejected, while 7 is stored as JsId 7.
    /// </summary>
    public JobScheduleId(int id)
        => JsId = id < 0
            ? throw new ArgumentException("« id » ne peut pas être inférieur ou égal à 0.", nameof(id))
            : id;

    /// <summary>
    /// Objet de valeur contenant l’identifiant de la table JobsSchedule.
    /// </summary>
    public int JsId { get; private set; }

    /// <summary>
    /// Reference equality covers the both-null case; a single null returns false, so Equals is
    /// never called on a null instance.
    /// </summary>
    public static bool operator ==(JobScheduleId obj1, JobScheduleId obj2)
    {
        if (ReferenceEquals(obj1, obj2))
            return true;
        if (obj1 is null)
            return false;
        if (obj2 is null)
            return false;
        return obj1.Equals(obj2);
    }

    public static bool operator !=(JobScheduleId obj1, JobScheduleId obj2) => !(obj1 == obj2);
    public bool Equals(JobScheduleId? other) => other is not null && JsId == other.JsId;
    public override bool Equals(object? obj) => Equals(obj as JobScheduleId);
    public override int GetHashCode() => JsId.GetHashCode();
    public override string ToString() => JsId.ToString();
}
