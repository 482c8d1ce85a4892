// Stand-in for the GallaTor framework, written from this code's calls: API calls that show the request they stand for (no sending, no JSON).
using System.Globalization;

namespace GallaTor.Net.Http;

/// <summary>
/// Versions de l'API.
/// </summary>
public static class Api
{
    public const int V1 = 1;
}

/// <summary>
/// Un appel de l'API : sa méthode HTTP, sa version, sa route relative et s'il se passe du jeton de l'utilisateur.
/// </summary>
public abstract class ApiCall
{
    private string _path;
    private string _query = string.Empty;

    private protected ApiCall(HttpMethod method, int version, string baseRoute)
    {
        Method = method;
        Version = version;
        _path = baseRoute;
    }

    public HttpMethod Method { get; }

    public int Version { get; }

    /// <summary>
    /// La route du constructeur, chaque segment ajouté après un '/', puis les paramètres en query string.
    /// </summary>
    public string Route => _path + _query;

    public bool IsAnonymous { get; private set; }

    public void AddPath(string path) => _path += "/" + path;

    public void AddParam(string name, object? value)
        => _query += (_query.Length == 0 ? "?" : "&") + Uri.EscapeDataString(name) + "="
                     + Uri.EscapeDataString(Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty);

    public void SetAnonymous() => IsAnonymous = true;
}

/// <summary>
/// Appel sans corps dont la réponse est un <typeparamref name="TResponse"/>.
/// </summary>
public sealed class ResponseApiCall<TResponse> : ApiCall
{
    internal ResponseApiCall(HttpMethod method, int version, string baseRoute) : base(method, version, baseRoute)
    {
    }
}

/// <summary>
/// Appel avec un corps <typeparamref name="TRequest"/> dont la réponse est un <typeparamref name="TResponse"/>.
/// </summary>
public sealed class FullApiCall<TRequest, TResponse> : ApiCall
{
    internal FullApiCall(HttpMethod method, int version, string baseRoute, TRequest data) : base(method, version, baseRoute)
        => Data = data;

    public TRequest Data { get; }
}

/// <summary>
/// Appel sans corps ni réponse.
/// </summary>
public sealed class EmptyApiCall : ApiCall
{
    internal EmptyApiCall(HttpMethod method, int version, string baseRoute) : base(method, version, baseRoute)
    {
    }
}

/// <summary>
/// Construit les appels d'une route de l'API.
/// </summary>
public abstract class BaseApiCallBuilder(string baseRoute)
{
    protected string BaseRoute { get; } = baseRoute;

    protected ResponseApiCall<T> NewResponseCall<T>(HttpMethod method, int version = Api.V1) => new(method, version, BaseRoute);

    protected FullApiCall<TRequest, TResponse> NewFullCall<TRequest, TResponse>(HttpMethod method, TRequest data)
        => NewFullCall<TRequest, TResponse>(method, Api.V1, data);

    protected FullApiCall<TRequest, TResponse> NewFullCall<TRequest, TResponse>(HttpMethod method, int version, TRequest data)
        => new(method, version, BaseRoute, data);

    protected EmptyApiCall NewEmptyCall(HttpMethod method, int version = Api.V1) => new(method, version, BaseRoute);
}

/// <summary>
/// Construit les appels d'une route de l'API dont les réponses sont des <typeparamref name="TResponse"/>.
/// </summary>
public abstract class BaseApiCallBuilder<TResponse>(string baseRoute) : BaseApiCallBuilder(baseRoute)
{
    protected ResponseApiCall<TResponse> NewResponseCall(HttpMethod method, int version = Api.V1) => NewResponseCall<TResponse>(method, version);

    protected FullApiCall<TRequest, TResponse> NewFullCall<TRequest>(HttpMethod method, TRequest data)
        => NewFullCall<TRequest, TResponse>(method, data);

    protected FullApiCall<TRequest, TResponse> NewFullCall<TRequest>(HttpMethod method, int version, TRequest data)
        => NewFullCall<TRequest, TResponse>(method, version, data);
}
