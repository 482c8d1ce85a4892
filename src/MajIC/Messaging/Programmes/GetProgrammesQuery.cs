using System.Collections.Generic;
using Lordaren.InfraElevage.MajIC.DTOs;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.MajIC.Messaging.Programmes;

/// <summary>
/// Has no members, so any two instances compare equal under record equality.
/// </summary>
public record GetProgrammesQuery : IAppQuery<IReadOnlyCollection<ProgrammeResponse>>; // pas de paramètres car il retourne tous les Programmes
