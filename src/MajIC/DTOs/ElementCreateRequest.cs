namespace Lordaren.InfraElevage.MajIC.DTOs;

/// <summary>
/// Représente <see cref="Entities.Element" /> pour les requêtes de création
/// </summary>
public sealed record ElementCreateRequest(
    int TypePanel,
    string Titre,
    byte NumColonne,
    byte NumLigne,
    string Description,
    string ProcDebut,
    string ProcFin,
    byte ModeRechargement,
    string BDProcDebut,
    string BDProcFin);
