/*
 * Signals that no application has the given code, which the French message quotes.
 */
using GallaTor.Domain.Authorization.StrongIds;

namespace Lordaren.InfraElevage.Auth.Exceptions;

public sealed class ApplicationNotFoundException( string applicationCode ) : Exception( $"L'application '{applicationCode}' n'existe pas." )
{
}
