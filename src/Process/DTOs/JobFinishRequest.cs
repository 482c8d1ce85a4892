namespace Lordaren.InfraElevage.Process.DTOs;

/// <summary>
/// La requête envoyée par le processus pour terminer un job.
/// </summary>
/// <param name="JobResultCode">Le code résultat</param>
/// <param name="ResultMessage">Le message résultat</param>
public sealed record JobFinishRequest(JobResultCode JobResultCode, string ResultMessage);
