/*
 * Immutable records for instructions: the input used to create one and the shape returned.
 */
namespace Lordaren.InfraElevage.MajIC.DTOs;

public sealed record InstructionCreateRequest(
    int TableId,
    byte DbConnexion,
    string SqlText,
    byte Ordre,
    bool AvecDepartement,
    string? Departement,
    int TimeOut);

/// <summary>
/// Repeats every create field and adds Id, the nullable DtMaj, NbEnr and TpsExec, and the non-null
/// UCre, DCre, UMaj and DMaj.
/// </summary>
public sealed record InstructionResponse(
    int Id,
    int TableId,
    byte DbConnexion,
    string SqlText,
    byte Ordre,
    bool AvecDepartement,
    string? Departement,
    DateTime? DtMaj,
    int? NbEnr,
    long? TpsExec,
    int TimeOut,
    int UCre,
    DateTime DCre,
    int UMaj,
    DateTime DMaj);
