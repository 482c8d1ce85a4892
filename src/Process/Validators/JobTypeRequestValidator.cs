/*
 * Checks a JobTypeRequest with FluentValidation: Priority and Name must be non-empty, Name is
 * capped at 50 characters and Description at 250.
 */
using Lordaren.InfraElevage.Process.DTOs;
using FluentValidation;

namespace Lordaren.InfraElevage.Process.Validators;

public sealed class JobTypeRequestValidator : AbstractValidator<JobTypeRequest>
{
    public JobTypeRequestValidator()
    {
        RuleFor(jobType => jobType.Priority)
            .NotEmpty();

        RuleFor(jobType => jobType.Name)
            .NotEmpty()
            .MaximumLength(50);

        RuleFor(jobType => jobType.Description)
            .MaximumLength(250);
    }
}
