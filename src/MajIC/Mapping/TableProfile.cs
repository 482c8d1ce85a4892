using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.Entities;
using GallaTor.Mapping;

namespace Lordaren.InfraElevage.MajIC.Mapping;

/// <inheritdoc />
public sealed class TableProfile : MappingProfile<Table, TableResponse>
{
    /// <inheritdoc />
    public TableProfile() : base(ProfileMode.Bidirectional) { }

    /// <inheritdoc />
    protected override TableResponse InternalMap(Table src)
        => new(
            src.Id.TId,
            src.ElementId.EId,
            src.TitreTable,
            src.ProcedureDebut,
            src.ProcedureChargement,
            src.ConditionsEffacement,
            src.NomTableLocale,
            src.ProcedureFin,
            src.DateMaj,
            src.NombreEnregistrements,
            src.TempsExecution,
            (byte?)src.ModeEffacement,
            src.BDLocale,
            src.UserCreation.UsrId,
            src.DateCreation,
            src.UserModification.UsrId,
            src.DateModification);

    /// <inheritdoc />
    protected override Table InternalMapBack(TableResponse src)
        => BuildEntity<StrongIds.TableId, Table>(src);
}

/// <inheritdoc />
public sealed class TableProfileCrRq : MappingProfile<Table, TableCreateRequest>
{
    /// <inheritdoc />
    public TableProfileCrRq() : base(ProfileMode.Forward) { }

    /// <inheritdoc />
    protected override TableCreateRequest InternalMap(Table src)
        => new(
            src.ElementId.EId,
            src.TitreTable,
            src.ProcedureDebut,
            src.ProcedureChargement,
            src.ConditionsEffacement,
            src.NomTableLocale,
            src.ProcedureFin,
            (byte?)src.ModeEffacement,
            src.BDLocale);

    /// <inheritdoc />
    protected override Table InternalMapBack(TableCreateRequest src) => throw new NotSupportedException();
}

/// <inheritdoc />
public sealed class TableProfileUpRq : MappingProfile<Table, TableUpdateRequest>
{
    /// <inheritdoc />
    public TableProfileUpRq() : base(ProfileMode.Forward) { }

    /// <inheritdoc />
    protected override TableUpdateRequest InternalMap(Table src)
        => new(
            src.TitreTable,
            src.ProcedureDebut,
            src.ProcedureChargement,
            src.ConditionsEffacement,
            src.NomTableLocale,
            src.ProcedureFin,
            src.DateMaj,
            src.NombreEnregistrements,
            src.TempsExecution,
            (byte?)src.ModeEffacement,
            src.BDLocale);

    /// <inheritdoc />
    protected override Table InternalMapBack(TableUpdateRequest src) => throw new NotSupportedException();
}
