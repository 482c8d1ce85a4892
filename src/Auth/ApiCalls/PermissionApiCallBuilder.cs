/*
 * Builds permission calls on "{baseRoute}/permissions": list, get, create, PATCH update and
 * delete, plus three filtered lists that select permissions by role, by resource, or by user
 * within one application. Create and update use different request types, and every call is
 * returned for the caller to run.
 */
using System.Diagnostics.CodeAnalysis;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Net.Http;
using GallaTor.Authorization.DTOs;

namespace Lordaren.InfraElevage.Auth.ApiCalls;

[ExcludeFromCodeCoverage( Justification = @"pas d'accès au réseau" )]
public sealed class PermissionApiCallBuilder : BaseApiCallBuilder<PermissionResponse>
{
    public PermissionApiCallBuilder( string baseRoute ) : base( $"{baseRoute}/permissions" )
    {
    }

    public ResponseApiCall<PermissionResponse> GetAll()
    {
        return NewResponseCall( HttpMethod.Get );
    }

    public ResponseApiCall<PermissionResponse> GetById( PermissionId permissionId )
    {
        ResponseApiCall<PermissionResponse> call = NewResponseCall( HttpMethod.Get );
        // Single-permission routes end in the PermId value, e.g. PermId 42 gives
        // "{baseRoute}/permissions/42".
        call.AddPath( permissionId.PermId.ToString() );

        return call;
    }

    public FullApiCall<CreatePermissionRequest, PermissionResponse> Create( CreatePermissionRequest data )
    {
        return NewFullCall<CreatePermissionRequest>( HttpMethod.Post, data );
    }

    public FullApiCall<UpdatePermissionRequest, PermissionResponse> Update( PermissionId permissionId, UpdatePermissionRequest data )
    {
        FullApiCall<UpdatePermissionRequest, PermissionResponse> call = NewFullCall<UpdatePermissionRequest>( HttpMethod.Patch, data );
        call.AddPath( permissionId.PermId.ToString() );

        return call;
    }

    public EmptyApiCall DeleteById( PermissionId permissionId )
    {
        EmptyApiCall call = NewEmptyCall( HttpMethod.Delete );
        call.AddPath( permissionId.PermId.ToString() );

        return call;
    }

    public ResponseApiCall<PermissionResponse> GetAllByRole( RoleId roleId )
    {
        ResponseApiCall<PermissionResponse> call = NewResponseCall( HttpMethod.Get );
        // Filters go in the path as a fixed prefix plus the id, e.g. RolId 7 gives
        // "permissions/role/7"; the ressource variant below follows the same shape.
        call.AddPath( $"role/{roleId.RolId}" );

        return call;
    }

    public ResponseApiCall<PermissionResponse> GetAllByUserAndApp( UserId userId, ApplicationId applicationId )
    {
        ResponseApiCall<PermissionResponse> call = NewResponseCall( HttpMethod.Get );
        call.AddPath( $"user/{userId.UsrId}" );
        // The user id goes in the path, while the application is added as a separate parameter
        // named "application" beside that path.
        call.AddParam( "application", applicationId.ToString() );

        return call;
    }

    public ResponseApiCall<PermissionResponse> GetAllByRessource( RessourceId ressourceId )
    {
        ResponseApiCall<PermissionResponse> call = NewResponseCall( HttpMethod.Get );
        call.AddPath( $"ressource/{ressourceId.RessId}" );

        return call;
    }

}
