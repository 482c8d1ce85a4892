/*
 * Roots the authentication API at the parent route plus "/auth". It exposes one child builder per
 * resource, each built on that same auth route, plus the login call.
 */
using System.Diagnostics.CodeAnalysis;
using GallaTor.Domain.Authentication.DTOs;
using GallaTor.Net.Http;

namespace Lordaren.InfraElevage.Auth.ApiCalls;

[ExcludeFromCodeCoverage( Justification = @"pas d'accès au réseau" )]
public sealed class AuthApiCallBuilder : BaseApiCallBuilder
{
    public AuthApiCallBuilder( string baseRoute ) : base( $"{baseRoute}/auth" )
    {
        // Children receive BaseRoute, which already ends in "/auth", so users resolve under
        // "{baseRoute}/auth/users"; the init accessors let an object initializer replace a child
        // after this runs.
        Users = new UserApiCallBuilder( BaseRoute );
        Roles = new RoleApiCallBuilder( BaseRoute );
        Ressources = new RessourceApiCallBuilder( BaseRoute );
        Permissions = new PermissionApiCallBuilder( BaseRoute );
        Applications = new ApplicationApiCallBuilder( BaseRoute );
    }

    public ApplicationApiCallBuilder Applications { get; init; }

    public PermissionApiCallBuilder Permissions { get; init; }

    public RessourceApiCallBuilder Ressources { get; init; }

    public RoleApiCallBuilder Roles { get; init; }

    public UserApiCallBuilder Users { get; init; }

    public FullApiCall<LoginRequest, string> Login( LoginRequest data )
    {
        FullApiCall<LoginRequest, string> call = NewFullCall<LoginRequest, string>( HttpMethod.Post, data );
        call.AddPath( "login" );
        // Only this call is marked anonymous, and its response is read as a plain string rather
        // than a DTO.
        call.SetAnonymous();

        return call;
    }

}
