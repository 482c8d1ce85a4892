// Stand-in for the GallaTor framework, written from this code's calls: the strong ids of authorization and update.
namespace GallaTor.Domain.Authorization.StrongIds
{
    public sealed record UserId(int UsrId)
    {
        public override string ToString() => UsrId.ToString();
    }

    public sealed record RoleId(int RolId)
    {
        public override string ToString() => RolId.ToString();
    }

    public sealed record ApplicationId(int AppId)
    {
        public override string ToString() => AppId.ToString();
    }

    public sealed record PermissionId(int PermId)
    {
        public override string ToString() => PermId.ToString();
    }

    public sealed record RessourceId(int RessId)
    {
        public override string ToString() => RessId.ToString();
    }
}

namespace GallaTor.Domain.Update.StrongIds
{
    public sealed record AppVersionId(int Id)
    {
        public override string ToString() => Id.ToString();
    }

    public sealed record AppFileId(int Id)
    {
        public override string ToString() => Id.ToString();
    }
}
