/*
 * Builds calls for programmes under "{baseRoute}/programmes" and for the elements attached to a
 * programme. Programmes are written with PUT to a caller-supplied id rather than with POST.
 * Element routes nest under the programme id: one call lists them, one removes them all, and the
 * single-link calls take a ProgElementId carrying both ids.
 */
using System.Diagnostics.CodeAnalysis;
using GallaTor.Net.Http;
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.StrongIds;

namespace Lordaren.InfraElevage.MajIC.ApiCalls;

[ExcludeFromCodeCoverage( Justification = @"pas d'accès au réseau" )]
public sealed class ProgrammeApiCallBuilder : BaseApiCallBuilder<ProgrammeResponse>
{
    public ProgrammeApiCallBuilder( string baseRoute ) : base( $"{baseRoute}/programmes" )
    {
    }

    public ResponseApiCall<ProgrammeResponse> GetAll()
    {
        return NewResponseCall( HttpMethod.Get );
    }

    public ResponseApiCall<ProgrammeResponse> GetById( ProgrammeId programmeId )
    {
        ResponseApiCall<ProgrammeResponse> call = NewResponseCall( HttpMethod.Get );
        // The path segment is programmeId.ToString(), the whole id, whereas the Auth builders read
        // a named field.
        call.AddPath( programmeId.ToString() );

        return call;
    }

    public FullApiCall<ProgrammeRequest, ProgrammeResponse> CreateOrUpdate( ProgrammeId programmeId, ProgrammeRequest data )
    {
        FullApiCall<ProgrammeRequest, ProgrammeResponse> call = NewFullCall<ProgrammeRequest>( HttpMethod.Put, data );
        call.AddPath( programmeId.ToString() );

        return call;
    }

    public EmptyApiCall DeleteById( ProgrammeId programmeId )
    {
        EmptyApiCall call = NewEmptyCall( HttpMethod.Delete );
        call.AddPath( programmeId.ToString() );

        return call;
    }

    public ResponseApiCall<ElementResponse> GetAllElements( ProgrammeId programmeId )
    {
        // The response type is given explicitly because elements come back as ElementResponse, not
        // the class's ProgrammeResponse.
        ResponseApiCall<ElementResponse> call = NewResponseCall<ElementResponse>( HttpMethod.Get );
        call.AddPath( $"{programmeId}/elements" );

        return call;
    }

    public EmptyApiCall RemoveAllElements( ProgrammeId programmeId )
    {
        EmptyApiCall call = NewEmptyCall( HttpMethod.Delete );
        call.AddPath( $"{programmeId}/elements" );

        return call;
    }

    public ResponseApiCall<ProgElementResponse> AddElement( ProgElementId progElementId )
    {
        ResponseApiCall<ProgElementResponse> call = NewResponseCall<ProgElementResponse>( HttpMethod.Put );
        // Both ids come from the one ProgElementId, e.g. ProgId 4 and ElemId 9 give
        // "{baseRoute}/programmes/4/elements/9"; adding returns a ProgElementResponse, while
        // removing returns an empty call.
        call.AddPath( $"{progElementId.ProgId}/elements/{progElementId.ElemId}" );

        return call;
    }

    public EmptyApiCall RemoveElement( ProgElementId progElementId )
    {
        EmptyApiCall call = NewEmptyCall( HttpMethod.Delete );
        call.AddPath( $"{progElementId.ProgId}/elements/{progElementId.ElemId}" );

        return call;
    }

}
