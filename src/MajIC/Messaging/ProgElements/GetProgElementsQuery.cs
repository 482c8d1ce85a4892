using GallaTor.Messaging.Abstractions;

using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.StrongIds;

using System.Collections.Generic;

namespace Lordaren.InfraElevage.MajIC.Messaging.ProgElements;

/// <summary>
/// The query to get all elemnets linked to a program
/// </summary>
public record GetProgElementsQuery ( ProgrammeId ProgId )
    : IAppQuery<IReadOnlyCollection<ElementResponse>>;
