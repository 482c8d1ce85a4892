/*
 * Builds an InstructionCreateRequest from an Instruction, in one direction only. It sends the
 * parent table id and the SQL settings but no instruction id, run statistics or audit fields.
 */
using GallaTor.Mapping;
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.Entities;

namespace Lordaren.InfraElevage.MajIC.Mapping;

public sealed class InstructionProfileCrRq : MappingProfile<Instruction, InstructionCreateRequest>
{
    public InstructionProfileCrRq() : base(ProfileMode.MapOnly)
    {
    }

    protected override InstructionCreateRequest InternalMap(Instruction src) => new(src.TableId.TId,
        (byte)src.DbConnexion, src.SqlText, src.Ordre, src.AvecDepartement, src.Departement, src.TimeOut);
    
    protected override Instruction InternalMapBack(InstructionCreateRequest src) => throw new NotSupportedException();
}
