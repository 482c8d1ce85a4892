using GallaTor.Mapping;
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.Entities;

namespace Lordaren.InfraElevage.MajIC.Mapping;

/// <inheritdoc />
public sealed class ProgrammeProfile : MappingProfile<Programme, ProgrammeResponse>
{
    /// <inheritdoc />
    public ProgrammeProfile() : base(ProfileMode.Bidirectional) { }

    /// <inheritdoc />
    protected override ProgrammeResponse InternalMap(Programme src)
        => new(
            src.Id.PId,
            src.Description,
            src.UserCreation.UsrId,
            src.DateCreation,
            src.UserModification.UsrId,
            src.DateModification);

    /// <inheritdoc />
    protected override Programme InternalMapBack(ProgrammeResponse src)
        => BuildEntity<StrongIds.ProgrammeId, Programme>(src);
}

/// <inheritdoc />
public sealed class ProgrammeProfileRq : MappingProfile<Programme, ProgrammeRequest>
{
    /// <inheritdoc />
    public ProgrammeProfileRq() : base(ProfileMode.Forward) { }

    /// <inheritdoc />
    protected override ProgrammeRequest InternalMap(Programme src)
        => new(src.Description);

    /// <inheritdoc />
    protected override Programme InternalMapBack(ProgrammeRequest src) => throw new NotSupportedException();
}
