/*
 * Holds a programme's id and description along with user tracking. Create sets both for a new
 * programme, and the dynamic constructor starts from ProgrammeId.None before LoadFromDb fills it
 * from a stored row.
 */
namespace Lordaren.InfraElevage.MajIC.DataModels;

using Lordaren.InfraElevage.MajIC.StrongIds;
using CBernhardt.Domain.DataModels;

public sealed class Programme : DataModelUserTracking<ProgrammeId, Programme>
{
    private Programme(dynamic model) : base(ProgrammeId.None) => LoadFromDb(model);

    private Programme(ProgrammeId progId, string description) : base(progId) => Description = description;

    public string Description { get; private set; }

    public static Programme Create(ProgrammeId progId, string description) => 
        new Programme(progId, description);

    /// <summary>
    /// Only the description can change after creation, since the id is fixed.
    /// </summary>
    public void Update(string description) => Description = description;

    protected override ProgrammeId PopulateFromDb(dynamic poco, string typeName)
    {
        Description              = poco.Description;
        PopulateUserTrackingFromDb(poco);
        // The row's Id field becomes the programme id.
        return new ProgrammeId(poco.Id);
    }
}
