using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.StrongIds;

using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.MajIC.Messaging.Elements;

/// <summary>
/// Lit un élément MAJIC par son identifiant fortement typé.
/// </summary>
public sealed record GetElementByIdQuery(ElementId ElemId) : IAppQuery<ElementResponse>;
