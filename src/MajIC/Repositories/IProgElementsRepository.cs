/*
 * Repository contract for programme elements. It offers select, insert with caller-supplied key
 * and user, and delete, but no update, plus per-programme queries.
 */
using GallaTor.Data;
using GallaTor.Domain.Repositories;
using Lordaren.InfraElevage.MajIC.Entities;
using Lordaren.InfraElevage.MajIC.StrongIds;

namespace Lordaren.InfraElevage.MajIC.Repositories;

public interface IProgElementsRepository
    : IDataSelect<ProgElement, ProgElementId>
    , IDataInsertWithPkAndUser<ProgElement, ProgElementId>
    , IDataDelete<ProgElementId>
    , IDapperDbTransaction
{
    /// <summary>
    /// Returns the Element entities linked to the programme, not the ProgElement link rows.
    /// </summary>
    Task<IReadOnlyCollection<Element>> GetAllByProgrammeAsync(ProgrammeId progId, CancellationToken cancellationToken);

    /// <summary>
    /// Removes every link row of the programme in one call.
    /// </summary>
    Task<bool> DeleteAllByProgrammeAsync(ProgrammeId progId, CancellationToken cancellationToken);
}
