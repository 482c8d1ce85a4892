namespace Lordaren.InfraElevage.MajIC.DTOs;

/// <summary>
/// Requête de création d'une table liée à un élément de programme
/// </summary>
public sealed record TableCreateRequest(int ElementId, string? TitreTable, string? ProcDebut,
                                        string? ProcChargement, string? CondEffacement,
                                        string? NomTableLocale, string? ProcFin,
                                        byte? ModeEffacement, string? BDLocale);
