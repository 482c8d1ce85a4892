/*
 * Applies the same rules as JobTypeRequestValidator to the JobType entity and also requires a
 * non-null Id.
 */
using Lordaren.InfraElevage.Process.Entities;
using FluentValidation;

namespace Lordaren.InfraElevage.Process.Validators;

public sealed class JobTypeValidator : AbstractValidator<JobType>
{
    public JobTypeValidator()
    {
        RuleFor(jobType => jobType.Id)
            .NotNull();

        RuleFor(jobType => jobType.Priority)
            .NotEmpty();

        RuleFor(jobType => jobType.Name)
            .NotEmpty()
            .MaximumLength(50);

        // With no NotEmpty rule, a null or empty Description passes; only its length is checked.
        RuleFor(jobType => jobType.Description)
            .MaximumLength(250);
    }
}
