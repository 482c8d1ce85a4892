using Lordaren.InfraElevage.MajIC.StrongIds;

using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.MajIC.Messaging.Elements;

/// <summary>
/// Supprime un élément MAJIC.
/// </summary>
public sealed record DeleteElementCommand(ElementId ElemId) : IAppCommand;
