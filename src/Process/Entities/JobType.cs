/*
 * Defines a job type entity holding a priority, name and description, built either through Create,
 * which validates the new instance and throws on failure, or from a dynamic database record.
 */
using GallaTor.Domain.Entities;
using Lordaren.InfraElevage.Process.StrongIds;
using Lordaren.InfraElevage.Process.Validators;
using FluentValidation;

namespace Lordaren.InfraElevage.Process.Entities;

public sealed class JobType : Entity<JobTypeId, JobType>
{
    private JobType(dynamic model) { LoadFromDb(model); }

    private JobType(JobTypeId id, int priority, string name, string description) : base(id)
    {
        Priority = priority;
        Name = name;
        Description = description;
    }

    public int Priority { get; private set; }
    public string Name { get; private set; }
    public string Description { get; private set; }

    public static JobType Create(
        JobTypeId id, int priority, string name, string description)
    {
        JobType instance = new JobType(id, priority, name, description);
        // Validation runs after construction, so Create never returns an instance that failed
        // validation.
        new JobTypeValidator().ValidateAndThrow(instance);
        return instance;
    }


    protected override JobTypeId PopulateFromDb(
        dynamic poco,
        string typeName)
    {
        Priority = poco.Priority;
        Name = poco.Name;
        Description = poco.Description;

        // The id is built from the record's Id field and returned rather than set here.
        return new JobTypeId(poco.Id);
    }
}
