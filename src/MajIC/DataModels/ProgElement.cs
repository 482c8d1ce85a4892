/*
 * Links one programme to one element; the pair of their ids is the link's whole identity, and it
 * carries only user tracking besides. Create builds a new link, and the dynamic constructor loads
 * a stored one.
 */
namespace Lordaren.InfraElevage.MajIC.DataModels;

using Lordaren.InfraElevage.MajIC.StrongIds;
using CBernhardt.Domain.DataModels;

public sealed class ProgElement : DataModelUserTracking<ProgElementId, ProgElement>
{
    private ProgElement(dynamic model) : base(ProgElementId.None) => LoadFromDb(model);

    private ProgElement(ProgElementId progId) : base(progId) { }

    public static ProgElement Create(ProgrammeId progId, ElementId elemId) => 
        new ProgElement(new ProgElementId(progId, elemId));

    protected override ProgElementId PopulateFromDb(dynamic poco, string typeName)
    {
        PopulateUserTrackingFromDb(poco);
        // The id is rebuilt from the row's ProgrammeId and ElementId fields.
        return new ProgElementId(
            progId:  new ProgrammeId(poco.ProgrammeId),
            elemId:  new ElementId(poco.ElementId));
    }
}
