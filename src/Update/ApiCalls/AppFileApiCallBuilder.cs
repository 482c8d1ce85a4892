using GallaTor.Net.Http;
using GallaTor.Domain.Primitives;
using System.Net.Http;
using GallaTor.Domain.Update.StrongIds;

namespace Lordaren.InfraElevage.Update.ApiCalls;

/// <summary>
/// Builds the calls under the '{baseRoute}/appfiles' route.
/// </summary>
public sealed class AppFileApiCallBuilder : BaseApiCallBuilder
{
    public AppFileApiCallBuilder(string baseRoute) : base($"{baseRoute}/appfiles")
    { }

    /// <summary>
    /// Appel API pour retourner un Fichier d’une Application à partir de son Id.
    /// </summary>
    /// <remarks>
    /// Code retour :
    /// - OK : La requête a été traitée avec succès. Retour de « FileResult »
    /// - Non Autorisé : Vous n’êtes pas autorisé à accéder à ces ressources
    /// - Introuvable : Aucun fichier trouvé avec l’Id en paramètre
    /// </remarks>
    public ResponseApiCall<FileResult> GetById(AppFileId id)
    {
        var api = NewResponseCall<FileResult>(HttpMethod.Get, Api.V1);
        // The id's text is added as a single path segment after the route.
        api.AddPath(id.ToString());
        return api;
    }
}
