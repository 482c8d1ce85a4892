using System;

using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Domain.StrongIds;
using GallaTor.Extensions;

using Lordaren.InfraElevage.Process.StrongIds;

using Microsoft.Extensions.Logging;

namespace Lordaren.InfraElevage.Process.DataModels;

/// <summary>
/// Décrit un job à soumettre pour exécution.
/// </summary>
public sealed class Job : GallaTor.Domain.DataModels.DataModel<JobId, Job>
{
    /// <summary>
    /// Constructeur principal réservé à l'accès depuis la factory (alimentation depuis base de données).
    /// </summary>
    private Job(dynamic model)
        : base(JobId.None)
    {
        // The base starts with JobId.None. The real id and every field come from the database
        // load.
        LoadFromDb(model);
    }

    /// <summary>
    /// Constructeur principal réservé à l'accès depuis la méthode statique de création.
    /// </summary>
    private Job(JobId jobId, JobTypeId jobTypeId, UserId? userId, LogLevel logLevel, string options, string? mailIfSuccess,
                string? mailIfFailure)
        : base(jobId)
    {
        JobTypeId = jobTypeId;

        UserCreation = userId;
        // Stamped with the local clock at construction. CreateFromView overwrites it with the
        // stored value.
        DtCreation = DateTimeOffset.Now;

        LogLevel = logLevel;
        Options = options;
        MailIfSuccess = mailIfSuccess;
        MailIfFailure = mailIfFailure;
    }

    /// <summary>
    /// Id du type de job à exécuter.
    /// </summary>
    public JobTypeId JobTypeId { get; private set; }

    /// <summary>
    /// Id de l'utilisateur ayant initié le job (null pour un job lancé automatiquement, tel un JobHousekeeping).
    /// </summary>
    public UserId? UserCreation { get; private set; }

    /// <summary>
    /// Date à laquelle le job a été créée.
    /// </summary>
    public DateTimeOffset DtCreation { get; private set; }

    /// <summary>
    /// Niveau de sévérité des log à production pendant la durée du job.
    /// </summary>
    public LogLevel LogLevel { get; private set; }

    /// <summary>
    /// Les options passées au job, au format JSON.
    /// </summary>
    public string Options { get; private set; }

    /// <summary>
    /// Les email où envoyer le rapport de fin de job en cas de succès (null si non défini).
    /// </summary>
    public string? MailIfSuccess { get; private set; }

    /// <summary>
    /// Les email où envoyer le rapport de fin de job en cas d'échec (null si non défini).
    /// </summary>
    public string? MailIfFailure { get; private set; }

    /// <summary>
    /// Date à laquelle le job a été démarré (null s'il n'a pas encore été démarré).
    /// </summary>
    public DateTimeOffset? StartTime { get; private set; }

    /// <summary>
    /// Id du runner qui démarré le job, ou null si le job a été avorté avant de démarré.
    /// </summary>
    public JobRunnerId? StartRunnerId { get; private set; }

    /// <summary>
    /// Date à laquelle le job a fini son exécution (null s'il n'est pas terminé).
    /// </summary>
    public DateTimeOffset? EndTime { get; private set; }

    /// <summary>
    /// Résultat de l'exécution du job (null s'il n'est pas terminé).
    /// </summary>
    public JobResultCode? ResultCode { get; private set; }

    /// <summary>
    /// Message décrivant le résultat du job (null s'il n'est pas terminé).
    /// </summary>
    public string? ResultMessage { get; private set; }

    /// <summary>
    /// Méthode de création d'un nouveau job.
    /// </summary>
    public static Job Create(JobTypeId jobTypeId, UserId? userId, LogLevel logLevel, string options,
                             string? mailIfSuccess, string? mailIfFailure)
    {
        // Each new job gets a fresh random Guid as its id.
        return new(new(Guid.NewGuid()), jobTypeId, userId, logLevel, options, mailIfSuccess, mailIfFailure);
    }

    /// <summary>
    /// Méthode appelée lorsque le job est démarré.
    /// </summary>
    public void Start(JobRunnerId runnerId)
    {
        // A job starts only once, and a second Start throws without changing the runner.
        if (StartTime.HasValue)
            throw new InvalidOperationException($"Le job a déjà été démarré à {StartTime}.");

        StartTime = DateTimeOffset.Now;
        StartRunnerId = runnerId;
    }

    /// <summary>
    /// Méthode appelée à la fin du job.
    /// </summary>
    public void Finish(JobResultCode jobResultCode)
    {
        // Delegates with no result message.
        Finish(jobResultCode, string.Empty);
    }

