/*
 * Checks the Error values built by the Process, MajIC and Update error factories, and the messages
 * of two authentication exceptions. Every code checked here is the full name of an entity type, a
 * colon, then the case name. The messages put the id's text inside quotes. Missing items get
 * NotFound, and a state clash gets Conflict.
 */
using System.IO.Abstractions;
using System.Net;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Domain.Update.StrongIds;
using Lordaren.InfraElevage.Auth.Exceptions;
using Lordaren.InfraElevage.MajIC.Errors;
using Lordaren.InfraElevage.MajIC.StrongIds;
using Lordaren.InfraElevage.Process.Errors;
using Lordaren.InfraElevage.Process.StrongIds;
using Lordaren.InfraElevage.Update.Errors;

namespace Lordaren.InfraElevage.Tests;

public class ErrorTests
{
    [Fact]
    public void Domain_errors_carry_their_code_message_and_status()
    {
        var jobId = new JobId(Guid.NewGuid());

        var notFound = ProcessErrors.Job.NotFound(jobId);
        var alreadyActive = ProcessErrors.JobSchedule.IsAlreadyActive(new JobScheduleId(5));
        var table = MajIcErrors.Table.NotFound(new TableId(3));

        Assert.Equal("Lordaren.InfraElevage.Process.Entities.Job:NotFound", notFound.Code);
        Assert.Equal($"Le job identifié '{jobId}' n'a pas été trouvé.", notFound.Message);
        Assert.Equal(HttpStatusCode.NotFound, notFound.StatusCode);
        Assert.Equal("Lordaren.InfraElevage.Process.Entities.JobSchedule:IsAlreadyActive", alreadyActive.Code);
        // Conflict is also the status CreateAppError gives when no status is passed.
        Assert.Equal(HttpStatusCode.Conflict, alreadyActive.StatusCode);
        Assert.Equal(("Lordaren.InfraElevage.MajIC.Entities.Table:NotFound", "La table identifiée '3' n'a pas été trouvé."), (table.Code, table.Message));
    }

    [Fact]
    public void Update_errors_tell_a_missing_release_from_a_missing_version()
    {
        // The bool picks the case: true asks for a release only and gives NoReleaseVersionFound,
        // while false gives NoVersionFound.
        var release = UpdateErrors.AppVersion.NoVersionFound(new ApplicationId(3), true);
        var any = UpdateErrors.AppVersion.NoVersionFound(new ApplicationId(3), false);
        var unavailable = UpdateErrors.AppVersion.IsAlreadyUnavailable(new AppVersionId(8));

        // Update codes use the GallaTor entity type names, not a Lordaren namespace.
        Assert.Equal("GallaTor.Domain.Update.Entities.AppVersion:NoReleaseVersionFound", release.Code);
        Assert.Equal("Aucune version de type 'Release' n'a été trouvée pour l'application '3'.", release.Message);
        Assert.Equal("GallaTor.Domain.Update.Entities.AppVersion:NoVersionFound", any.Code);
        Assert.Equal(HttpStatusCode.NotFound, any.StatusCode);
        Assert.Equal("La version d'application identifiée '8' est déjà indisponible.", unavailable.Message);
    }

    [Fact]
    public void Update_errors_tell_a_missing_updater_from_a_missing_app_file()
    {
        // FileInfo.New only describes the path, so no updater.exe has to exist for these errors to
        // be built.
        var file = new FileSystem().FileInfo.New("updater.exe");

        var appFile = UpdateErrors.AppFile.FileMissing(new AppFileId(4), file);
        var updater = UpdateErrors.AppFile.UpdaterMissing(file);

        Assert.Equal("GallaTor.Domain.Update.Entities.AppFile:FileMissing", appFile.Code);
        Assert.Equal("GallaTor.Domain.Update.Entities.AppFile:UpdaterMissing", updater.Code);
    }

    [Fact]
    public void Auth_exceptions_name_the_login_or_application()
    {
        // The login or application name is placed between quotes in the message.
        Assert.Equal("L'utilisateur 'jdupont' n'est pas activé.", new UserNotEnabledException("jdupont").Message);
        Assert.Equal("L'application 'MAJIC' n'existe pas.", new ApplicationNotFoundException("MAJIC").Message);
    }
}
