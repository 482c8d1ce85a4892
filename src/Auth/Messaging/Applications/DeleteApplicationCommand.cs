/*
 * Command that names one application by its ApplicationId and declares no result type.
 */
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Applications;

public sealed record DeleteApplicationCommand(ApplicationId ApplicationId) : IAppCommand;
