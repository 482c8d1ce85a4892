/*
 * Query with no parameters, typed to return a read-only collection of ApplicationResponse.
 */
using GallaTor.Authorization.DTOs;
using GallaTor.Messaging.Abstractions;
using System.Collections.Generic;

namespace Lordaren.InfraElevage.Auth.Messaging.Applications;

public sealed record GetApplicationsQuery() : IAppQuery<IReadOnlyCollection<ApplicationResponse>>;
