using System;
using GallaTor.Domain.Entities;
using Microsoft.Extensions.Logging;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.Entities;

/// <summary>
///     Planification de l'exécution d'un job.
///     Chaque entité <see cref="JobSchedule" /> associe un type de job à une expression CRON et à une configuration d'exécution.
/// </summary>
public sealed class JobSchedule : EntityUserTracking<
    JobScheduleId,
    JobSchedule
>
{
    #region Constructors

    /// <summary>
    /// Constructeur utilisé par l'ORM pour réhydrater l'entité depuis <paramref name="model"/>.
    /// </summary>
    private JobSchedule(dynamic model) => LoadFromDb(model);

    /// <summary>
    /// Callers go through Create. Values are stored exactly as given, and the CRON parts are not
    /// checked here.
    /// </summary>
    private JobSchedule(bool active,
                       JobTypeId jobTypeId,
                       LogLevel logLevel,
                       string options,
                       string mailIfSuccess,
                       string mailIfFailure,
                       string cronSecond,
                       string cronMinute,
                       string cronHour,
                       string cronDayOfMonth,
                       string cronMonth,
                       string cronDayOfWeek,
                       string description)
    {
        Active = active;
        JobTypeId = jobTypeId;
        LogLevel = logLevel;
        Options = options;
        MailIfSuccess = mailIfSuccess;
        MailIfFailure = mailIfFailure;
        CronSecond = cronSecond;
        CronMinute = cronMinute;
        CronHour = cronHour;
        CronDayOfMonth = cronDayOfMonth;
        CronMonth = cronMonth;
        CronDayOfWeek = cronDayOfWeek;
        Description = description;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Identifiant du type de job à planifier.
    /// </summary>
    public JobTypeId JobTypeId { get; private set; }

    /// <summary>
    /// Indique si la planification est active.
    /// </summary>
    public bool Active { get; private set; }

    /// <summary>
    /// Niveau de log attendu lors de l'exécution du job.
    /// </summary>
    public LogLevel LogLevel { get; private set; }

    /// <summary>
    /// Options passées au job.
    /// </summary>
    public string Options { get; private set; }

    /// <summary>
    /// Adresse e-mail à notifier lorsque le job se termine avec succès.
    /// </summary>
    public string MailIfSuccess { get; private set; }

    /// <summary>
    /// Adresse e-mail à notifier lorsque le job échoue.
    /// </summary>
    public string MailIfFailure { get; private set; }

    /// <summary>
    /// Expression CRON — composante secondes.
    /// </summary>
    public string CronSecond { get; private set; }

    /// <summary>
    /// Expression CRON — composante minutes.
    /// </summary>
    public string CronMinute { get; private set; }

    /// <summary>
    /// Expression CRON — composante heures.
    /// </summary>
    public string CronHour { get; private set; }

    /// <summary>
    /// Expression CRON — composante jours du mois.
    /// </summary>
    public string CronDayOfMonth { get; private set; }

    /// <summary>
    /// Expression CRON — composante mois.
    /// </summary>
    public string CronMonth { get; private set; }

    /// <summary>
    /// Expression CRON — composante jours de la semaine.
    /// </summary>
    public string CronDayOfWeek { get; private set; }

    /// <summary>
    /// Description libre de la planification.
    /// </summary>
    public string Description { get; private set; }

    /// <summary>
    /// Expression CRON complète construite à partir des composantes individuelles.
    /// </summary>
    public string Cron => BuildCron();

    #endregion

    #region Methods

    /// <summary>
    /// Crée une nouvelle planification de job.
    /// </summary>
    /// <param name="active">Indique si la planification est active dès la création.</param>
    /// <param name="jobTypeId">Identifiant du type de job à planifier.</param>
    /// <param name="logLevel">Niveau de log attendu à l'exécution.</param>
    /// <param name="options">Options passées au job.</param>
    /// <param name="mailIfSuccess">Adresse e-mail à notifier en cas de succès.</param>
    /// <param name="mailIfFailure">Adresse e-mail à notifier en cas d'échec.</param>
    /// <param name="cronSecond">Composante secondes de l'expression CRON.</param>
    /// <param name="cronMinute">Composante minutes de l'expression CRON.</param>
    /// <param name="cronHour">Composante heures de l'expression CRON.</param>
    /// <param name="cronDayOfMonth">Composante jours du mois de l'expression CRON.</param>
    /// <param name="cronMonth">Composante mois de l'expression CRON.</param>
    /// <param name="cronDayOfWeek">Composante jours de la semaine de l'expression CRON.</param>
    /// <param name="description">Description libre de la planification.</param>
    /// <returns>Nouvelle instance de <see cref="JobSchedule"/>.</returns>
    public static JobSchedule Create(bool active,
                                     JobTypeId jobTypeId,
                                     LogLevel logLevel,
                                     string options,
                                     string mailIfSuccess,
                                     string mailIfFailure,
                                     string cronSecond,
                                     string cronMinute,
                                     string cronHour,
                                     string cronDayOfMonth,
                                     string cronMonth,
                                     string cronDayOfWeek,
                                     string description)
    {
        // Passes every argument unchanged to the private constructor.
        return new JobSchedule(active,
                               jobTypeId,
                               logLevel,
                               options,
                               mailIfSuccess,
                               mailIfFailure,
                               cronSecond,
                               cronMinute,
                               cronHour,
                               cronDayOfMonth,
                               cronMonth,
                               cronDayOfWeek,
                               description);
    }

    /// <summary>
    /// Active la planification.
    /// </summary>
    public void Activate()
    {
        // Activating an already active schedule throws rather than doing nothing, so callers must
        // check Active or handle the exception.
        if (Active) throw new InvalidOperationException("La programmation est déjà activée.");

        Active = true;
    }

    /// <summary>
    /// Désactive la planification.
    /// </summary>
    public void Deactivate()
    {
        // Like Activate, this throws if the schedule is already inactive instead of ignoring the
        // call.
        if (!Active) throw new InvalidOperationException("La programmation est déjà désactivée.");

        Active = false;
    }

    /// <summary>
    /// Met à jour les propriétés exécutables de la planification.
    /// </summary>
    /// <param name="logLevel">Nouveau niveau de log.</param>
    /// <param name="options">Nouvelles options.</param>
    /// <param name="mailIfSuccess">Nouvelle notification succès.</param>
    /// <param name="mailIfFailure">Nouvelle notification échec.</param>
    public void UpdateJob(LogLevel logLevel,
                          string options,
                          string mailIfSuccess,
                          string mailIfFailure)
    {
        // All four execution settings are replaced together, so omitted values must be passed back
        // unchanged. JobTypeId, Active and the CRON parts are left as they are.
        LogLevel = logLevel;
        Options = options;
        MailIfSuccess = mailIfSuccess;
        MailIfFailure = mailIfFailure;
    }

    /// <summary>
    /// Met à jour la description de la planification.
    /// </summary>
    /// <param name="description">Nouvelle description.</param>
    public void UpdateDescription(string description)
    {
        // Stored as given, with no length or null check here.
        Description = description;
    }

    /// <summary>
    /// Met à jour l'expression CRON.
    /// </summary>
    /// <param name="cronSecond">Nouvelle composante secondes.</param>
    /// <param name="cronMinute">Nouvelle composante minutes.</param>
    /// <param name="cronHour">Nouvelle composante heures.</param>
    /// <param name="cronDayOfMonth">Nouvelle composante jours du mois.</param>
    /// <param name="cronMonth">Nouvelle composante mois.</param>
    /// <param name="cronDayOfWeek">Nouvelle composante jours de la semaine.</param>
    public void UpdateCron(string cronSecond,
                           string cronMinute,
                           string cronHour,
                           string cronDayOfMonth,
                           string cronMonth,
                           string cronDayOfWeek)
    {
        // All six parts are replaced at once, so changing one field means passing the current
        // values for the other five. Cron reflects the change on its next read because it is
        // rebuilt each time.
        CronSecond = cronSecond;
        CronMinute = cronMinute;
        CronHour = cronHour;
        CronDayOfMonth = cronDayOfMonth;
        CronMonth = cronMonth;
        CronDayOfWeek = cronDayOfWeek;
    }
    #endregion

    #region ORM Methods

    #region ORM Mapping

    /// <summary>Alimente l'entité depuis la source ORM et renvoie son identifiant.</summary>
    protected override JobScheduleId PopulateFromDb(dynamic poco, string typeName)
    {
        // Fields are read by name from the poco. LogLevel arrives as a number and is cast to the
        // enum.
        Active = poco.Active;
        // The raw value is wrapped in the strong id type.
        JobTypeId = new JobTypeId(poco.JobTypeId);
        LogLevel = (LogLevel)poco.LogLevel;
        Options = poco.Options;
        MailIfSuccess = poco.MailIfSuccess;
        MailIfFailure = poco.MailIfFailure;
        CronSecond = poco.CronSecond;
        CronMinute = poco.CronMinute;
        CronHour = poco.CronHour;
        CronDayOfMonth = poco.CronDayOfMonth;
        CronMonth = poco.CronMonth;
        CronDayOfWeek = poco.CronDayOfWeek;
        Description = poco.Description;

        // Creation and modification tracking is read from the same poco.
        PopulateUserTrackingFromDb(poco);

        // The id is returned for the base to use rather than assigned here.
        return new JobScheduleId(poco.Id);
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Construit une expression CRON standard à partir des composantes individuelles.
    /// </summary>
    /// <returns>Expression CRON au format "S M H J M SJ".</returns>
    private string BuildCron()
    {
        // Each part is trimmed, so stray spaces never reach the expression. A null part throws
        // when Cron is read.
        string s = CronSecond.Trim();
        string m = CronMinute.Trim();
        string h = CronHour.Trim();
        string dom = CronDayOfMonth.Trim();
        string mon = CronMonth.Trim();
        string dow = CronDayOfWeek.Trim();

        // Six space-separated fields with seconds first. For example, "0", "30", "2", "*", "*",
        // "MON" gives "0 30 2 * * MON".
        return $"{s} {m} {h} {dom} {mon} {dow}";
    }

    #endregion

    #endregion
}
