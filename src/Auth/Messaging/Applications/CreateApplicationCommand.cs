/*
 * Command that carries an ApplicationRequest and is typed to return an ApplicationResponse.
 */
using GallaTor.Authorization.DTOs;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Applications;

public sealed record CreateApplicationCommand(ApplicationRequest Data) : IAppCommand<ApplicationResponse>;
