namespace Lordaren.InfraElevage.MajIC.DTOs;

/// <summary>
/// DTO représentant une table BASE dans la réponse
/// </summary>
public sealed record TableResponse(
    int Id,
    int ElementId,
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
    string BDLocale,
    int UCre,
    DateTime DCre,
    int UMaj,
    DateTime DMaj
);
