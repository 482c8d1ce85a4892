namespace Lordaren.InfraElevage.MajIC.DTOs;

/// <summary>
/// Requête de mise à jour d'une instruction
/// </summary>
public sealed record InstructionUpdateRequest(byte DbConnexion, string SqlText, byte Ordre,
                                              bool AvecDepartement, string Departement,
                                              DateTime? DtMaj, int? NbEnr, long? TpsExec,
                                              int TimeOut);
