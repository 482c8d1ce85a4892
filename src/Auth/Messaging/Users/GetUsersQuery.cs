/*
 * Parameterless query typed to return a read-only UserResponse collection; having no members,
 * every instance compares equal.
 */
namespace Lordaren.InfraElevage.Auth.Messaging.Users
{
    using System.Collections.Generic;
    using GallaTor.Authorization.DTOs;
    using GallaTor.Messaging.Abstractions;
    
    public sealed record GetUsersQuery : IAppQuery<IReadOnlyCollection<UserResponse>>;
}
