/*
 * Wraps a non-empty Guid identifying a job runner, with value equality; unlike JobId,
 * JobScheduleId and JobTypeId it does not implement IEntityKey.
 */
namespace Lordaren.InfraElevage.Process.StrongIds;

/// <summary>
/// Identifiant de la table « JobsRunner ».
/// </summary>
public sealed class JobRunnerId : IEquatable<JobRunnerId>
{
    /// <summary>
    /// Guid.Empty throws ArgumentException: new JobRunnerId(Guid.Empty) fails, while any other Guid
    /// is stored in Id.
    /// </summary>
    public JobRunnerId(Guid id)
        => Id = id == Guid.Empty
            ? throw new ArgumentException("« id » ne peut un Guid vide.", nameof(id))
            : id;

    public Guid Id { get; private set; }

    /// <summary>
    /// Both operands null compare equal; a single null compares unequal without calling Equals.
    /// </summary>
    public static bool operator ==(JobRunnerId obj1, JobRunnerId obj2)
    {
        if (ReferenceEquals(obj1, obj2))
            return true;
        if (obj1 is null)
            return false;
        if (obj2 is null)
            return false;
        return obj1.Equals(obj2);
    }

    public static bool operator !=(JobRunnerId obj1, JobRunnerId obj2) => !(obj1 == obj2);
    public bool Equals(JobRunnerId? other) => other is not null && Id == other.Id;
    public override bool Equals(object? obj) => Equals(obj as JobRunnerId);
    public override int GetHashCode() => Id.GetHashCode();
    public override string? ToString() => Id == Guid.Empty ? null : Id.ToString();
}
