using CBernhardt.Domain.Authorization.StrongIds;
using CBernhardt.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Applications;

public sealed record DeleteApplicationCommand(ApplicationId ApplicationId) : IAppCommand;
