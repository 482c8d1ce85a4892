using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

using Lordaren.InfraElevage.MajIC.DTOs;

namespace Lordaren.InfraElevage.MajIC.Messaging.Elements;

/// <summary>
/// Crée un nouvel élément d’enregistrement MAJIC pour une exploitation donnée.
/// </summary>
public sealed record CreateElementCommand(ElementCreateRequest Data, UserId UserId) : IAppCommand<ElementResponse>;
