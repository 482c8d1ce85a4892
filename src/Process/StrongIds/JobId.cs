/*
 * Wraps a non-empty Guid as the key of a job, compared by value: two JobId instances holding the
 * same Guid are equal under Equals and == and give the same hash code.
 */
using GallaTor.Domain.Entities;

namespace Lordaren.InfraElevage.Process.StrongIds;

/// <summary>
/// Identifiant de la table « Travail ».
/// </summary>
public sealed class JobId
    : IEquatable<JobId>, IEntityKey
{
    /// <summary>
    /// Guid.Empty throws ArgumentException, so every constructed instance holds a non-empty JId.
    /// </summary>
    public JobId(Guid id)
        => JId = id == Guid.Empty
            ? throw new ArgumentException("« id » ne peut un Guid vide.", nameof(id))
            : id;

    /// <summary>
    /// Identifiant de la table « Travail ».
    /// </summary>
    public Guid JId { get; private set; }

    /// <summary>
    /// Two nulls are equal through ReferenceEquals; exactly one null gives false before Equals is
    /// called.
    /// </summary>
    public static bool operator ==(JobId obj1, JobId obj2)
    {
        if (ReferenceEquals(obj1, obj2))
            return true;
        if (obj1 is null)
            return false;
        if (obj2 is null)
            return false;
        return obj1.Equals(obj2);
    }

    public static bool operator !=(JobId obj1, JobId obj2) => !(obj1 == obj2);
    public bool Equals(JobId? other) => other is not null && JId == other.JId;
    public override bool Equals(object? obj) => Equals(obj as JobId);
    public override int GetHashCode() => JId.GetHashCode();
    public override string ToString() => JId.ToString();
}
