using CBernhardt.Authorization.DTOs;
using CBernhardt.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Applications;

public sealed record CreateApplicationCommand(ApplicationRequest Data) : IAppCommand<ApplicationResponse>;
