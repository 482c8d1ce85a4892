/*
 * Builds calls for roles under "{baseRoute}/roles": list all, list one application's roles, and
 * get, create, PATCH update and delete by RolId. The same RoleRequest body serves create and
 * update, and each call is handed back for the caller to run.
 */
using System.Diagnostics.CodeAnalysis;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Net.Http;
using GallaTor.Authorization.DTOs;

namespace Lordaren.InfraElevage.Auth.ApiCalls;

[ExcludeFromCodeCoverage( Justification = @"pas d'accès au réseau" )]
public sealed class RoleApiCallBuilder : BaseApiCallBuilder<RoleResponse>
{
    public RoleApiCallBuilder( string baseRoute ) : base( $"{baseRoute}/roles" )
    {
    }

    public ResponseApiCall<RoleResponse> GetAll()
    {
        return NewResponseCall( HttpMethod.Get );
    }
    
    public ResponseApiCall<RoleResponse> GetAllByApplication( ApplicationId applicationId )
    {
        ResponseApiCall<RoleResponse> call = NewResponseCall( HttpMethod.Get );
        // Filtering by application adds a parameter named "application" with the AppId and no path
        // segment, the same shape as the ressources builder.
        call.AddParam( "application", applicationId.AppId );

        return call;
    }

    public ResponseApiCall<RoleResponse> GetById( RoleId roleId )
    {
        ResponseApiCall<RoleResponse> call = NewResponseCall( HttpMethod.Get );
        call.AddPath( roleId.RolId.ToString() );

        return call;
    }

    public FullApiCall<RoleRequest, RoleResponse> Create( RoleRequest data )
    {
        return NewFullCall<RoleRequest>( HttpMethod.Post, data );
    }

    public FullApiCall<RoleRequest, RoleResponse> Update( RoleId roleId, RoleRequest data )
    {
        FullApiCall<RoleRequest, RoleResponse> call = NewFullCall<RoleRequest>( HttpMethod.Patch, data );
        // RolId becomes the last segment, e.g. 5 gives "{baseRoute}/roles/5".
        call.AddPath( roleId.RolId.ToString() );

        return call;
    }

    public EmptyApiCall DeleteById( RoleId roleId )
    {
        EmptyApiCall call = NewEmptyCall( HttpMethod.Delete );
        call.AddPath( roleId.RolId.ToString() );

        return call;
    }

}
