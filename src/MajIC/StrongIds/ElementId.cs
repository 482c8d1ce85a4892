/*
 * Typed key for an element that wraps a strictly positive int. Two ElementId instances are equal
 * when their values match, so separate instances act as the same key.
 */
namespace Lordaren.InfraElevage.MajIC.StrongIds;

public sealed class ElementId : IEquatable<ElementId>, GallaTor.Domain.Entities.IEntityKey
{
    /// <summary>
    /// Zero and negative ids are rejected at construction. For example, new ElementId(0) throws
    /// ArgumentException, so every instance holds at least 1.
    /// </summary>
    public ElementId(int id)
    {
        if (id <= 0)
            throw new ArgumentException("« id » ne peut être inférieur ou égal à 0.", nameof(id));
        EId = id;
    }

    public int EId { get; private set; }

    /// <summary>
    /// Two nulls compare equal through ReferenceEquals, and exactly one null gives false, so no
    /// null is ever dereferenced.
    /// </summary>
    public static bool operator ==(ElementId obj1, ElementId obj2)
    {
        if (ReferenceEquals(obj1, obj2))
            return true;

        if (obj1 is null) return false;
        if (obj2 is null) return false;

        return obj1.Equals(obj2);
    }

    public static bool operator !=(ElementId obj1, ElementId obj2)
    {
        return !(obj1 == obj2);
    }

    public bool Equals(ElementId? other)
    {
        if (other is null) return false;

        return EId == other.EId;
    }

    /// <summary>
    /// An object of any other type becomes null through the as cast and so compares unequal.
    /// </summary>
    public override bool Equals(object? obj) => Equals(obj as ElementId);

    public override int GetHashCode() => EId.GetHashCode();

    public override string ToString() => EId.ToString();
}
