using GallaTor.Messaging.Abstractions;

using Lordaren.InfraElevage.MajIC.StrongIds;


namespace Lordaren.InfraElevage.MajIC.Messaging.Instructions;

/// <summary>
/// Command to delete an Instruction
/// </summary>
/// <param name="InstructionId">the instruction identifier to delete</param>
public sealed record DeleteInstructionCommand ( InstructionId InstructionId )
    : IAppCommand;
