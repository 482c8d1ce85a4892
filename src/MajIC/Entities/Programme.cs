/*
 * Models a programme with an editable description on top of base user tracking. New programmes
 * come from Create, while database rows are handed to LoadFromDb through the private dynamic
 * constructor.
 */
using GallaTor.Domain.Entities;
using Lordaren.InfraElevage.MajIC.StrongIds;

namespace Lordaren.InfraElevage.MajIC.Entities;

public sealed class Programme : EntityUserTracking<ProgrammeId, Programme>
{
	private Programme(dynamic model) =>
		LoadFromDb(model);

	private Programme(ProgrammeId progId, string description) : base(progId) =>
		Description = description;

	public string Description { get; private set; }

	public static Programme Create(ProgrammeId progId, string description)
	{
		return new Programme(progId, description);
	}

	/// <summary>
	/// Only the description can change; the id set at creation stays the same.
	/// </summary>
	public void Update(string description) =>
		Description = description;

	protected override ProgrammeId PopulateFromDb(dynamic poco, string typeName)
	{
		Description = poco.Description;
		PopulateUserTrackingFromDb(poco);
		// The id comes from the row's single Id column.
		return new ProgrammeId(poco.Id);
	}
}
