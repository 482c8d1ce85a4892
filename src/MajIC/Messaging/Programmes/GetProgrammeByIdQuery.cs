/*
 * Read query for one programme by its typed id, answered with a ProgrammeResponse.
 */
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.MajIC.Messaging.Programmes;

public sealed record GetProgrammeByIdQuery(ProgrammeId ProgId) : IAppQuery<ProgrammeResponse>;
