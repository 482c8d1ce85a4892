using GallaTor.Mapping;
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.Entities;

namespace Lordaren.InfraElevage.MajIC.Mapping;

/// <inheritdoc />
public sealed class ProgElementProfile : MappingProfile<ProgElement, ProgElementResponse>
{
    /// <inheritdoc />
    public ProgElementProfile() : base(ProfileMode.Bidirectional) { }

    /// <inheritdoc />
    protected override ProgElementResponse InternalMap(ProgElement src)
        => new(
            src.Id.ProgId.PId,
            src.Id.ElemId.EId,
            src.UserCreation.UsrId,
            src.DateCreation,
            src.UserModification.UsrId,
            src.DateModification);

    /// <inheritdoc />
    protected override ProgElement InternalMapBack(ProgElementResponse src)
        => BuildEntity<StrongIds.ProgElementId, ProgElement>(src);
}
