namespace Lordaren.InfraElevage.MajIC.DTOs;

/// <summary>
/// Requête de création ou modification de programme
/// </summary>
public sealed record ProgrammeRequest(string Description);
