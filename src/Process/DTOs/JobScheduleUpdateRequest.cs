/*
 * Carries only the editable schedule fields; Id, Active, JobTypeId, UCre, DCre, UMaj and DMaj have
 * no property here.
 */
using Microsoft.Extensions.Logging;

namespace Lordaren.InfraElevage.Process.DTOs;

public sealed record JobScheduleUpdateRequest(
    LogLevel LogLevel,
    string Options,
    string MailIfSuccess,
    string MailIfFailure,
    string CronSecond,
    string CronMinute,
    string CronHour,
    string CronDayOfMonth,
    string CronMonth,
    string CronDayOfWeek,
    string Description);
