/*
 * Builds HTTP call objects for the instruction resource, rooted at the given route plus
 * "/instructions". GetAll and GetById use GET, Create POSTs an InstructionCreateRequest, Update
 * PATCHes an InstructionUpdateRequest, and DeleteById sends DELETE with no body. Every method
 * requests version Api.V1, and the three id-taking methods then pass the id's string form to
 * AddPath.
 */
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.StrongIds;
using GallaTor.Net.Http;
using System.Net.Http;

namespace Lordaren.InfraElevage.MajIC.ApiCalls;

public sealed class InstructionApiCallBuilder(string baseRoute) : BaseApiCallBuilder<InstructionResponse>(baseRoute + "/instructions")
{
    public ResponseApiCall<InstructionResponse> GetAll()
    {
        return NewResponseCall(HttpMethod.Get, Api.V1);
    }

    public ResponseApiCall<InstructionResponse> GetById(InstructionId instructionId)
    {
        var apiCall = NewResponseCall(HttpMethod.Get, Api.V1);
        apiCall.AddPath(instructionId.ToString());

        return apiCall;
    }

    public FullApiCall<InstructionCreateRequest, InstructionResponse> Create(InstructionCreateRequest data)
    {
        return NewFullCall(HttpMethod.Post, Api.V1, data);
    }

    public FullApiCall<InstructionUpdateRequest, InstructionResponse> Update(InstructionId instructionId, InstructionUpdateRequest data)
    {
        // The call is built with its body first, and the id is added afterwards, so the same route
        // serves both creation and targeted update.
        var apiCall = NewFullCall(HttpMethod.Patch, Api.V1, data);
        apiCall.AddPath(instructionId.ToString());

        return apiCall;
    }

    public EmptyApiCall DeleteById(InstructionId instructionId)
    {
        var apiCall = NewEmptyCall(HttpMethod.Delete, Api.V1);
        apiCall.AddPath(instructionId.ToString());

        return apiCall;
    }
}
