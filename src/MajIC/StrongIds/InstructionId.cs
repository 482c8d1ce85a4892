/*
 * Typed key for an instruction. It wraps an int that must be above zero and compares by value, so
 * two instances built from 7 are equal and share a hash code.
 */
namespace Lordaren.InfraElevage.MajIC.StrongIds;

public sealed class InstructionId : IEquatable<InstructionId>, GallaTor.Domain.Entities.IEntityKey
{
    /// <summary>
    /// Rejects id 0 and negative ids with ArgumentException, so IId is always 1 or more.
    /// </summary>
    public InstructionId(int id)
    {
        if (id <= 0)
            throw new ArgumentException("« id » ne peut être inférieur ou égal à 0.", nameof(id));
        IId = id;
    }

    public int IId { get; private set; }

    /// <summary>
    /// Handles null on either side before calling Equals: null == null is true, and null == x is
    /// false.
    /// </summary>
    public static bool operator ==(InstructionId obj1, InstructionId obj2)
    {
        if (ReferenceEquals(obj1, obj2))
            return true;

        if (obj1 is null) return false;
        if (obj2 is null) return false;

        return obj1.Equals(obj2);
    }

    public static bool operator !=(InstructionId obj1, InstructionId obj2)
    {
        return !(obj1 == obj2);
    }

    public bool Equals(InstructionId? other)
    {
        if (other is null) return false;

        return IId == other.IId;
    }

    public override bool Equals(object? obj) => Equals(obj as InstructionId);

    /// <summary>
    /// The hash comes from IId alone, the same field Equals compares, so equal keys land in the
    /// same dictionary bucket.
    /// </summary>
    public override int GetHashCode() => IId.GetHashCode();

    public override string ToString() => IId.ToString();
}
