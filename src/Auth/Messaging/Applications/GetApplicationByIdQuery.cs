/*
 * Query that takes a strongly typed ApplicationId and is typed to return one ApplicationResponse.
 */
using GallaTor.Authorization.DTOs;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Messaging.Abstractions;

namespace Lordaren.InfraElevage.Auth.Messaging.Applications;

public sealed record GetApplicationByIdQuery(ApplicationId ApplicationId) : IAppQuery<ApplicationResponse>;
