using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.StrongIds;


namespace Lordaren.InfraElevage.MajIC.Messaging.Instructions;

/// <summary>
/// Command to create a new Instruction
/// </summary>
/// <param name="Data">The data to create</param>
/// <param name="UserId">The user asking the command</param>
public sealed record CreateInstructionCommand ( InstructionCreateRequest Data, UserId UserId )
    : IAppCommand<InstructionResponse>;
