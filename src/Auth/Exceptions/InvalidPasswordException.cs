/*
 * Signals an invalid password; the French message quotes the login.
 */
namespace Lordaren.InfraElevage.Auth.Exceptions;

public sealed class InvalidPasswordException( string login ) : Exception( $"Le mot de passe de l'utilisateur '{login}' n'est pas valide." )
{
}
