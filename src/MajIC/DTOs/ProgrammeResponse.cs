namespace Lordaren.InfraElevage.MajIC.DTOs;

/// <summary>
/// Réponse contenant les informations d'un programme
/// </summary>
public sealed record ProgrammeResponse(string Id, string Description, int UCre,
                                       DateTime DCre, int UMaj, DateTime DMaj);
