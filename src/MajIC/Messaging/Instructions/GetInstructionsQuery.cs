using GallaTor.Messaging.Abstractions;

using Lordaren.InfraElevage.MajIC.DTOs;

using System.Collections.Generic;

namespace Lordaren.InfraElevage.MajIC.Messaging.Instructions;

/// <summary>
/// Query to get all instructions
/// </summary>
public record GetInstructionsQuery : IAppQuery<IReadOnlyCollection<InstructionResponse>>;
