/*
 * Links a programme to an element through a composite id built from both. New links come from
 * Create, while database rows are handed to LoadFromDb through the private dynamic constructor.
 */
using GallaTor.Domain.Entities;
using Lordaren.InfraElevage.MajIC.StrongIds;

namespace Lordaren.InfraElevage.MajIC.Entities;

public sealed class ProgElement : EntityUserTracking<ProgElementId, ProgElement>
{
	private ProgElement(dynamic model) =>
		LoadFromDb(model);

	private ProgElement(ProgElementId progId) : base(progId) {}

	public static ProgElement Create(ProgrammeId progId, ElementId elemId)
	{
		return new ProgElement(new ProgElementId(progId, elemId));
	}

	protected override ProgElementId PopulateFromDb(dynamic poco, string typeName)
	{
		PopulateUserTrackingFromDb(poco);
		// The id is rebuilt from the row's ProgrammeId and ElementId columns, each wrapped in its
		// strong id type.
		return new ProgElementId(new ProgrammeId(poco.ProgrammeId), new ElementId(poco.ElementId));
	}
}
