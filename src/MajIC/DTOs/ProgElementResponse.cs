namespace Lordaren.InfraElevage.MajIC.DTOs;

/// <summary>
/// Réponse contenant les informations d'un élément (instruction ou table) dans un programme
/// </summary>
public sealed record ProgElementResponse(string ProgrammeId, int ElementId, int UCre,
                                         DateTime DCre, int UMaj, DateTime DMaj);
