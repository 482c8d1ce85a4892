/*
 * Repository contract for tables: user-tracked CRUD with separately listed select, insert, update
 * and delete interfaces, Dapper transactions, and a per-element lookup.
 */
using GallaTor.Data;
using GallaTor.Domain.Repositories;
using Lordaren.InfraElevage.MajIC.Entities;
using Lordaren.InfraElevage.MajIC.StrongIds;

namespace Lordaren.InfraElevage.MajIC.Repositories;

public interface ITablesRepository
    : IDataCrudOperationsWithUser<Table, TableId>
    , IDataSelect<Table, TableId>
    , IDataInsertWithUser<Table, TableId>
    , IDataUpdateWithUser<Table>
    , IDataDelete<TableId>
    , IDapperDbTransaction
{
    /// <summary>
    /// Returns all tables attached to the given element.
    /// </summary>
    Task<IReadOnlyCollection<Table>> GetAllByElementAsync(ElementId elemId, CancellationToken cancellationToken);
}
