/*
 * Composite key that pairs a ProgrammeId with an ElementId. Two keys are equal only when both
 * parts match by value, and the hash is built from both parts so it agrees with that equality.
 */
namespace Lordaren.InfraElevage.MajIC.StrongIds;

public sealed class ProgElementId : IEquatable<ProgElementId>, GallaTor.Domain.Entities.IEntityKey
{
    /// <summary>
    /// Both parts are required. A null for either one throws ArgumentNullException, so later code
    /// can read ProgId.PId and ElemId.EId without null checks.
    /// </summary>
    public ProgElementId(ProgrammeId progId, ElementId elemId)
    {
        ArgumentNullException.ThrowIfNull(progId);
        ArgumentNullException.ThrowIfNull(elemId);
        
        ProgId = progId;
        ElemId = elemId;
    }

    public ProgrammeId ProgId { get; private set; }

    public ElementId ElemId { get; private set; }

    public static bool operator ==(ProgElementId obj1, ProgElementId obj2)
    {
        if (ReferenceEquals(obj1, obj2))
            return true;

        if (obj1 is null) return false;
        if (obj2 is null) return false;

        return obj1.Equals(obj2);
    }

    public static bool operator !=(ProgElementId obj1, ProgElementId obj2)
    {
        return !(obj1 == obj2);
    }

    public bool Equals(ProgElementId? other)
    {
        if (other is null) return false;

        // Uses the parts' own == operators, which compare the wrapped values rather than
        // references.
        if (ProgId != other.ProgId) return false;
        if (ElemId != other.ElemId) return false;

        return true;
    }

    public override bool Equals(object? obj) => Equals(obj as ProgElementId);

    /// <summary>
    /// Combines the parts' hash codes, which come from PId and EId. Equal composite keys therefore
    /// hash alike.
    /// </summary>
    public override int GetHashCode() => HashCode.Combine(ProgId, ElemId);
    /// <summary>
    /// For example, a programme "ABC" and element 42 give "ABC:42".
    /// </summary>
    public override string ToString() => $"{ProgId.PId}:{ElemId.EId}";
}
