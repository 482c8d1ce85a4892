// Stand-in for the GallaTor framework, written from this code's calls: entities rebuilt from a database row.
using GallaTor.Domain.Authorization.StrongIds;

namespace GallaTor.Domain.Entities;

/// <summary>
/// Marque un identifiant fort d'entité.
/// </summary>
public interface IEntityKey;

/// <summary>
/// Entité identifiée par <typeparamref name="TId"/>.
/// </summary>
public abstract class Entity<TId, TSelf>
    where TId : IEntityKey
    where TSelf : Entity<TId, TSelf>
{
    protected Entity()
    {
    }

    protected Entity(TId id) => Id = id;

    public TId Id { get; private set; } = default!;

    /// <summary>
    /// Alimente l'entité depuis une ligne de la base de données.
    /// </summary>
    protected void LoadFromDb(dynamic model)
    {
        object row = model;
        Id = PopulateFromDb(row, row.GetType().Name);
    }

    /// <summary>
    /// Lit les valeurs de la ligne <paramref name="poco"/> et renvoie l'identifiant de l'entité.
    /// </summary>
    protected abstract TId PopulateFromDb(dynamic poco, string typeName);
}

/// <summary>
/// Entité qui garde l'utilisateur et la date de sa création et de sa dernière modification.
/// </summary>
public abstract class EntityUserTracking<TId, TSelf> : Entity<TId, TSelf>
    where TId : IEntityKey
    where TSelf : EntityUserTracking<TId, TSelf>
{
    protected EntityUserTracking()
    {
    }

    protected EntityUserTracking(TId id) : base(id)
    {
    }

    public UserId UserCreation { get; private set; } = default!;

    public DateTime DateCreation { get; private set; }

    public UserId UserModification { get; private set; } = default!;

    public DateTime DateModification { get; private set; }

    /// <summary>
    /// Lit le suivi utilisateur de la ligne : UCre, DCre, UMaj et DMaj.
    /// </summary>
    protected void PopulateUserTrackingFromDb(dynamic poco)
    {
        UserCreation = new UserId(poco.UCre);
        DateCreation = poco.DCre;
        UserModification = new UserId(poco.UMaj);
        DateModification = poco.DMaj;
    }
}
