using System.Collections.Generic;
using Lordaren.InfraElevage.MajIC.DTOs;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.MajIC.Messaging.Tables;

/// <summary>
/// Has no members, so any two instances compare equal under record equality.
/// </summary>
public record GetTablesQuery : IAppQuery<IReadOnlyCollection<TableResponse>>; // pas de paramètres car il retourne tous les tables
