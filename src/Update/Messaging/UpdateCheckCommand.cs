/*
 * Command pairing an update-check request with a base URI string, typed to return an
 * UpdateCheckResponse.
 */
using GallaTor.Domain.Update.DTOs;
using GallaTor.Messaging.Abstractions;
using JetBrains.Annotations;

namespace Lordaren.InfraElevage.Update.Messaging;

[PublicAPI]
public sealed record UpdateCheckCommand(UpdateCheckRequest Data, string HttpBaseUri) : IAppCommand<UpdateCheckResponse>;
