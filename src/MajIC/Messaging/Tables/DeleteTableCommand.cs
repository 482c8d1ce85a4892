/*
 * Deletion command carrying only a typed table id; declares no response type.
 */
using Lordaren.InfraElevage.MajIC.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.MajIC.Messaging.Tables;

public sealed record DeleteTableCommand(
    TableId TableId) : IAppCommand;
