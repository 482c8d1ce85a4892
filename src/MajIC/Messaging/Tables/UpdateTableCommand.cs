/*
 * Update command pairing a typed table id with the update payload and a UserId, answered by a
 * TableResponse.
 */
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.StrongIds;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.MajIC.Messaging.Tables;

public sealed record UpdateTableCommand(
    TableId TableId,
    TableUpdateRequest Data,
    UserId UserId) : IAppCommand<TableResponse>;
