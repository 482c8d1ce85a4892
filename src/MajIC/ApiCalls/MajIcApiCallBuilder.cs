/*
 * Groups four resource builders under one entry point: the constructor appends "/majic" to the
 * given route, then passes BaseRoute to each child builder, which adds its own segment.
 */
using GallaTor.Net.Http;

namespace Lordaren.InfraElevage.MajIC.ApiCalls;

public sealed class MajIcApiCallBuilder : BaseApiCallBuilder
{
    public MajIcApiCallBuilder(string baseRoute) : base(baseRoute + "/majic")
    {
        Programmes = new(BaseRoute);
        Elements = new(BaseRoute);
        Tables = new(BaseRoute);
        Instructions = new(BaseRoute);
    }

    public ProgrammeApiCallBuilder Programmes { get; init; }

    public ElementApiCallBuilder Elements { get; init; }

    public TableApiCallBuilder Tables { get; init; }

    public InstructionApiCallBuilder Instructions { get; init; }
}
