/*
 * Creates HTTP call descriptions for the job schedule resource under "{baseRoute}/jobschedules",
 * all targeting API version 1. Each method starts a fresh call object and then varies the verb,
 * adds a path segment, a query parameter or a body. GetAll, GetById, Enable and Disable return
 * JobScheduleResponse, Create and Update also carry a request body, and DeleteById returns an
 * EmptyApiCall with no response type. Id segments come from the strong id's ToString.
 */
using System.Net.Http;
using GallaTor.Net.Http;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.ApiCalls;

public sealed class JobScheduleApiCallBuilder : BaseApiCallBuilder
{
    public JobScheduleApiCallBuilder(string baseRoute) : base($"{baseRoute}/jobschedules")
    {
    }

    public ResponseApiCall<JobScheduleResponse> GetAll() => NewResponseCall<JobScheduleResponse>(HttpMethod.Get, Api.V1);

    /// <summary>
    /// Same route as GetAll, with an "active" query parameter added to filter schedules by state.
    /// </summary>
    public ResponseApiCall<JobScheduleResponse> GetAll(bool active)
    {
        var apiCall = NewResponseCall<JobScheduleResponse>(HttpMethod.Get, Api.V1);
        apiCall.AddParam("active", active);
        return apiCall;
    }

    public ResponseApiCall<JobScheduleResponse> GetById(JobScheduleId id)
    {
        var apiCall = NewResponseCall<JobScheduleResponse>(HttpMethod.Get, Api.V1);
        apiCall.AddPath(id.ToString());
        return apiCall;
    }

    /// <summary>
    /// POSTs to the collection root with no id segment. The id of the new schedule is left to the
    /// server.
    /// </summary>
    public FullApiCall<JobScheduleCreateRequest, JobScheduleResponse> Create(JobScheduleCreateRequest data) =>
        NewFullCall<JobScheduleCreateRequest, JobScheduleResponse>(HttpMethod.Post, Api.V1, data);

    /// <summary>
    /// Sends a PATCH with a body to the schedule's id segment.
    /// </summary>
    public FullApiCall<JobScheduleUpdateRequest, JobScheduleResponse> Update(
        JobScheduleId id, JobScheduleUpdateRequest data)
    {
        var apiCall = NewFullCall<JobScheduleUpdateRequest, JobScheduleResponse>(HttpMethod.Patch, Api.V1, data);
        apiCall.AddPath(id.ToString());
        return apiCall;
    }

    /// <summary>
    /// Enable and Disable are PATCH calls with no body. The action sits in the path after the id,
    /// and the interpolation uses the id's ToString.
    /// </summary>
    public ResponseApiCall<JobScheduleResponse> Enable(JobScheduleId id)
    {
        var apiCall = NewResponseCall<JobScheduleResponse>(HttpMethod.Patch, Api.V1);
        apiCall.AddPath($"{id}/enable");
        return apiCall;
    }

    public ResponseApiCall<JobScheduleResponse> Disable(JobScheduleId id)
    {
        var apiCall = NewResponseCall<JobScheduleResponse>(HttpMethod.Patch, Api.V1);
        apiCall.AddPath($"{id}/disable");
        return apiCall;
    }
    
    /// <summary>
    /// Carries no response type, so callers get no schedule back after deletion.
    /// </summary>
    public EmptyApiCall DeleteById(JobScheduleId id)
    {
        var apiCall = NewEmptyCall(HttpMethod.Delete, Api.V1);
        apiCall.AddPath(id.ToString());
        return apiCall;
    }
}
