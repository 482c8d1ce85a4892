/*
 * Validates a Job entity: Id must be non-null, and JobTypeId, UserCreation and DtCreation must be
 * neither null nor their type's default value.
 */
using Lordaren.InfraElevage.Process.Entities;
using FluentValidation;

namespace Lordaren.InfraElevage.Process.Validators;

public sealed class JobValidator : AbstractValidator<Job>
{
    public JobValidator()
    {
        RuleFor(job => job.Id)
            .NotNull();

        RuleFor(job => job.JobTypeId)
            .NotEmpty();

        RuleFor(job => job.UserCreation)
            .NotEmpty();

        RuleFor(job => job.DtCreation)
            .NotEmpty();
    }
}
