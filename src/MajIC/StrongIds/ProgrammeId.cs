/*
 * Typed key for a programme that wraps a non-empty string. Equality and hashing both rest on that
 * string, so two instances with the same text act as one key.
 */
namespace Lordaren.InfraElevage.MajIC.StrongIds;

public sealed class ProgrammeId : IEquatable<ProgrammeId>, GallaTor.Domain.Entities.IEntityKey
{
    /// <summary>
    /// Null and "" throw ArgumentException. A string of only spaces is still accepted, because
    /// string.IsNullOrEmpty does not trim.
    /// </summary>
    public ProgrammeId(string id)
    {
        if (string.IsNullOrEmpty(id))
            throw new ArgumentException("« id » ne peut être une chaine vide.", nameof(id));
        PId = id;
    }

    public string PId { get; private set; }

    /// <summary>
    /// A null on both sides is equal, and a null on one side is not.
    /// </summary>
    public static bool operator ==(ProgrammeId obj1, ProgrammeId obj2)
    {
        if (ReferenceEquals(obj1, obj2))
            return true;

        if (obj1 is null) return false;
        if (obj2 is null) return false;

        return obj1.Equals(obj2);
    }

    public static bool operator !=(ProgrammeId obj1, ProgrammeId obj2)
    {
        return !(obj1 == obj2);
    }

    public bool Equals(ProgrammeId? other)
    {
        if (other is null) return false;

        // String == is ordinal and case-sensitive, so "abc" and "ABC" are different programmes.
        return PId == other.PId;
    }

    public override bool Equals(object? obj) => Equals(obj as ProgrammeId);

    public override int GetHashCode() => PId.GetHashCode();

    /// <summary>
    /// Returns the raw id, so the composite key can embed it directly.
    /// </summary>
    public override string ToString() => PId;
}
