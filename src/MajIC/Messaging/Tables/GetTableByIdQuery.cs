/*
 * Read query for one table by its typed id, answered with a TableResponse.
 */
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.MajIC.Messaging.Tables;

public sealed record GetTableByIdQuery(
    TableId TableId) : IAppQuery<TableResponse>;
