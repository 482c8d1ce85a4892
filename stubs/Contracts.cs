// Stand-in for the GallaTor framework, written from this code's calls: types that this code only names, with no members called.
namespace GallaTor.Messaging.Abstractions
{
    public interface IAppCommand;

    public interface IAppCommand<TResponse>;

    public interface IAppQuery;

    public interface IAppQuery<TResponse>;
}

namespace GallaTor.Domain.Events
{
    public interface IDomainEvent;
}

namespace GallaTor.Data
{
    public interface IDapperDbTransaction;
}

namespace GallaTor.Domain.Repositories
{
    public interface IDataSelect<TEntity, TId>;

    public interface IDataInsertWithUser<TEntity, TId>;

    public interface IDataInsertWithPkAndUser<TEntity, TId>;

    public interface IDataUpdateWithUser<TEntity>;

    public interface IDataDelete<TId>;

    public interface IDataCrudOperations<TEntity, TId>;

    public interface IDataCrudOperationsWithPk<TEntity, TId>;

    public interface IDataCrudOperationsWithUser<TEntity, TId>;
}

namespace GallaTor.Authorization.DTOs
{
    public sealed record ApplicationRequest;

    public sealed record ApplicationResponse;

    public sealed record CreatePermissionRequest;

    public sealed record UpdatePermissionRequest;

    public sealed record PermissionResponse;

    public sealed record RessourceRequest;

    public sealed record RessourceResponse;

    public sealed record RoleRequest;

    public sealed record RoleResponse;

    public sealed record CreateUserRequest;

    public sealed record UpdateUserRequest;

    public sealed record UserResponse;
}

namespace GallaTor.Domain.Authentication.DTOs
{
    public sealed record LoginRequest;

    public sealed record ChangePasswordRequest;
}

namespace GallaTor.Domain.Update.DTOs
{
    public sealed record AppVersionRegisterRequest;

    public sealed record AppVersionResponse;

    public sealed record UpdateCheckRequest;

    public sealed record UpdateCheckResponse;
}

namespace GallaTor.Domain.Update.Entities
{
    public sealed class AppVersion;

    public sealed class AppFile;
}
