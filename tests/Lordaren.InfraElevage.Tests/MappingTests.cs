/*
 * Checks the MajIC and Process mapping profiles in two ways. Response profiles go through
 * RoundTrip: MapBack rebuilds an entity from a response, then Map must give back an equal
 * response, so every field a profile reads must survive both directions. A few entity properties
 * are then checked. Request profiles are checked one way, from an entity built by its factory to
 * the expected create or update request.
 */
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Mapping;
using Lordaren.InfraElevage.MajIC;
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.Entities;
using Lordaren.InfraElevage.MajIC.Mapping;
using Lordaren.InfraElevage.MajIC.StrongIds;
using Lordaren.InfraElevage.Process;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.Entities;
using Lordaren.InfraElevage.Process.Mapping;
using Lordaren.InfraElevage.Process.StrongIds;
using Microsoft.Extensions.Logging;
using JobResult = Lordaren.InfraElevage.Process.JobResult;

namespace Lordaren.InfraElevage.Tests;

public class MappingTests
{
    /// <summary>
    /// Fixed dates keep the round trips and the assertions repeatable.
    /// </summary>
    private static readonly DateTime DCre = new(2026, 1, 2, 3, 4, 5);
    private static readonly DateTime DMaj = new(2026, 2, 3, 4, 5, 6);
    private static readonly DateTimeOffset Start = new(2026, 3, 4, 5, 6, 7, TimeSpan.Zero);

    /// <summary>La réponse relue comme ligne de la base redonne une entité qui se mappe sur la même réponse.</summary>
    private static TEntity RoundTrip<TEntity, TResponse>(MappingProfile<TEntity, TResponse> profile, TResponse response)
    {
        // The entity is built from the response alone, with no factory call, so the profile must
        // restore the id and tracking fields itself.
        TEntity entity = profile.MapBack(response);
        Assert.Equal(response, profile.Map(entity));
        return entity;
    }

    [Fact]
    public void ElementProfile_rebuilds_an_element_from_its_response_and_maps_it_back()
    {
        // The last four values are the tracking fields: creation by user 7 at DCre and
        // modification by user 8 at DMaj. The null title label fits a file element, which keeps
        // its name in TitreElement.
        var response = new ElementResponse(12, (int)TypePanel.Fichier, null!, "Bovins", 2, 3, "Desc", "p_debut",
            new DateTime(2026, 3, 4), 150, 4200L, "p_fin", (byte)ModeRechargement.Transactionnel, "BD1", "BD2",
            7, DCre, 8, DMaj);

        Element element = RoundTrip(new ElementProfile(), response);

        Assert.Equal(12, element.Id.EId);
        Assert.Equal(TypePanel.Fichier, element.TypePanel);
        Assert.Equal("Bovins", element.TitreElement);
        Assert.Equal(ModeRechargement.Transactionnel, element.ModeRechargement);
        Assert.Equal(7, element.UserCreation.UsrId);
        Assert.Equal(DMaj, element.DateModification);
    }

    [Fact]
    public void MajIc_entities_are_rebuilt_from_their_responses()
    {
        // 9 is the table's own id and 12 the id of its element, as the assertions below read them.
        var table = RoundTrip(new TableProfile(), new TableResponse(9, 12, "T", "pd", "pc", "1=1", "t_locale", "pf",
            DCre, 5, 50L, (byte)ModeEffacement.EffacementParSql, "BD", 7, DCre, 8, DMaj));
        var instruction = RoundTrip(new InstructionProfile(), new InstructionResponse(3, 9, (byte)ConnexionRechargement.Gds67,
            "select 1", 2, true, "67", null, null, null, 30, 7, DCre, 8, DMaj));
        var programme = RoundTrip(new ProgrammeProfile(), new ProgrammeResponse("P1", "Nuit", 7, DCre, 8, DMaj));
        // The programme code and element number are rebuilt into one composite ProgElementId,
        // which is compared whole below.
        var progElement = RoundTrip(new ProgElementProfile(), new ProgElementResponse("P1", 12, 7, DCre, 8, DMaj));

        Assert.Equal((9, new ElementId(12), ModeEffacement.EffacementParSql), (table.Id.TId, table.ElementId, table.ModeEffacement));
        Assert.Equal((new TableId(9), ConnexionRechargement.Gds67, "67"), (instruction.TableId, instruction.DbConnexion, instruction.Departement));
        Assert.Equal(("P1", "Nuit"), (programme.Id.PId, programme.Description));
        Assert.Equal(new ProgElementId(new ProgrammeId("P1"), new ElementId(12)), progElement.Id);
    }

    [Fact]
    public void MajIc_entities_map_to_their_requests()
    {
        var title = Element.CreateTitre("Bovins", 1, 2);
        var table = Table.Create(new ElementId(12), "T", "pd", "pc", "1=1", "t_locale", "pf", ModeEffacement.PasEffacement, "BD");
        var instruction = Instruction.Create(new TableId(9), ConnexionRechargement.Ede52, "select 1", 2, true, "52", 30);

        // A title maps to panel type 1, with null or 0 in every file-only field. The file element
        // below maps to type 2, with its settings and a reload mode of 1.
        Assert.Equal(new ElementCreateRequest(1, "Bovins", 1, 2, null!, null!, null!, 0, null!, null!), new ElementProfileCrRq().Map(title));
        Assert.Equal(new ElementUpdateRequest("Bovins", 1, 2, null, null, null, null, null, null, 0, null, null), new ElementProfileUpRq().Map(title));
        Assert.Equal(new ElementCreateRequest(2, "Bovins", 1, 3, "Desc", "p_debut", "p_fin", 1, "BD1", "BD2"), new ElementProfileCrRq().Map(MajIcTests.NewFile()));
        // Only the table create request carries the element id 12; the update request keeps the
        // other settings.
        Assert.Equal(new TableCreateRequest(12, "T", "pd", "pc", "1=1", "t_locale", "pf", 1, "BD"), new TableProfileCrRq().Map(table));
        Assert.Equal(new TableUpdateRequest("T", "pd", "pc", "1=1", "t_locale", "pf", null, null, null, 1, "BD"), new TableProfileUpRq().Map(table));
        // Only the instruction create request starts with the table id 9; the update request has
        // no table id.
        Assert.Equal(new InstructionCreateRequest(9, 9, "select 1", 2, true, "52", 30), new InstructionProfileCrRq().Map(instruction));
        Assert.Equal(new InstructionUpdateRequest(9, "select 1", 2, true, "52", null, null, null, 30), new InstructionProfileUpRq().Map(instruction));
        Assert.Equal(new ProgrammeRequest("Nuit"), new ProgrammeProfileRq().Map(Programme.Create(new ProgrammeId("P1"), "Nuit")));
    }

