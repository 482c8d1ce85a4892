using System.Diagnostics.CodeAnalysis;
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

    public ResponseApiCall<RessourceResponse> GetAllByApplication( GallaTor.Domain.Authorization.StrongIds.ApplicationId applicationId )
    {
        ResponseApiCall<RessourceResponse> call = NewResponseCall( HttpMethod.Get );
        call.AddParam( "application", applicationId.AppId );

        return call;
    }

    public ResponseApiCall<RessourceResponse> GetById( GallaTor.Domain.Authorization.StrongIds.RessourceId ressourceId )
    {
        ResponseApiCall<RessourceResponse> call = NewResponseCall( HttpMethod.Get );
        call.AddPath( ressourceId.RessId.ToString() );

        return call;
    }

    public FullApiCall<RessourceRequest, RessourceResponse> Create( RessourceRequest data )
    {
        return NewFullCall<RessourceRequest>( HttpMethod.Post, data );
    }
    
    public FullApiCall<RessourceRequest, RessourceResponse> Update( GallaTor.Domain.Authorization.StrongIds.RessourceId ressourceId, RessourceRequest data )
    {
        FullApiCall<RessourceRequest, RessourceResponse> call = NewFullCall<RessourceRequest>( HttpMethod.Patch, data );
        call.AddPath( ressourceId.RessId.ToString() );

        return call;
    }

    public EmptyApiCall DeleteById( GallaTor.Domain.Authorization.StrongIds.RessourceId ressourceId )
    {
        EmptyApiCall call = NewEmptyCall( HttpMethod.Delete );
        call.AddPath( ressourceId.RessId.ToString() );

        return call;
    }

    public ResponseApiCall<RessourceResponse> GetAllDisponibleByRole( GallaTor.Domain.Authorization.StrongIds.RoleId roleId )
    {
        ResponseApiCall<RessourceResponse> call = NewResponseCall( HttpMethod.Get );
        call.AddPath( $"dispo/{roleId.RolId}" );

        return call;
    }

}
