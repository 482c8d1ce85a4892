/*
 * Wraps the int key of a job type with value equality; the mapping profiles unwrap it through
 * JtId.
 */
using GallaTor.Domain.Entities;

namespace Lordaren.InfraElevage.Process.StrongIds;

/// <summary>
/// Identifiant de la table JobTypes.
/// </summary>
public sealed class JobTypeId
    : IEquatable<JobTypeId>, IEntityKey
{
    /// <summary>
    /// Negative ids throw ArgumentException; any other int, such as 3, is stored unchanged.
    /// </summary>
    public JobTypeId(int id)
        => JtId = id < 0
            ? throw new ArgumentException("« id » ne peut pas être inférieur ou égal à 0.", nameof(id))
            : id;

    /// <summary>
    /// Objet de valeur contenant l’identifiant de la table JobTypes.
    /// </summary>
    public int JtId { get; private set; }

    public static bool operator ==(JobTypeId obj1, JobTypeId obj2)
    {
        if (ReferenceEquals(obj1, obj2))
            return true;
        if (obj1 is null)
            return false;
        if (obj2 is null)
            return false;
        return obj1.Equals(obj2);
    }

    public static bool operator !=(JobTypeId obj1, JobTypeId obj2) => !(obj1 == obj2);
    public bool Equals(JobTypeId? other) => other is not null && JtId == other.JtId;
    public override bool Equals(object? obj) => Equals(obj as JobTypeId);
    /// <summary>
    /// The hash comes from JtId alone, matching Equals, so equal instances land in the same
    /// dictionary bucket.
    /// </summary>
    public override int GetHashCode() => JtId.GetHashCode();
    public override string ToString() => JtId.ToString();
}
