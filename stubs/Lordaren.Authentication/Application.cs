// Stand-in for the Lordaren.Authentication library, written from this code's calls: an application known to the authentication.
namespace Lordaren.Authentication.Entities;

public sealed record Application(GallaTor.Domain.Authorization.StrongIds.ApplicationId Id, string Code);
