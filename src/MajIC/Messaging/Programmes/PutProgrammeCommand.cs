/*
 * Put command pairing a typed programme id with request data and a UserId, answered by a
 * ProgrammeResponse.
 */
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.StrongIds;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.MajIC.Messaging.Programmes;

public sealed record PutProgrammeCommand(
    ProgrammeId ProgId,
    ProgrammeRequest Data,
    UserId UserId) : IAppCommand<ProgrammeResponse>;
