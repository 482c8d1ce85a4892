/*
 * Builds calls for users under "{baseRoute}/users": CRUD by UsrId plus three PATCH actions
 * (enable, disable and change-password), each addressed by a sub-path after the id. Enable and
 * disable send no body but still expect a UserResponse back, whereas change-password carries a
 * ChangePasswordRequest.
 */
using System.Diagnostics.CodeAnalysis;
using GallaTor.Domain.Authentication.DTOs;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Net.Http;
using GallaTor.Authorization.DTOs;

namespace Lordaren.InfraElevage.Auth.ApiCalls;

[ExcludeFromCodeCoverage( Justification = @"pas d'accès au réseau" )]
public sealed class UserApiCallBuilder : BaseApiCallBuilder<UserResponse>
{
    public UserApiCallBuilder( string baseRoute ) : base( $"{baseRoute}/users" )
    {
    }

    public ResponseApiCall<UserResponse> GetAll()
    {
        return NewResponseCall( HttpMethod.Get );
    }

    public ResponseApiCall<UserResponse> GetById( UserId userId )
    {
        ResponseApiCall<UserResponse> call = NewResponseCall( HttpMethod.Get );
        call.AddPath( userId.UsrId.ToString() );

        return call;
    }

    public FullApiCall<CreateUserRequest, UserResponse> Create( CreateUserRequest data )
    {
        return NewFullCall<CreateUserRequest>( HttpMethod.Post, data );
    }

    public FullApiCall<UpdateUserRequest, UserResponse> Update( UserId userId, UpdateUserRequest data )
    {
        FullApiCall<UpdateUserRequest, UserResponse> call = NewFullCall<UpdateUserRequest>( HttpMethod.Patch, data );
        // Update uses a separate UpdateUserRequest body type from Create's CreateUserRequest.
        call.AddPath( userId.UsrId.ToString() );

        return call;
    }

    public EmptyApiCall DeleteById( UserId userId )
    {
        EmptyApiCall call = NewEmptyCall( HttpMethod.Delete );
        call.AddPath( userId.UsrId.ToString() );

        return call;
    }

    public ResponseApiCall<UserResponse> Enable( UserId userId )
    {
        ResponseApiCall<UserResponse> call = NewResponseCall( HttpMethod.Patch );
        // The action is a segment after the id, e.g. UsrId 12 gives "{baseRoute}/users/12/enable";
        // Disable differs only in its last segment.
        call.AddPath( $"{userId.UsrId}/enable" );

        return call;
    }

    public ResponseApiCall<UserResponse> Disable( UserId userId )
    {
        ResponseApiCall<UserResponse> call = NewResponseCall( HttpMethod.Patch );
        call.AddPath( $"{userId.UsrId}/disable" );

        return call;
    }

    public FullApiCall<ChangePasswordRequest, UserResponse> ChangePassword( UserId userId, ChangePasswordRequest data )
    {
        // No type argument is written here, unlike Create and Update, yet the result is still
        // typed FullApiCall<ChangePasswordRequest, UserResponse>.
        FullApiCall<ChangePasswordRequest, UserResponse> call = NewFullCall( HttpMethod.Patch, data );
        call.AddPath( $"{userId.UsrId}/change-password" );
        
        return call;
    }

}
