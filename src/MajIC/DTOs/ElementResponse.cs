using System;

namespace Lordaren.InfraElevage.MajIC.DTOs;

/// <summary>
/// Représente <see cref="Entities.Element" /> pour les réponses
/// </summary>
public sealed record ElementResponse(
    int Id,
    int TypePanel,
    string TitreLabel,
    string TitreElement,
    byte NumColonne,
    byte NumLigne,
    string Description,
    string ProcDebut,
    DateTime? DtMaj,
    int? NbEnr,
    long? TpsExec,
    string ProcFin,
    byte? ModeRechargement,
    string BDProcDebut,
    string BDProcFin,
    int UCre,
    DateTime DCre,
    int UMaj,
    DateTime DMaj);
