namespace Lordaren.InfraElevage.MajIC.DTOs;

/// <summary>
/// DTO représentant une requête externe de mise à jour d'une table dans l'application
/// </summary>
public sealed record TableUpdateRequest(
    string TitreTable,
    string ProcDebut,
    string ProcChargement,
    string CondEffacement,
    string NomTableLocale,
    string ProcFin,
    DateTime? DtMaj,
    int? NbEnr,
    long? TpsExec,
    byte? ModeEffacement,
    string BDLocale
);
