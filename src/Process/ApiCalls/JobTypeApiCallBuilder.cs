/*
 * Creates call descriptions for job types under "{baseRoute}/jobtypes" on API version 1. It covers
 * listing, lookup, deletion, create-or-replace, the jobs of one type, and lighter "info" views.
 * Each method builds a new call and adds its path segments from the JobTypeId.
 */
using System.Net.Http;
using GallaTor.Net.Http;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.StrongIds;

namespace Lordaren.InfraElevage.Process.ApiCalls;

public sealed class JobTypeApiCallBuilder : BaseApiCallBuilder
{
    public JobTypeApiCallBuilder(string baseRoute) : base($"{baseRoute}/jobtypes")
    {
    }

    public ResponseApiCall<JobTypeResponse> GetAll() => NewResponseCall<JobTypeResponse>(HttpMethod.Get, Api.V1);

    public ResponseApiCall<JobTypeResponse> GetById(JobTypeId jobTypeId)
    {
        var apiCall = NewResponseCall<JobTypeResponse>(HttpMethod.Get, Api.V1);
        apiCall.AddPath(jobTypeId.ToString());
        return apiCall;
    }

    public EmptyApiCall DeleteById(JobTypeId jobTypeId)
    {
        var apiCall = NewEmptyCall(HttpMethod.Delete, Api.V1);
        apiCall.AddPath(jobTypeId.ToString());
        return apiCall;
    }

    /// <summary>
    /// Uses PUT on an id the caller chooses, so one call shape both creates a job type and replaces
    /// an existing one.
    /// </summary>
    public FullApiCall<JobTypeRequest, JobTypeResponse> CreateOrUpdate(JobTypeId jobTypeId, JobTypeRequest data)
    {
        var apiCall = NewFullCall<JobTypeRequest, JobTypeResponse>(HttpMethod.Put, Api.V1, data);
        apiCall.AddPath(jobTypeId.ToString());
        return apiCall;
    }

    /// <summary>
    /// Returns JobResponse items, not job types, read from the "{id}/jobs" sub-route.
    /// </summary>
    public ResponseApiCall<JobResponse> GetAllJobs(JobTypeId jobTypeId)
    {
        var apiCall = NewResponseCall<JobResponse>(HttpMethod.Get, Api.V1);
        apiCall.AddPath($"{jobTypeId}/jobs");
        return apiCall;
    }

    // Info
    public ResponseApiCall<JobTypeInfoResponse> GetInfoAll()
    {
        // Uses the fixed "info" segment at the collection level.
        var apiCall = NewResponseCall<JobTypeInfoResponse>(HttpMethod.Get, Api.V1);
        apiCall.AddPath("info");
        return apiCall;
    }

    public ResponseApiCall<JobTypeInfoResponse> GetInfoById(JobTypeId jobTypeId)
    {
        var apiCall = NewResponseCall<JobTypeInfoResponse>(HttpMethod.Get, Api.V1);
        apiCall.AddPath($"{jobTypeId}/info");
        return apiCall;
    }
}
