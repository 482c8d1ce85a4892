using GallaTor.Messaging.Abstractions;

using Lordaren.InfraElevage.MajIC.StrongIds;

namespace Lordaren.InfraElevage.MajIC.Messaging.ProgElements;

/// <summary>
/// command to delete all elements link for a specific program
/// </summary>
public sealed record DeleteProgElementsCommand ( ProgrammeId ProgId )
    : IAppCommand;
