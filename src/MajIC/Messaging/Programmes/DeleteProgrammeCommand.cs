/*
 * Deletion command carrying only a typed programme id; declares no response type.
 */
using Lordaren.InfraElevage.MajIC.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.MajIC.Messaging.Programmes;

public sealed record DeleteProgrammeCommand(ProgrammeId ProgId) : IAppCommand;
