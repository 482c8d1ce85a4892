using GallaTor.Net.Http;
using GallaTor.Domain.Update.DTOs;
using System.Net.Http;

namespace Lordaren.InfraElevage.Update.ApiCalls;

/// <summary>
/// Root of the update routes. It also exposes the builders for versions and files.
/// </summary>
public sealed class UpdateApiCallBuilder : BaseApiCallBuilder
{
    public AppVersionApiCallBuilder AppVersions { get; init; }
    public AppFileApiCallBuilder AppFiles { get; init; }

    public UpdateApiCallBuilder(string baseRoute) : base($"{baseRoute}/update")
    {
        // The children get BaseRoute, not the raw baseRoute argument, so their routes nest under
        // this builder's update route.
        AppVersions = new(BaseRoute);
        AppFiles = new(BaseRoute);
    }

    /// <summary>
    /// Vérifie la disponibilité d’une mise à jour à partir des informations
    /// de l’application en cours d’exécution.
    /// </summary>
    /// <remarks>
    /// Code retour :
    /// - OK : Retour de « UpdateCheckResponse »
    /// - SaisieIncorrecte : Les informations de l’application en poste sont incorrectes
    /// - Introuvable : L’application n’a pas été trouvée
    /// </remarks>
    public FullApiCall<UpdateCheckRequest, UpdateCheckResponse> Check(UpdateCheckRequest payload)
    {
        var api = NewFullCall<UpdateCheckRequest, UpdateCheckResponse>(HttpMethod.Post, Api.V1, payload);
        api.AddPath("check");
        // This is the only call in these builders marked anonymous. All the others keep the
        // default.
        api.SetAnonymous();
        return api;
    }
}
