/*
 * Typed key for a table that holds an int greater than zero. It compares by value, so separate
 * instances with the same number are interchangeable in sets and dictionaries.
 */
namespace Lordaren.InfraElevage.MajIC.StrongIds;

public sealed class TableId : IEquatable<TableId>, GallaTor.Domain.Entities.IEntityKey
{
    /// <summary>
    /// Any id of 0 or less throws. Instructions hold this as their parent table key, and the
    /// mappers unwrap it as TId.
    /// </summary>
    public TableId(int id)
    {
        if (id <= 0)
            throw new ArgumentException("« id » ne peut être inférieur ou égal à 0.", nameof(id));
        TId = id;
    }

    public int TId { get; private set; }

    /// <summary>
    /// Nulls are handled before Equals, so comparing against null never throws.
    /// </summary>
    public static bool operator ==(TableId obj1, TableId obj2)
    {
        if (ReferenceEquals(obj1, obj2))
            return true;

        if (obj1 is null) return false;
        if (obj2 is null) return false;

        return obj1.Equals(obj2);
    }

    public static bool operator !=(TableId obj1, TableId obj2)
    {
        return !(obj1 == obj2);
    }

    public bool Equals(TableId? other)
    {
        if (other is null) return false;

        return TId == other.TId;
    }

    /// <summary>
    /// A non-TableId argument becomes null and yields false.
    /// </summary>
    public override bool Equals(object? obj) => Equals(obj as TableId);

    public override int GetHashCode() => TId.GetHashCode();

    public override string ToString() => TId.ToString();
}
