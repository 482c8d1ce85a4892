/*
 * Builds HTTP call objects for the element resource, rooted at the given route plus "/elements".
 * Reads use GET and return ElementResponse calls, creation POSTs an ElementCreateRequest, update
 * PATCHes an ElementUpdateRequest, and deletion issues DELETE with no body. Every method requests
 * version Api.V1.
 */
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.StrongIds;
using GallaTor.Net.Http;
using System.Net.Http;

namespace Lordaren.InfraElevage.MajIC.ApiCalls;

public sealed class ElementApiCallBuilder(string baseRoute) : BaseApiCallBuilder<ElementResponse>(baseRoute + "/elements")
{
    public ResponseApiCall<ElementResponse> GetAll()
    {
        return NewResponseCall(HttpMethod.Get, Api.V1);
    }

    public ResponseApiCall<ElementResponse> GetById(ElementId elementId)
    {
        var apiCall = NewResponseCall(HttpMethod.Get, Api.V1);
        // The id's string form is passed to AddPath after the call is created, targeting one
        // element instead of the collection.
        apiCall.AddPath(elementId.ToString());

        return apiCall;
    }

    public FullApiCall<ElementCreateRequest, ElementResponse> Create(ElementCreateRequest data)
    {
        return NewFullCall(HttpMethod.Post, Api.V1, data);
    }

    public FullApiCall<ElementUpdateRequest, ElementResponse> Update(ElementId elementId, ElementUpdateRequest data)
    {
        // PATCH, not PUT, pairs with a separate update DTO that omits the identifier.
        var apiCall = NewFullCall(HttpMethod.Patch, Api.V1, data);
        apiCall.AddPath(elementId.ToString());

        return apiCall;
    }

    public EmptyApiCall DeleteById(ElementId elementId)
    {
        var apiCall = NewEmptyCall(HttpMethod.Delete, Api.V1);
        apiCall.AddPath(elementId.ToString());

        return apiCall;
    }
}
