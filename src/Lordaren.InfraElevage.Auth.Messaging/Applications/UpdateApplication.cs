using CBernhardt.Authorization.DTOs;
using CBernhardt.Domain.Authorization.StrongIds;
using CBernhardt.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Applications;

public sealed record UpdateApplicationCommand(ApplicationId Id, ApplicationRequest Data) : IAppCommand<ApplicationResponse>;
