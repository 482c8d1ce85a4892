/*
 * Converts between the Instruction entity and InstructionResponse, in both directions. The
 * instruction id, the table id and the audit user ids are unwrapped to plain values. The reverse
 * map goes through the inherited BuildEntity helper, with InstructionId as the key.
 */
using GallaTor.Mapping;
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.Entities;
using Lordaren.InfraElevage.MajIC.StrongIds;

namespace Lordaren.InfraElevage.MajIC.Mapping;

public sealed class InstructionProfile : MappingProfile<Instruction, InstructionResponse>
{
    public InstructionProfile() : base(ProfileMode.Bidirectional)
    {
    }

    /// <summary>
    /// DbConnexion is sent as a byte code, not as the enum.
    /// </summary>
    protected override InstructionResponse InternalMap(Instruction src) => new(src.Id.IId, src.TableId.TId, (byte)src.DbConnexion,
        src.SqlText, src.Ordre, src.AvecDepartement, src.Departement, src.DateMaj, src.NombreEnregistrements,
        src.TempsExecution, src.TimeOut, src.UserCreation.UsrId, src.DateCreation, src.UserModification.UsrId,
        src.DateModification);

    protected override Instruction InternalMapBack(InstructionResponse src) => BuildEntity<InstructionId, Instruction>(src);
}
