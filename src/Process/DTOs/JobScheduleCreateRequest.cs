using Microsoft.Extensions.Logging;

namespace Lordaren.InfraElevage.Process.DTOs;

/// <summary>
/// Requête de création de schedule
/// </summary>
public sealed record JobScheduleCreateRequest(bool Active, int JobTypeId, LogLevel LogLevel, string Options, string MailIfSuccess,
                                              string MailIfFailure, string CronSecond, string CronMinute, string CronHour, string CronDayOfMonth,
                                              string CronMonth, string CronDayOfWeek, string Description);
