/*
 * Converts between the Element entity and the ElementResponse DTO, in both directions. The forward
 * map unwraps the strong ids into plain ints and turns the enums into numeric codes. The reverse
 * map hands the DTO to the inherited BuildEntity helper, with ElementId as the key type.
 */
using GallaTor.Mapping;
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.Entities;
using Lordaren.InfraElevage.MajIC.StrongIds;

namespace Lordaren.InfraElevage.MajIC.Mapping;

public sealed class ElementProfile : MappingProfile<Element, ElementResponse>
{
    public ElementProfile() : base(ProfileMode.Bidirectional)
    {
    }

    /// <summary>
    /// Casting ModeRechargement to byte? keeps a missing mode as null. The title label and the
    /// element title are sent as separate fields.
    /// </summary>
    protected override ElementResponse InternalMap(Element src) => new(
        src.Id.EId, (int)src.TypePanel, src.TitreLabel, src.TitreElement, src.NumColonne, src.NumLigne,
        src.Description, src.ProcedureDebut, src.DateMaj, src.NombreEnregistrements,
        src.TempsExecution, src.ProcedureFin, (byte?)src.ModeRechargement,
        src.BDProcedureDebut, src.BDProcedureFin, src.UserCreation.UsrId, src.DateCreation,
        src.UserModification.UsrId, src.DateModification);

    protected override Element InternalMapBack(ElementResponse src) => BuildEntity<ElementId, Element>(src);
}
