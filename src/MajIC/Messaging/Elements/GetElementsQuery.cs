using System.Collections.Generic;

using Lordaren.InfraElevage.MajIC.DTOs;

using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.MajIC.Messaging.Elements;

/// <summary>
/// Liste les éléments MAJIC.
/// </summary>
public record GetElementsQuery : IAppQuery<IReadOnlyCollection<ElementResponse>>;
