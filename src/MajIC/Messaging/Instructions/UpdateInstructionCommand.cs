using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.StrongIds;


namespace Lordaren.InfraElevage.MajIC.Messaging.Instructions;

/// <summary>
/// Command to update an instruction
/// </summary>
/// <param name="InstructionId">The identifier of instruction</param>
/// <param name="Data">The new data</param>
/// <param name="UserId">The user asking the command</param>
public sealed record UpdateInstructionCommand (InstructionId InstructionId, InstructionUpdateRequest Data, UserId UserId )
    : IAppCommand<InstructionResponse>; 
