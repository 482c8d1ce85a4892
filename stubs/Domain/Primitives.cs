// Stand-in for the GallaTor framework, written from this code's calls: application errors and file results.
using System.Net;

namespace GallaTor.Domain.Primitives;

/// <summary>
/// Erreur applicative : un code, un message et le statut HTTP à renvoyer.
/// </summary>
public sealed class Error
{
    private Error(string code, string message, HttpStatusCode statusCode)
    {
        Code = code;
        Message = message;
        StatusCode = statusCode;
    }

    public string Code { get; }

    public string Message { get; }

    public HttpStatusCode StatusCode { get; }

    /// <summary>
    /// Crée une erreur ; sans statut donné, c'est un conflit.
    /// </summary>
    public static Error CreateAppError(string code, string message, HttpStatusCode statusCode = HttpStatusCode.Conflict)
        => new(code, message, statusCode);
}

/// <summary>
/// Fichier renvoyé par l'API.
/// </summary>
public sealed class FileResult;
