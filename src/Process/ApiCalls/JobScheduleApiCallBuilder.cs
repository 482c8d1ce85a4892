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

    public ResponseApiCall<JobScheduleResponse> GetAll(bool active)
    {
        var apiCall = NewResponseCall<JobScheduleResponse>(HttpMethod.Get, Api.V1);
        apiCall.AddParam("active", active);
        return apiCall;
    }

    public ResponseApiCall<JobScheduleResponse> GetById(JobScheduleId id)
    {
        var url = id.ToString();
        var apiCall = NewResponseCall<JobScheduleResponse>(HttpMethod.Get, Api.V1);
        apiCall.AddPath(url);
        return apiCall;
    }

    public FullApiCall<JobScheduleCreateRequest, JobScheduleResponse> Create(JobScheduleCreateRequest data) =>
        NewFullCall<JobScheduleCreateRequest, JobScheduleResponse>(HttpMethod.Post, Api.V1, data);

    public FullApiCall<JobScheduleUpdateRequest, JobScheduleResponse> Update(
        JobScheduleId id, JobScheduleUpdateRequest data)
    {
        var url = id.ToString();
        var apiCall = NewFullCall<JobScheduleUpdateRequest, JobScheduleResponse>(HttpMethod.Patch, Api.V1, data);
        apiCall.AddPath(url);
        return apiCall;
    }

    public ResponseApiCall<JobScheduleResponse> Enable(JobScheduleId id)
    {
        var url = $"{id}/enable";
        var apiCall = NewResponseCall<JobScheduleResponse>(HttpMethod.Patch, Api.V1);
        apiCall.AddPath(url);
        return apiCall;
    }

    public ResponseApiCall<JobScheduleResponse> Disable(JobScheduleId id)
    {
        var url = $"{id}/disable";
        var apiCall = NewResponseCall<JobScheduleResponse>(HttpMethod.Patch, Api.V1);
        apiCall.AddPath(url);
        return apiCall;
    }
    
    public EmptyApiCall DeleteById(JobScheduleId id)
    {
        var url = id.ToString();
        var apiCall = NewEmptyCall(HttpMethod.Delete, Api.V1);
        apiCall.AddPath(url);
        return apiCall;
    }
}
