/*
 * Signals that no user has the given login, which the French message quotes.
 */
namespace Lordaren.InfraElevage.Auth.Exceptions;

public sealed class UserNotFoundException( string login ) : Exception( $"L'utilisateur '{login}' n'existe pas." )
{
}
