using GallaTor.Messaging.Abstractions;

using Lordaren.InfraElevage.MajIC.StrongIds;

namespace Lordaren.InfraElevage.MajIC.Messaging.ProgElements;

/// <summary>
/// command to delete an element link for a program
/// </summary>
public sealed record DeleteProgElementCommand ( ProgrammeId ProgId, ElementId ElemId )
    : IAppCommand;
