/*
 * Signals a user that is not enabled; the French message quotes the login.
 */
namespace Lordaren.InfraElevage.Auth.Exceptions;

public sealed class UserNotEnabledException( string login ) : Exception( $"L'utilisateur '{login}' n'est pas activé." )
{
}
