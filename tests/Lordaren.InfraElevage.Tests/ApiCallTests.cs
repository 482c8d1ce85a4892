/*
 * Checks the HTTP method, version, route, body and anonymous flag of calls built by the Auth,
 * MajIC, Process and Update builders, each rooted at "api". Under the ApiCall rules, each path
 * segment is added after a slash, and each parameter goes into the query string, escaped and
 * written with the invariant culture. The expected routes therefore also pin down how ids, enums,
 * dates and booleans become text. Nothing is sent; only the built call objects are inspected.
 */
using GallaTor.Authorization.DTOs;
using GallaTor.Domain.Authentication.DTOs;
using GallaTor.Domain.Authorization.StrongIds;
using GallaTor.Domain.Update.DTOs;
using GallaTor.Net.Http;
using Lordaren.InfraElevage.Auth.ApiCalls;
using Lordaren.InfraElevage.MajIC.ApiCalls;
using Lordaren.InfraElevage.MajIC.DTOs;
using Lordaren.InfraElevage.MajIC.StrongIds;
using Lordaren.InfraElevage.Process;
using Lordaren.InfraElevage.Process.ApiCalls;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.StrongIds;
using Lordaren.InfraElevage.Update.ApiCalls;

namespace Lordaren.InfraElevage.Tests;

public class ApiCallTests
{
    [Fact]
    public void Auth_login_is_an_anonymous_post_with_its_body_and_user_permissions_take_the_application_as_parameter()
    {
        var builder = new AuthApiCallBuilder("api");
        var login = new LoginRequest();

        var call = builder.Login(login);
        // The ids come out as bare numbers, 5 and 3, because the strong ids override ToString. A
        // record's generated ToString would give text like UserId { UsrId = 5 }, which would break
        // the expected route.
        var permissions = builder.Permissions.GetAllByUserAndApp(new UserId(5), new ApplicationId(3));

        Assert.Equal(HttpMethod.Post, call.Method);
        Assert.Equal("api/auth/login", call.Route);
        // Assert.Same checks that the call holds the very request object it was given, not a copy.
        Assert.Same(login, call.Data);
        // IsAnonymous only becomes true through SetAnonymous, so login must opt out of the user's
        // token, while the permissions call keeps it.
        Assert.True(call.IsAnonymous);
        Assert.Equal(HttpMethod.Get, permissions.Method);
        Assert.Equal("api/auth/permissions/user/5?application=3", permissions.Route);
        Assert.False(permissions.IsAnonymous);
    }

    [Fact]
    public void MajIc_adds_an_element_to_a_programme_and_patches_a_table_with_its_body()
    {
        var builder = new MajIcApiCallBuilder("api");
        var data = new TableUpdateRequest("T", null!, null!, null!, null!, null!, null, null, null, null, null!);

        var add = builder.Programmes.AddElement(new ProgElementId(new ProgrammeId("P1"), new ElementId(4)));
        var update = builder.Tables.Update(new TableId(9), data);

        Assert.Equal(HttpMethod.Put, add.Method);
        // The composite ProgElementId is written as two path segments, programme then element.
        Assert.Equal("api/majic/programmes/P1/elements/4", add.Route);
        Assert.Equal(HttpMethod.Patch, update.Method);
        Assert.Equal("api/majic/tables/9", update.Route);
        Assert.Same(data, update.Data);
    }

    [Fact]
    public void Process_starts_a_job_on_a_runner_and_searches_jobs_by_status_from_an_invariant_date()
    {
        var builder = new ProcessApiCallBuilder("api");
        var jobId = new JobId(Guid.NewGuid());
        var runnerId = new JobRunnerId(Guid.NewGuid());

        var start = builder.Jobs.StartJob(jobId, runnerId);
        // The invariant culture writes this date as 12/01/2026 08:30:00. Uri.EscapeDataString then
        // turns each slash into %2F, the space into %20 and each colon into %3A.
        var search = builder.Jobs.SearchJobsFromStatus(JobStatus.FinishedSuccess, new DateTime(2026, 12, 1, 8, 30, 0));

        Assert.Equal(HttpMethod.Patch, start.Method);
        // 1 is Api.V1, the version the builder helpers use when none is passed.
        Assert.Equal(1, start.Version);
        Assert.Equal($"api/process/jobs/{jobId}/start?runnerId={runnerId}", start.Route);
        Assert.Equal("api/process/jobs/status/2?from=12%2F01%2F2026%2008%3A30%3A00", search.Route);
    }

    [Fact]
    public void Process_job_schedules_are_named_by_their_own_id_and_the_jobs_of_a_type_are_jobs()
    {
        var builder = new ProcessApiCallBuilder("api");

        var get = builder.JobSchedules.GetById(new JobScheduleId(7));
        var delete = builder.JobSchedules.DeleteById(new JobScheduleId(7));
        // The explicit type makes the compiler check that the jobs of a job type come back as
        // JobResponse calls.
        ResponseApiCall<JobResponse> jobs = builder.JobTypes.GetAllJobs(new JobTypeId(2));

        Assert.Equal((HttpMethod.Get, "api/process/jobschedules/7"), (get.Method, get.Route));
        Assert.Equal((HttpMethod.Delete, "api/process/jobschedules/7"), (delete.Method, delete.Route));
        Assert.Equal("api/process/jobtypes/2/jobs", jobs.Route);
    }

    [Fact]
    public void Update_check_is_anonymous_and_the_latest_version_takes_the_application_in_its_path()
    {
        var builder = new UpdateApiCallBuilder("api");

        var check = builder.Check(new UpdateCheckRequest());
        var latest = builder.AppVersions.GetLatest(new ApplicationId(3), true);

        Assert.Equal(HttpMethod.Post, check.Method);
        Assert.Equal("api/update/check", check.Route);
        Assert.True(check.IsAnonymous);
        Assert.Equal(HttpMethod.Get, latest.Method);
        // The flag goes through AddParam, where Convert.ToString writes a bool as True with a
        // capital letter.
        Assert.Equal("api/update/appversions/3?releaseOnly=True", latest.Route);
        Assert.False(latest.IsAnonymous);
    }
}
