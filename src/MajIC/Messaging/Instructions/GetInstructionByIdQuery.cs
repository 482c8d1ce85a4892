using GallaTor.Messaging.Abstractions;

using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.StrongIds;


namespace Lordaren.InfraElevage.MajIC.Messaging.Instructions;

/// <summary>
/// Query to get one instruction
/// </summary>
/// <param name="InstructionId">the id of requested instruction</param>
public sealed record GetInstructionByIdQuery(InstructionId InstructionId)
    : IAppQuery<InstructionResponse>;
