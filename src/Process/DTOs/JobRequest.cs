namespace Lordaren.InfraElevage.Process.DTOs;

/// <summary>
/// La requête envoyée par la WebApi pour ajouter un nouveau job à executer.
/// </summary>
/// <param name="JobTypeId">L'indentifiant du type de job (fonction à exécuter)</param>
/// <param name="LogLevel">Le niveau de log demandé pour cette execution</param>
/// <param name="Options">Les options à passer au job</param>
/// <param name="MailIfSuccess">Le(s) email(s) à envoyer en cas de succès</param>
/// <param name="MailIfFailure">Le(s) email(s) à envoyer en cas d'échec</param>
public sealed record JobRequest(int JobTypeId, int LogLevel, string Options, string MailIfSuccess, string MailIfFailure);
