/*
 * Builds an ElementCreateRequest from an Element, in one direction only. InternalMapBack throws
 * NotSupportedException, which matches the MapOnly mode passed to the base.
 */
using GallaTor.Mapping;
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.Entities;

namespace Lordaren.InfraElevage.MajIC.Mapping;

public sealed class ElementProfileCrRq : MappingProfile<Element, ElementCreateRequest>
{
    public ElementProfileCrRq() : base(ProfileMode.MapOnly)
    {
    }

    /// <summary>
    /// The request has a single title, chosen by panel type. A Titre panel sends TitreLabel; any
    /// other panel sends TitreElement. A null ModeRechargement is sent as the NonDefini code, never
    /// as null.
    /// </summary>
    protected override ElementCreateRequest InternalMap(Element src) =>
        new((int)src.TypePanel, src.TypePanel == TypePanel.Titre ? src.TitreLabel : src.TitreElement,
            src.NumColonne, src.NumLigne, src.Description, src.ProcedureDebut, src.ProcedureFin,
            (byte)(src.ModeRechargement ?? ModeRechargement.NonDefini), src.BDProcedureDebut, src.BDProcedureFin);
    
    protected override Element InternalMapBack(ElementCreateRequest src) => throw new NotSupportedException();
}
