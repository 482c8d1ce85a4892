using System;
using System.Linq;
using System.Net.Http;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.Entities;
using Lordaren.InfraElevage.Process.StrongIds;
using GallaTor.Net.Http;

namespace Lordaren.InfraElevage.Process.ApiCalls;

/// <summary>
/// Constructeur de commandes d'appel API pour les opérations sur les jobs.
/// </summary>
public sealed class JobApiCallBuilder(string baseRoute) : BaseApiCallBuilder($"{baseRoute}/jobs")
{
    /// <summary>
    /// Commande de récupération de tous les jobs.
    /// </summary>
    public ResponseApiCall<JobResponse> GetAll() => NewResponseCall<JobResponse>(HttpMethod.Get, Api.V1);

    /// <summary>
    /// Commande de récupération d'un job par son clé primaire.
    /// </summary>
    /// <param name="jobId">L'identifiant unique du job à récupérer.</param>
    public ResponseApiCall<JobResponse> GetById(JobId jobId)
    {
        var call = NewResponseCall<JobResponse>(HttpMethod.Get, Api.V1);
        // The path segment is whatever JobId.ToString() produces, so a change to that format
        // changes the URL.
        call.AddPath(jobId.ToString());
        return call;
    }

    /// <summary>
    /// Commande pour supprimer un job.
    /// </summary>
    /// <param name="jobId">L'identifiant unique du job à supprimer.</param>
    public EmptyApiCall DeleteById(JobId jobId)
    {
        var call = NewEmptyCall(HttpMethod.Delete, Api.V1);
        call.AddPath(jobId.ToString());
        return call;
    }

    /// <summary>
    /// Commande de création d'un job.
    /// </summary>
    /// <param name="data">Modèle comportant les données à utiliser pour la création du job.</param>
    public FullApiCall<JobRequest, JobResponse> Create(JobRequest data) => NewFullCall<JobRequest, JobResponse>(HttpMethod.Post, Api.V1, data);

    /// <summary>
    /// Commande de récupération de la vue complète d'un job.<br/>
    /// Cette vue contient plus d'informations qu'un job basique pour une meilleure lisibilité.
    /// </summary>
    /// <param name="jobId">L'identifiant unique du job à récupérer.</param>
    public ResponseApiCall<JobViewResponse> GetViewById(JobId jobId)
    {
        var call = NewResponseCall<JobViewResponse>(HttpMethod.Get, Api.V1);
        // The identifier and the "view" suffix are added as one path string, so both travel
        // together.
        call.AddPath($"{jobId}/view");
        return call;
    }

    /// <summary>
    /// Commande de démarrage d'un job par son identifiant unique.
    /// </summary>
    /// <param name="jobId">L'identifiant unique du job à démarrer.</param>
    /// <param name="runnerId">L'identifiant unique du job runner démarrant le job.</param>
    public ResponseApiCall<JobResponse> StartJob(JobId jobId, JobRunnerId runnerId)
    {
        var call = NewResponseCall<JobResponse>(HttpMethod.Patch, Api.V1);
        call.AddPath($"{jobId}/start");
        // The query key is taken from nameof(runnerId), so renaming this parameter renames the key
        // the server receives.
        call.AddParam(nameof(runnerId), runnerId.ToString());
        return call;
    }

    /// <summary>
    /// Commande de rapport de résultat d'un job.
    /// </summary>
    /// <param name="jobId">L'identifiant unique du job à rapporter.</param>
    /// <param name="data">Les données du résultat du job.</param>
    public FullApiCall<JobFinishRequest, JobResponse> FinishJob(JobId jobId, JobFinishRequest data)
    {
        // The result data goes in the request body, while the job identifier goes in the path.
        var call = NewFullCall<JobFinishRequest, JobResponse>(HttpMethod.Patch, Api.V1, data);
        call.AddPath($"{jobId}/finish");
        return call;
    }

    /// <summary>
    /// Commande de recherche de jobs à partir d'un statut de job et d'une date.
    /// </summary>
    /// <param name="status">Le statut des jobs à récupérer.</param>
    /// <param name="from">La date de départ de la recherche.</param>
    public ResponseApiCall<JobResponse> SearchJobsFromStatus(JobStatus status, DateTime from)
    {
        var call = NewResponseCall<JobResponse>(HttpMethod.Get, Api.V1);
        // The status travels as its integer value, not its name, so renumbering or reordering
        // JobStatus members changes which jobs the server returns.
        call.AddPath($"status/{(int)status}");
        // The query key is taken from nameof(from), so renaming the parameter changes the request.
        call.AddParam(nameof(from), from);
        return call;
    }

    /// <summary>
    /// Commande de récupération de tous les jobs obsolètes.<br/>
    /// Cela inclus les jobs restés dans des statuts bloquants pour trop longtemps et les jobs ayant été assignés au job runner spécifié.
    /// </summary>
    /// <param name="runnerId">L'identifiant du job runner pour lequel on veut récupérer les jobs obsolètes.</param>
    public ResponseApiCall<JobResponse> GetAllStale(JobRunnerId runnerId)
    {
        var call = NewResponseCall<JobResponse>(HttpMethod.Get, Api.V1);
        // Unlike StartJob, the runner identifier goes into the path rather than the query string.
        call.AddPath($"stale/{runnerId}");
        return call;
    }
}
