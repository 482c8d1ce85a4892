/*
 * Builds an InstructionUpdateRequest from an Instruction, and the reverse throws. It leaves out
 * the table id, so the parent table cannot change through an update, but it adds the last run's
 * statistics.
 */
using GallaTor.Mapping;
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.Entities;

namespace Lordaren.InfraElevage.MajIC.Mapping;

public sealed class InstructionProfileUpRq : MappingProfile<Instruction, InstructionUpdateRequest>
{
    public InstructionProfileUpRq() : base(ProfileMode.MapOnly)
    {
    }

    protected override InstructionUpdateRequest InternalMap(Instruction src) => new((byte)src.DbConnexion,
        src.SqlText, src.Ordre, src.AvecDepartement, src.Departement, src.DateMaj, src.NombreEnregistrements,
        src.TempsExecution, src.TimeOut);

    protected override Instruction InternalMapBack(InstructionUpdateRequest src) => throw new NotSupportedException();
}
