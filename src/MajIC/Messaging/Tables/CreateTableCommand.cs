/*
 * Creation command with no table id, only the create payload and a UserId; answered by a
 * TableResponse.
 */
using Lordaren.InfraElevage.MajIC.DTOs;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.MajIC.Messaging.Tables;

public sealed record CreateTableCommand(
    TableCreateRequest Data,
    UserId UserId) : IAppCommand<TableResponse>;
