using System;

using Microsoft.Extensions.Logging;

namespace Lordaren.InfraElevage.Process.DTOs;

/// <summary>
/// Réponse détaillée de l'execution d'un job
/// </summary>
/// <param name="Id">Identifiant du job</param>
/// <param name="JobTypeId">L'indentifiant du type de job (fonction à exécuter)</param>
/// <param name="UserCreation">L'indentifiant du type utilisateur qui a créé le job</param>
/// <param name="DtCreation">La date / heure de création de job, en UTC</param>
/// <param name="LogLevel">Le niveau de log demandé pour cette execution</param>
/// <param name="Options">Les options à passer au job</param>
/// <param name="MailIfSuccess">Le(s) email(s) à envoyer en cas de succès</param>
/// <param name="MailIfFailure">Le(s) email(s) à envoyer en cas d'échec</param>
/// <param name="StartTime">La date / heure de démarrage du job (en UTC) (null si pas démmarré)</param>
/// <param name="StartRunnerId">L'identifiant NodeRunnerID qui a pris en charge le démarrage du job (0 si pas démarré)</param>
/// <param name="EndTime">La date / heure de fin du job (en UTC) (null si pas fini) </param>
/// <param name="ResultCode">Le code resultat de l'exécution</param>
/// <param name="ResultMessage">Le message resultat de l'exécution</param>
public sealed record JobResponse(Guid Id, int JobTypeId, int UserCreation, DateTimeOffset DtCreation, LogLevel LogLevel, string Options, string MailIfSuccess, string MailIfFailure, 
                                 DateTimeOffset? StartTime, Guid? StartRunnerId, DateTimeOffset? EndTime, JobResultCode? ResultCode, string ResultMessage);
