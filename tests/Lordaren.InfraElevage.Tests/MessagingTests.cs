/*
 * Checks by reflection that the public types of the assembly holding Job follow the messaging
 * conventions. Types whose names end in Command, Query or DomainEvent must implement the matching
 * command, query or domain-event contract. A few concrete messages are also pinned to their exact
 * response types.
 */
using GallaTor.Authorization.DTOs;
using GallaTor.Domain.Events;
using GallaTor.Messaging.Abstractions;
using Lordaren.InfraElevage.Auth.Messaging.Users;
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.Messaging.ProgElements;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.Entities;
using Lordaren.InfraElevage.Process.Events;
using Lordaren.InfraElevage.Process.Messaging.Jobs;

namespace Lordaren.InfraElevage.Tests;

public class MessagingTests
{
    [Fact]
    public void Every_command_query_and_domain_event_is_a_message_with_its_response_type()
    {
        // Matches a plain contract by assignability, or an open generic such as IAppCommand<> by
        // comparing each implemented generic interface's definition, because IsAssignableFrom is
        // false for open generics.
        bool Is(Type type, Type contract)
            => contract.IsAssignableFrom(type) || type.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == contract);

        var types = typeof(Job).Assembly.GetExportedTypes();
        var commands = types.Where(t => t.Name.EndsWith("Command")).ToList();
        var queries = types.Where(t => t.Name.EndsWith("Query")).ToList();
        var events = types.Where(t => t.Name.EndsWith("DomainEvent")).ToList();

        Assert.All(commands, t => Assert.True(Is(t, typeof(IAppCommand)) || Is(t, typeof(IAppCommand<>)), t.Name));
        Assert.All(queries, t => Assert.True(Is(t, typeof(IAppQuery)) || Is(t, typeof(IAppQuery<>)), t.Name));
        Assert.All(events, t => Assert.True(Is(t, typeof(IDomainEvent)), t.Name));
        // Fixes the number of domain events found, so adding or removing one fails this test until
        // the count is updated.
        Assert.Equal(3, events.Count);
        // Arguments are null because only the implemented interfaces are checked, not the values.
        Assert.IsAssignableFrom<IAppCommand<JobResponse>>(new StartJobCommand(null!, null!));
        Assert.IsAssignableFrom<IAppQuery<IReadOnlyCollection<UserResponse>>>(new GetUsersQuery());
        Assert.IsAssignableFrom<IAppQuery<IReadOnlyCollection<ElementResponse>>>(new GetProgElementsQuery(null!));
        Assert.IsAssignableFrom<IDomainEvent>(new JobCreatedDomainEvent(null!));
    }
}
