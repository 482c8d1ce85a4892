namespace Lordaren.InfraElevage.Auth.Messaging.Users
{
    using System.Collections.Generic;
    using CBernhardt.Authorization.DTOs;
    using CBernhardt.Messaging.Abstractions;
    
    public sealed record GetUsersQuery : IAppQuery<IReadOnlyCollection<UserResponse>>;
}