    [Fact]
    public void Process_entities_are_rebuilt_from_their_responses()
    {
        var jobId = Guid.NewGuid();
        var runnerId = Guid.NewGuid();

        // A job that ran: its start time, runner and end time are set, and its result is Stopped.
        var job = RoundTrip(new JobProfile(), new JobResponse(jobId, 2, 7, Start, LogLevel.Trace, "{}", "ok", "ko",
            Start, runnerId, Start.AddHours(1), JobResultCode.Stopped, "Stoppé"));
        // A job that never ran: every run field is null, and the round trip must give those nulls
        // back.
        var notStarted = RoundTrip(new JobProfile(), new JobResponse(jobId, 2, 7, Start, LogLevel.Trace, "{}", "ok", "ko",
            null, null, null, null, null!));
        var schedule = RoundTrip(new JobScheduleProfile(), new JobScheduleResponse(5, true, 2, LogLevel.Warning, "{}", "ok", "ko",
            "0", "30", "2", "*", "*", "?", "Nuit", 7, DCre, 8, DMaj));
        var info = RoundTrip(new JobTypeInfoProfile(), new JobTypeInfoResponse(2, jobId, Start, 3));
        // The job is expected to be pending with a last job and a count of 3, and not pending with
        // neither and a count of 0.
        var noInfo = RoundTrip(new JobTypeInfoProfile(), new JobTypeInfoResponse(2, null, null, 0));

        Assert.Equal((new JobRunnerId(runnerId), JobResultCode.Stopped), (job.StartRunnerId, job.ResultCode));
        Assert.Null(notStarted.StartRunnerId);
        // The six schedule fields are joined with single spaces, so 0, 30, 2, *, *, ? give "0 30 2
        // * * ?".
        Assert.Equal("0 30 2 * * ?", schedule.Cron);
        Assert.Equal((new JobId(jobId), true), (info.LastCreatedJobId, info.IsJobPending));
        Assert.False(noInfo.IsJobPending);
    }

    [Fact]
    public void JobView_is_rebuilt_from_its_response_and_turned_into_a_job_that_keeps_its_run()
    {
        var runnerId = Guid.NewGuid();
        var response = new JobViewResponse(Guid.NewGuid(), 2, 7, Start, LogLevel.Information, "{}", "ok", "ko",
            Start, runnerId, Start.AddMinutes(5), JobResultCode.Success, "Fini", "Import", 10, "jdupont");

        var view = RoundTrip(new JobViewProfile(), response);
        // Turns the rebuilt view into a Job; the assertions check that it keeps the view's id,
        // creation time and whole run.
        var job = new JobProfileView().MapBack(view);

        Assert.Equal(("Import", 10, "jdupont"), (view.JobTypeName, view.JobTypePriority, view.UserCreationLogin));
        Assert.Equal((view.Id, Start, new JobRunnerId(runnerId), Start.AddMinutes(5)), (job.Id, job.StartTime, job.StartRunnerId, job.EndTime));
        // DtCreation comes from the fourth response value, Start.
        Assert.Equal((Start, JobResultCode.Success, "Fini"), (job.DtCreation, job.ResultCode, job.ResultMessage));
    }

    [Fact]
    public void Process_entities_map_to_their_requests()
    {
        var schedule = JobSchedule.Create(true, new JobTypeId(2), LogLevel.Warning, "{}", "ok", "ko", "0", "30", "2", "*", "*", "?", "Nuit");
        var jobType = JobType.Create(new JobTypeId(4), 10, "Import", "Import des cheptels");

        // Only the create request carries the enabled flag true and the job type id 2; the update
        // request below has neither.
        Assert.Equal(new JobScheduleCreateRequest(true, 2, LogLevel.Warning, "{}", "ok", "ko", "0", "30", "2", "*", "*", "?", "Nuit"),
            new JobScheduleProfileCrRq().Map(schedule));
        Assert.Equal(new JobScheduleUpdateRequest(LogLevel.Warning, "{}", "ok", "ko", "0", "30", "2", "*", "*", "?", "Nuit"),
            new JobScheduleProfileUpRq().Map(schedule));
        // The response carries the job type id 4, and the request does not.
        Assert.Equal(new JobTypeResponse(4, 10, "Import", "Import des cheptels"), new JobTypeProfile().Map(jobType));
        Assert.Equal(new JobTypeRequest(10, "Import", "Import des cheptels"), new JobTypeProfileRq().Map(jobType));
        // JobResult here is the Process type named by the using alias; it maps to a finish request
        // with the same code and message.
        Assert.Equal(new JobFinishRequest(JobResultCode.Error, "Échec"), new JobResultProfile().Map(new JobResult(JobResultCode.Error, "Échec")));
    }
}
