/*
 * Builds an ElementUpdateRequest from an Element, and the reverse throws. Unlike the create
 * request, it carries no panel type but does carry the last run's date, record count and execution
 * time.
 */
using GallaTor.Mapping;
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.Entities;

namespace Lordaren.InfraElevage.MajIC.Mapping;

public sealed class ElementProfileUpRq : MappingProfile<Element, ElementUpdateRequest>
{
    public ElementProfileUpRq() : base(ProfileMode.MapOnly)
    {
    }

    /// <summary>
    /// The title is chosen by panel type here too, so the Titre check must agree with the create
    /// mapping. A null reload mode falls back to NonDefini.
    /// </summary>
    protected override ElementUpdateRequest InternalMap(Element src) =>
        new(src.TypePanel == TypePanel.Titre ? src.TitreLabel : src.TitreElement, src.NumColonne,
            src.NumLigne, src.Description, src.ProcedureDebut, src.DateMaj, src.NombreEnregistrements,
            src.TempsExecution, src.ProcedureFin, (byte)(src.ModeRechargement ?? ModeRechargement.NonDefini), src.BDProcedureDebut,
            src.BDProcedureFin);
    
    protected override Element InternalMapBack(ElementUpdateRequest src) => throw new NotSupportedException();
}