    /// <summary>
    /// Méthode appelée à la fin du job, avec un message décrivant le résultat.
    /// </summary>
    public void Finish(JobResultCode jobResultCode, string resultMessage)
    {
        // On capture la date actuelle
        DateTimeOffset dtNow = DateTimeOffset.Now;

        // This word fills the {0} of the result message. It stays "stoppé" whenever the job had
        // already started.
        string startedOrStopped = "stoppé";

        // On prépare le job pour la fin de son exécution
        if (!StartTime.HasValue)
        {
            // Le job n'a pas encore démarré
            // On vérifie que l'on veut avorter (le seul code de fin permis dans ce cas)
            if (jobResultCode != JobResultCode.Stopped)
                throw new InvalidOperationException("Le job ne peut pas être arrêté car il n'a pas encore été démarré.");

            // An unstarted job may only end as Stopped. It gets a start time equal to its end time
            // and the NeverRunned runner, so a finished job always has StartTime set.
            StartTime = dtNow;
            StartRunnerId = JobRunnerId.NeverRunned;

            // Il sera signalé avorté, pas stoppé
            startedOrStopped = "abandonné";
        }

        // Finishing twice throws, so an end time is never overwritten.
        if (EndTime.HasValue)
            throw new InvalidOperationException($"Le job a déjà été arrêté à {EndTime}.");

        // Finalement on termine le job normalement
        EndTime = dtNow;
        ResultCode = jobResultCode;
        // The message is formatted with startedOrStopped as its argument. Literal braces in it
        // must therefore be doubled, as Abort does.
        ResultMessage = resultMessage.ToFormatInvariant(startedOrStopped);
    }

    /// <summary>
    /// Méthode appelée pour interrompre le job.
    /// </summary>
    /// <param name="userName">Nom de l'utilisateur ayant interrompu le job.</param>
    public void Abort(string userName)
    {
        // {{0}} yields a literal {0} for Finish to fill. Braces in userName are doubled so they
        // survive that formatting, so "a{b" is escaped to "a{{b" and shown as "a{b".
        Finish(JobResultCode.Stopped, $"Le job a été {{0}} par l'utilisateur '{userName.Replace("{", "{{").Replace("}", "}}")}'.");
    }

    #region Internal

    /// <summary>
    /// <c>Internal</c> - Méthode à utiliser pour obtenir une instance depuis un JobView.
    /// </summary>
    internal static Job CreateFromView(JobView jobView)
    {
        // The constructor stamps DtCreation with the current time, so the initializer restores the
        // stored creation time and run state after it.
        return new(jobView.Id, jobView.JobTypeId, jobView.UserCreation, jobView.LogLevel, jobView.Options,
                   jobView.MailIfSuccess, jobView.MailIfFailure)
        {
            DtCreation = jobView.DtCreation,
            StartTime = jobView.StartTime,
            StartRunnerId = jobView.StartRunnerId,
            EndTime = jobView.EndTime,
            ResultCode = jobView.ResultCode,
            ResultMessage = jobView.ResultMessage
        };
    }

    /// <summary>
    /// Peuple le type à partir d'un POCO issu de la base de données.
    /// </summary>
    protected override JobId PopulateFromDb(dynamic poco, string typeName)
    {
        // On doit surcharger la méthode avec une version spécifique car on ne peut appeler directement le
        //      `private Job(JobId jobId, ...` depuis la méthode de base

        JobRunnerId? startRunnerId = null;

        // A null or Guid.Empty runner in the database both mean that no runner is recorded.
        if (poco.StartRunnerId is not null && poco.StartRunnerId != Guid.Empty)
            startRunnerId = new(poco.StartRunnerId);

        JobTypeId = new(poco.JobTypeId);
        // A null user stays null, as for a job launched automatically.
        UserCreation = poco.UserCreation is null ? null : new UserId(poco.UserCreation);
        DtCreation = poco.DtCreation;
        LogLevel = (LogLevel)poco.LogLevel;
        Options = poco.Options;
        MailIfSuccess = poco.MailIfSuccess;
        MailIfFailure = poco.MailIfFailure;
        StartTime = poco.StartTime;
        StartRunnerId = startRunnerId;
        EndTime = poco.EndTime;
        // The nullable cast keeps ResultCode null for a job that has not finished.
        ResultCode = (JobResultCode?)poco.ResultCode;
        ResultMessage = poco.ResultMessage;

        // The id is returned for the base to use rather than assigned here.
        return new(poco.Id);
    }

    #endregion Internal
}
