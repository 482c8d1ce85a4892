using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.StrongIds;


namespace Lordaren.InfraElevage.MajIC.Messaging.ProgElements;

/// <summary>
/// The command to set/update an element to a program
/// </summary>
public sealed record PutProgElementCommand ( ProgrammeId ProgId, ElementId ElemId, UserId UserId )
    : IAppCommand<ProgElementResponse>;
