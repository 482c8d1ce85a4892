/*
 * Describes HTTP calls on the applications route without sending them. Each method gets a call
 * object from the base builder with a verb, and methods that target one application append its
 * AppId as a path segment. Reads return ApplicationResponse, create and update also carry an
 * ApplicationRequest body, and delete returns an empty call.
 */
using System.Diagnostics.CodeAnalysis;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Net.Http;
using GallaTor.Authorization.DTOs;

namespace Lordaren.InfraElevage.Auth.ApiCalls;

[ExcludeFromCodeCoverage( Justification = @"pas d'accès au réseau" )]
public sealed class ApplicationApiCallBuilder : BaseApiCallBuilder<ApplicationResponse>
{
    /// <summary>
    /// The route is the parent route plus "/applications", so a parent of "api/auth" gives
    /// "api/auth/applications".
    /// </summary>
    public ApplicationApiCallBuilder( string baseRoute ) : base( $"{baseRoute}/applications" )
    {
    }

    public ResponseApiCall<ApplicationResponse> GetAll()
    {
        return NewResponseCall( HttpMethod.Get );
    }

    public ResponseApiCall<ApplicationResponse> GetById( ApplicationId applicationId )
    {
        ResponseApiCall<ApplicationResponse> call = NewResponseCall( HttpMethod.Get );
        call.AddPath( applicationId.AppId.ToString() );

        return call;
    }

    public FullApiCall<ApplicationRequest, ApplicationResponse> Create( ApplicationRequest data )
    {
        return NewFullCall<ApplicationRequest>( HttpMethod.Post, data );
    }

    public FullApiCall<ApplicationRequest, ApplicationResponse> Update( ApplicationId applicationId, ApplicationRequest data )
    {
        // Update sends PATCH, not PUT, to the same id path that GetById and DeleteById use.
        FullApiCall<ApplicationRequest, ApplicationResponse> call = NewFullCall<ApplicationRequest>( HttpMethod.Patch, data );
        call.AddPath( applicationId.AppId.ToString() );

        return call;
    }

    public EmptyApiCall DeleteById( ApplicationId applicationId )
    {
        EmptyApiCall call = NewEmptyCall( HttpMethod.Delete );
        call.AddPath( applicationId.AppId.ToString() );

        return call;
    }

}
