/*
 * Immutable record carrying an element update: title, column and row bytes, reload mode, plus
 * optional nullable fields.
 */
namespace Lordaren.InfraElevage.MajIC.DTOs;

public sealed record ElementUpdateRequest(
    string Titre,
    byte NumColonne,
    byte NumLigne,
    string? Description,
    string? ProcDebut,
    DateTime? DtMaj,
    int? NbEnr,
    long? TpsExec,
    string? ProcFin,
    byte ModeRechargement,
    string? BDProcDebut,
    string? BDProcFin);
