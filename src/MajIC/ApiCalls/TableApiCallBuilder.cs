/*
 * Builds calls for tables under "{baseRoute}/tables": list, get, create, PATCH update and delete.
 * The id is written through TableId.ToString(), and create and update take separate request types.
 */
using System.Diagnostics.CodeAnalysis;
using GallaTor.Net.Http;
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.StrongIds;

namespace Lordaren.InfraElevage.MajIC.ApiCalls;

[ExcludeFromCodeCoverage( Justification = @"pas d'accès au réseau" )]
public sealed class TableApiCallBuilder : BaseApiCallBuilder<TableResponse>
{
    public TableApiCallBuilder( string baseRoute ) : base( $"{baseRoute}/tables" )
    {
    }

    public ResponseApiCall<TableResponse> GetAll()
    {
        return NewResponseCall( HttpMethod.Get );
    }
    
    public ResponseApiCall<TableResponse> GetById( TableId tableId )
    {
        ResponseApiCall<TableResponse> call = NewResponseCall( HttpMethod.Get );
        // Get, update and delete share this id route and differ only in HTTP verb.
        call.AddPath( tableId.ToString() );

        return call;
    }

    public FullApiCall<TableCreateRequest, TableResponse> Create( TableCreateRequest data )
    {
        // Create posts to the collection route itself, and no id segment is added.
        return NewFullCall<TableCreateRequest>( HttpMethod.Post, data );
    }

    public FullApiCall<TableUpdateRequest, TableResponse> Update( TableId tableId, TableUpdateRequest data )
    {
        FullApiCall<TableUpdateRequest, TableResponse> call = NewFullCall<TableUpdateRequest>( HttpMethod.Patch, data );
        call.AddPath( tableId.ToString() );

        return call;
    }

    public EmptyApiCall DeleteById( TableId tableId )
    {
        EmptyApiCall call = NewEmptyCall( HttpMethod.Delete );
        call.AddPath( tableId.ToString() );
        
        return call;
    }

}
