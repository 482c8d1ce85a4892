/*
 * Repository contract for instructions: user-tracked CRUD keyed by InstructionId, Dapper
 * transaction support, and a lookup by table.
 */
using GallaTor.Data;
using GallaTor.Domain.Repositories;
using Lordaren.InfraElevage.MajIC.Entities;
using Lordaren.InfraElevage.MajIC.StrongIds;

namespace Lordaren.InfraElevage.MajIC.Repositories;

public interface IInstructionsRepository 
    : IDataCrudOperationsWithUser<Instruction, InstructionId>
    , IDapperDbTransaction
{
    /// <summary>
    /// Returns every instruction attached to the given table.
    /// </summary>
    Task<IReadOnlyCollection<Instruction>> GetAllByTableAsync(TableId tableId, CancellationToken cancellationToken);
}
