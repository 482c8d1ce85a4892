/*
 * Exercises the process entities and validators: a Job's start and finish lifecycle and the calls
 * it refuses, a JobSchedule's activation toggling and updates, validation when a JobType is
 * created, and the limits of JobTypeRequestValidator. Two helpers build fresh entities from fixed
 * ids, log levels, options and mail addresses, so each test starts from the same state.
 */
using FluentValidation;
using GallaTor.Domain.Authorization.StrongIds;
using Lordaren.InfraElevage.Process;
using Lordaren.InfraElevage.Process.DTOs;
using Lordaren.InfraElevage.Process.Entities;
using Lordaren.InfraElevage.Process.StrongIds;
using Lordaren.InfraElevage.Process.Validators;
using Microsoft.Extensions.Logging;

namespace Lordaren.InfraElevage.Tests;

public class ProcessTests
{
    /// <summary>
    /// Job type 2, user 1, Debug level, empty JSON options and distinct success and failure
    /// addresses; each call returns a new job that has not been started.
    /// </summary>
    private static Job NewJob() => Job.Create(new JobTypeId(2), new UserId(1), LogLevel.Debug, "{}", "ok@a.fr", "ko@a.fr");

    private static JobSchedule NewSchedule()
        => JobSchedule.Create(false, new JobTypeId(3), LogLevel.Warning, "{}", "ok@a.fr", "ko@a.fr", "0", "*/5", "*", "*", "*", "?", "Nuit");

    [Fact]
    public void Job_starts_on_a_runner_then_finishes_with_its_result()
    {
        var job = NewJob();
        var runnerId = new JobRunnerId(Guid.NewGuid());

        job.Start(runnerId);
        // NeedRestart with a message lets the test see both the stored code and the stored
        // message; the finished job must still pass JobValidator.
        job.Finish(JobResultCode.NeedRestart, "À relancer");

        Assert.Equal(runnerId, job.StartRunnerId);
        Assert.NotNull(job.StartTime);
        Assert.NotNull(job.EndTime);
        Assert.Equal(JobResultCode.NeedRestart, job.ResultCode);
        Assert.Equal("À relancer", job.ResultMessage);
        Assert.True(new JobValidator().Validate(job).IsValid);
    }

    [Fact]
    public void Job_refuses_a_finish_before_its_start_a_second_start_and_a_second_finish()
    {
        var job = NewJob();
        var runnerId = new JobRunnerId(Guid.NewGuid());

        // Finishing before a start, starting twice and finishing twice each throw
        // InvalidOperationException, and the French message text is checked.
        Assert.Contains("pas encore été démarré", Assert.Throws<InvalidOperationException>(() => job.Finish(JobResultCode.Success)).Message);
        job.Start(runnerId);
        Assert.Contains("déjà été démarré", Assert.Throws<InvalidOperationException>(() => job.Start(runnerId)).Message);
        job.Finish(JobResultCode.Success);
        Assert.Contains("déjà été arrêté", Assert.Throws<InvalidOperationException>(() => job.Finish(JobResultCode.Error)).Message);
        // The refused second finish leaves the first result, Success, in place.
        Assert.Equal(JobResultCode.Success, job.ResultCode);
    }

    [Fact]
    public void JobSchedule_is_created_inactive_and_refuses_to_be_set_twice_in_the_same_state()
    {
        var schedule = NewSchedule();

        Assert.False(schedule.Active);
        // Deactivate is refused on an inactive schedule and Activate on an active one, so the
        // state changes must alternate.
        Assert.Throws<InvalidOperationException>(schedule.Deactivate);
        schedule.Activate();
        Assert.True(schedule.Active);
        Assert.Throws<InvalidOperationException>(schedule.Activate);
        schedule.Deactivate();
        Assert.False(schedule.Active);
    }

    [Fact]
    public void JobSchedule_updates_its_cron_job_and_description()
    {
        var schedule = NewSchedule();

        // The padding around each field is trimmed and the fields are joined with single spaces,
        // so " 0 ", "30 ", " 2", "* ", " 1-6", " MON " give "0 30 2 * 1-6 MON".
        schedule.UpdateCron(" 0 ", "30 ", " 2", "* ", " 1-6", " MON ");
        schedule.UpdateJob(LogLevel.Error, "{\"a\":1}", "ok@b.fr", "ko@b.fr");
        schedule.UpdateDescription("Matin");

        Assert.Equal("0 30 2 * 1-6 MON", schedule.Cron);
        Assert.Equal(LogLevel.Error, schedule.LogLevel);
        Assert.Equal("{\"a\":1}", schedule.Options);
        Assert.Equal("ok@b.fr", schedule.MailIfSuccess);
        Assert.Equal("ko@b.fr", schedule.MailIfFailure);
        Assert.Equal("Matin", schedule.Description);
    }

    [Fact]
    public void JobType_is_validated_on_creation()
    {
        var jobType = JobType.Create(new JobTypeId(4), 10, "Import", "Import des cheptels");

        Assert.Equal("Import", jobType.Name);
        // An empty name makes Create throw a FluentValidation ValidationException listing the Name
        // property, instead of returning an invalid object.
        var error = Assert.Throws<ValidationException>(() => JobType.Create(new JobTypeId(4), 10, "", "Import"));
        Assert.Contains(error.Errors, e => e.PropertyName == nameof(JobType.Name));
    }

    [Fact]
    public void JobTypeRequestValidator_refuses_a_zero_priority_and_a_name_over_50_characters()
    {
        var validator = new JobTypeRequestValidator();

        // A 50-character name is the accepted limit and 51 is the first refused; an empty
        // description passes, and a zero priority gives exactly one error.
        Assert.True(validator.Validate(new JobTypeRequest(1, new string('n', 50), "")).IsValid);
        Assert.Equal(nameof(JobTypeRequest.Priority), Assert.Single(validator.Validate(new JobTypeRequest(0, "Import", "")).Errors).PropertyName);
        Assert.Equal(nameof(JobTypeRequest.Name), Assert.Single(validator.Validate(new JobTypeRequest(1, new string('n', 51), "")).Errors).PropertyName);
    }
}
