using Microsoft.Extensions.Logging;

namespace Lordaren.InfraElevage.Process.DTOs;

/// <summary>
/// Représentation d'une vue d'un Job, avec les informations complémentaires.
/// </summary>
/// <param name="Id">L'identifiant du job.</param>
/// <param name="JobTypeId">L'identifiant du type de job.</param>
/// <param name="UserCreation">L'identifiant de l'utilisateur ayant créé le job.</param>
/// <param name="DtCreation">Date de création du job.</param>
/// <param name="LogLevel">Filtre des logs du JobRunner sur ce job.</param>
/// <param name="Options">Options pour exécuter le JobType.</param>
/// <param name="MailIfSuccess">Email à notifier lors de la réussite du job.</param>
/// <param name="MailIfFailure">Email à notifier lors de l'échec du job.</param>
/// <param name="StartTime">
/// Date de commencement du job.<br/>
/// <c>Null</c> tant que le job n'est pas en status Done, FinishedWithSuccess ou FinishedWithFailure.</param>
/// <param name="StartRunnerId">
/// Identifiant du JobRunner ayant commencé le job.<br/>
/// <c>Null</c> tant que le job n'est pas en status StartingUp, SwitchingOff, Running, FinishedWithSuccess ou FinishedWithFailure.</param>
/// <param name="EndTime">
/// Date de fin du job.<br/>
/// <c>Null</c> tant que le job n'est pas en status FinishedWithSuccess ou FinishedWithFailure.</param>
/// <param name="ResultCode">
/// Code résultat du job.<br/>
/// <c>Null</c> tant que le job n'est pas en status FinishedWithSuccess ou FinishedWithFailure.</param>
/// <param name="ResultMessage">Message résultat du job.</param>
/// <param name="JobTypeName">Le nom du type de job.</param>
/// <param name="JobTypePriority">La priorité d'éxécution du job.</param>
/// <param name="UserCreationLogin">Le login de l'utilisateur ayant créé le job.</param>
public sealed record JobViewResponse(Guid Id, int JobTypeId, int UserCreation, DateTimeOffset DtCreation, LogLevel LogLevel, string Options, string MailIfSuccess, string MailIfFailure, DateTimeOffset? StartTime, Guid? StartRunnerId, DateTimeOffset? EndTime, JobResultCode? ResultCode, string ResultMessage, string JobTypeName, int JobTypePriority, string UserCreationLogin);
