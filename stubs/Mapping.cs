// Stand-in for the GallaTor framework, written from this code's calls: one mapping profile between an entity and a DTO.
using System.Reflection;
using GallaTor.Domain.Entities;

namespace GallaTor.Mapping;

/// <summary>
/// Sens dans lesquels un profil sait mapper.
/// </summary>
public enum ProfileMode
{
    Bidirectional,
    Forward,
    MapOnly,
    BackOnly,
    Full
}

/// <summary>
/// Profil de mapping de <typeparamref name="TSource"/> vers <typeparamref name="TDestination"/> et retour.
/// </summary>
public abstract class MappingProfile<TSource, TDestination>
{
    protected MappingProfile(ProfileMode mode) => Mode = mode;

    public ProfileMode Mode { get; }

    public TDestination Map(TSource src) => InternalMap(src);

    public TSource MapBack(TDestination src) => InternalMapBack(src);

    protected abstract TDestination InternalMap(TSource src);

    protected abstract TSource InternalMapBack(TDestination src);

    /// <summary>
    /// Construit l'entité par son constructeur privé (dynamic model), <paramref name="src"/> tenant lieu de ligne de la base.
    /// </summary>
    protected static TEntity BuildEntity<TId, TEntity>(object src)
        where TId : IEntityKey
        where TEntity : Entity<TId, TEntity>
    {
        ConstructorInfo constructor = typeof(TEntity).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, [typeof(object)])!;
        return (TEntity)constructor.Invoke(BindingFlags.DoNotWrapExceptions, null, [src], null);
    }
}
