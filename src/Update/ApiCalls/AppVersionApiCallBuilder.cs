using GallaTor.Net.Http;
using GallaTor.Domain.Update.DTOs;
using GallaTor.Domain.Update.StrongIds;
using System.Net.Http;
using GallaTor.Domain.Authorization.StrongIds;

namespace Lordaren.InfraElevage.Update.ApiCalls;

/// <summary>
/// Builds the calls under the '{baseRoute}/appversions' route. Each method only builds the call and
/// returns it to the caller.
/// </summary>
public sealed class AppVersionApiCallBuilder : BaseApiCallBuilder
{
    public AppVersionApiCallBuilder(string baseRoute) : base($"{baseRoute}/appversions")
    { }

    /// <summary>
    /// Appel API pour retourner une Version d’Application à partir de son Id.
    /// </summary>
    /// <remarks>
    /// Code retour :
    /// - OK : La requête a été traitée avec succès. Retour de « AppVersionResponse »
    /// - Non Autorisé : Vous n’êtes pas autorisé à accéder à ces ressources
    /// - Introuvable : Aucune version trouvée avec l’Id en paramètre
    /// </remarks>
    public ResponseApiCall<AppVersionResponse> GetById(AppVersionId id)
    {
        var api = NewResponseCall<AppVersionResponse>(HttpMethod.Get, Api.V1);
        api.AddPath(id.ToString());
        return api;
    }

    /// <summary>
    /// Retourne la dernière version d’une Application en fonction de son Id.
    /// </summary>
    /// <remarks>
    /// Code retour :
    /// - OK : La requête a été traitée avec succès. Retour de « AppVersionResponse »
    /// - Non Autorisé : Vous n’êtes pas autorisé à accéder à ces ressources
    /// - Introuvable : Aucune version trouvée avec l’Id en paramètre
    /// </remarks>
    public ResponseApiCall<AppVersionResponse> GetLatest(ApplicationId applicationId, bool releaseOnly)
    {
        // The application id goes in the path. releaseOnly goes in the query string, not in the
        // path.
        var api = NewResponseCall<AppVersionResponse>(HttpMethod.Get, Api.V1);
        api.AddPath(applicationId.ToString());
        api.AddParam("releaseOnly", releaseOnly);
        return api;
    }

    /// <summary>
    /// Appel API pour créer une nouvelle Version d’Application.
    /// </summary>
    /// <remarks>
    /// Code retour :
    /// - OK : La requête a été traitée avec succès. Retour de « AppVersionResponse »
    /// - Non Autorisé : Vous n’êtes pas autorisé à accéder à ces ressources
    /// - Conflit : Une version portant ce numéro de version existe déjà. Veuillez
    ///             changer le code.
    /// - Introuvable : L’Id de l’application en paramètre n’existe pas.
    /// </remarks>
    public FullApiCall<AppVersionRegisterRequest, AppVersionResponse> Create(AppVersionRegisterRequest data)
    {
        // The request data is the body. No path segment is added, so the call goes to the
        // builder's route itself.
        return NewFullCall<AppVersionRegisterRequest, AppVersionResponse>(HttpMethod.Post, Api.V1, data);
    }

    /// <summary>
    /// Création d'une opération pour activer une Version d'Application.
    /// </summary>
    /// <remarks>
    /// Retourne « ResponseApiCall<AppVersionResponse> »
    /// </remarks>
    public ResponseApiCall<AppVersionResponse> Enable(AppVersionId id)
    {
        var api = NewResponseCall<AppVersionResponse>(HttpMethod.Patch, Api.V1);
        // The id and the action are joined into one segment string, "{id}/enable". Disable below
        // uses the same shape with "disable".
        api.AddPath($"{id}/enable");
        return api;
    }

    /// <summary>
    /// Création d'une opération pour désactiver une Version d'Application.
    /// </summary>
    /// <remarks>
    /// Retourne « ResponseApiCall<AppVersionResponse> »
    /// </remarks>
    public ResponseApiCall<AppVersionResponse> Disable(AppVersionId id)
    {
        var api = NewResponseCall<AppVersionResponse>(HttpMethod.Patch, Api.V1);
        api.AddPath($"{id}/disable");
        return api;
    }

    /// <summary>
    /// Appel API pour supprime une Version d’Application à partir de son Id.
    /// </summary>
    /// <remarks>
    /// Code retour :
    /// - OK : La requête a été traitée avec succès.
    /// - Non Autorisé : Vous n’êtes pas autorisé à accéder à ces ressources
    /// - Introuvable : Aucune version trouvée avec l’Id en paramètre
    /// </remarks>
    public EmptyApiCall DeleteById(AppVersionId id)
    {
        // An empty call carries no body and has no typed response.
        var api = NewEmptyCall(HttpMethod.Delete, Api.V1);
        api.AddPath(id.ToString());
        return api;
    }
}
