/*
 * Builds calls for resources under "{baseRoute}/ressources": list, get, create, PATCH update and
 * delete by RessId, a list filtered by application, and a list of those disponible for a role. The
 * same RessourceRequest body serves both create and update.
 */
using System.Diagnostics.CodeAnalysis;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Net.Http;
using GallaTor.Authorization.DTOs;

namespace Lordaren.InfraElevage.Auth.ApiCalls;

[ExcludeFromCodeCoverage( Justification = @"pas d'accès au réseau" )]
public sealed class RessourceApiCallBuilder : BaseApiCallBuilder<RessourceResponse>
{
    public RessourceApiCallBuilder( string baseRoute ) : base( $"{baseRoute}/ressources" )
    {
    }

    public ResponseApiCall<RessourceResponse> GetAll()
    {
        return NewResponseCall( HttpMethod.Get );
    }

    public ResponseApiCall<RessourceResponse> GetAllByApplication( ApplicationId applicationId )
    {
        ResponseApiCall<RessourceResponse> call = NewResponseCall( HttpMethod.Get );
        // The application filter is a named parameter carrying the raw AppId, and no path segment
        // is appended.
        call.AddParam( "application", applicationId.AppId );

        return call;
    }

    public ResponseApiCall<RessourceResponse> GetById( RessourceId ressourceId )
    {
        ResponseApiCall<RessourceResponse> call = NewResponseCall( HttpMethod.Get );
        call.AddPath( ressourceId.RessId.ToString() );

        return call;
    }

    public FullApiCall<RessourceRequest, RessourceResponse> Create( RessourceRequest data )
    {
        return NewFullCall<RessourceRequest>( HttpMethod.Post, data );
    }
    
    public FullApiCall<RessourceRequest, RessourceResponse> Update( RessourceId ressourceId, RessourceRequest data )
    {
        FullApiCall<RessourceRequest, RessourceResponse> call = NewFullCall<RessourceRequest>( HttpMethod.Patch, data );
        // Update targets the same id path as GetById and DeleteById, with PATCH.
        call.AddPath( ressourceId.RessId.ToString() );

        return call;
    }

    public EmptyApiCall DeleteById( RessourceId ressourceId )
    {
        EmptyApiCall call = NewEmptyCall( HttpMethod.Delete );
        call.AddPath( ressourceId.RessId.ToString() );

        return call;
    }

    public ResponseApiCall<RessourceResponse> GetAllDisponibleByRole( RoleId roleId )
    {
        ResponseApiCall<RessourceResponse> call = NewResponseCall( HttpMethod.Get );
        // The role id follows a "dispo" segment, e.g. RolId 3 gives
        // "{baseRoute}/ressources/dispo/3".
        call.AddPath( $"dispo/{roleId.RolId}" );

        return call;
    }

}
