/*
 * Refit contract for users and roles: account CRUD, per-user settings, rights, and visibility
 * lists for materials, material groups, document types, machines, projects and packages. Roles use
 * the same UserDto shape as users but go through the /users/roles routes. Per-user calls carry the
 * user id in the route, and the visibility setters send the whole list in a PUT body.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Api.Client.Interfaces;

public interface IUserClient
{
    [Get("/users/{id}/cache-settings")]
    Task<CacheSettingDto> UserCacheSettings(long id);

    [Put("/users/{id}/cache-settings")]
    Task UpdateUserCacheSettings(long id, [Body] CacheSettingDto dto);

    [Get("/users/{id}/mobile-settings")]
    Task<MobileSettingDto> UserMobileSettings(long id);

    [Get("/users/mobile-settings-default")]
    Task<MobileSettingDto> DefaultUserMobileSettings();

    /// <summary>
    /// Unlike UpdateUser, this PUT reads a long back from the response; the session-settings update
    /// does the same.
    /// </summary>
    [Put("/users/{id}/mobile-settings")]
    Task<long> UpdateUserMobileSettings(long id, [Body] MobileSettingDto dto);

    [Get("/users/{id}/session-settings")]
    Task<SessionSettingDto> UserSessionSettings(long id);

    [Put("/users/{id}/session-settings")]
    Task<long> UpdateUserSessionSettings(long id, [Body] SessionSettingDto dto);

    [Get("/users/{id}/visible-materials")]
    Task<ICollection<MaterialDto>> VisibleMaterials(long id);

    [Get("/users/{id}/forbidden-materials")]
    Task<ICollection<MaterialDto>> ForbiddenMaterials(long id);

    [Put("/users/{id}/visible-materials")]
    Task SetVisibleMaterials(long id, [Body] ICollection<MaterialDto> materialsDto);

    [Put("/users/{id}/forbidden-materials")]
    Task SetForbiddenMaterials(long id, [Body] ICollection<MaterialDto> materialsDto);

    [Get("/users/{id}/effective-visible-materials")]
    Task<ICollection<MaterialDto>> EffectiveVisibleMaterials(long id);

    /// <summary>
    /// PATCH on the same route that SetVisibleMaterials uses with PUT, sending a UserDto body
    /// instead of a material list.
    /// </summary>
    [Patch("/users/{id}/visible-materials")]
    Task UpdateUserMaterialVisibility(long id, [Body] UserDto userDto);

    /// <summary>
    /// PATCH with only the user id in the route; no body is sent.
    /// </summary>
    [Patch("/users/{id}/effective-visible-materials")]
    Task UpdateEffectiveVisibleMaterials(long id);

    /// <summary>
    /// There is no user id in the route, so the preview DTO is the whole input, and the response is
    /// read as a material collection.
    /// </summary>
    [Post("/users/effective-visible-materials/preview")]
    Task<ICollection<MaterialDto>> PreviewEffectiveVisibleMaterials(
        PreviewEffectiveVisibleMaterialDto previewEffectiveVisibleMaterialDto);

    [Get("/users/{id}/visible-material-groups")]
    Task<ICollection<MaterialGroupDto>> VisibleMaterialGroups(long id);

    [Get("/users/{id}/forbidden-material-groups")]
    Task<ICollection<MaterialGroupDto>> ForbiddenMaterialGroups(long id);

    [Put("/users/{id}/visible-material-groups")]
    Task SetVisibleMaterialGroups(long id, [Body] ICollection<MaterialGroupDto> materialGroupsDto);

    [Put("/users/{id}/forbidden-material-groups")]
    Task SetForbiddenMaterialGroups(long id, [Body] ICollection<MaterialGroupDto> materialGroupsDto);

    [Get("/users/{id}/visible-document-types")]
    Task<ICollection<UserDocumentTypeDto>> VisibleDocumentTypes(long id);

    [Put("/users/{id}/visible-document-types")]
    Task SetVisibleDocumentTypes(long id, [Body] ICollection<UserDocumentTypeDto> documentTypesDto);

    [Get("/users/{id}/visible-machines")]
    Task<ICollection<UserVisibleMachineDto>> VisibleMachines(long id);

    /// <summary>
    /// Machine ids go in the JSON body, while the two flags, which are neither in the route nor
    /// marked Body, go in the query string.
    /// </summary>
    [Put("/users/{id}/visible-machines")]
    Task SetVisibleMachines(long id, [Body] ICollection<long> machines, bool allMachinesVisible,
        bool inheritVisibleMachinesFromRole);

    [Get("/users/{id}/visible-projects")]
    Task<ICollection<UserVisibleProjectDto>> VisibleProjects(long id);

    /// <summary>
    /// Same shape as SetVisibleMachines: project ids in the body, the two flags as query values.
    /// </summary>
    [Put("/users/{id}/visible-projects")]
    Task SetVisibleProjects(long id, [Body] ICollection<long> projects, bool allProjectsVisible,
        bool inheritVisibleProjectsFromRole);

    [Get("/users/{id}/visible-packages")]
    Task<IList<UserVisiblePackageDto>> VisiblePackages(long id);

    /// <summary>
    /// The id collection, named materials, is the package list sent as the body, and the two flags
    /// go as query values as in the calls above.
    /// </summary>
    [Put("/users/{id}/visible-packages")]
    Task SaveVisiblePackages(long id, [Body] ICollection<long> materials, bool allPackagesVisible, bool inheritVisiblePackagesFromRole);

    [Post("/users")]
    Task CreateUser([Body] UserDto userDto);

    [Put("/users/{id}")]
    Task UpdateUser(long id, [Body] UserDto userDto);

    /// <summary>
    /// Serialized sends the password as a JSON string literal body, not as raw text or a query
    /// value.
    /// </summary>
    [Patch("/users/{id}/password")]
    Task ChangePassword(long id, [Body(BodySerializationMethod.Serialized)] string password);

    /// <summary>
    /// Uses the same encoding as ChangePassword, for the user's code.
    /// </summary>
    [Patch("/users/{id}/code")]
    Task ChangeCode(long id, [Body(BodySerializationMethod.Serialized)] string code);

    [Delete("/users/{id}")]
    Task DeleteUser(long id);

    /// <summary>
    /// removed defaults to false, so a call without arguments still sends removed=false in the
    /// query.
    /// </summary>
    [Get("/users")]
    Task<ICollection<UserDto>> List([Query] bool removed = false);

    [Get("/users/{id}/rights")]
    Task<ICollection<RightDto>> UserRights(long id);

    /// <summary>
    /// Unlike List, removed has no default here and must be given.
    /// </summary>
    [Get("/users/roles")]
    Task<ICollection<UserDto>> Roles([Query] bool removed);

    [Put("/users/roles/{id}")]
    Task UpdateRole(long id, [Body] UserDto userDto);

    [Post("/users/roles")]
    Task CreateRole([Body] UserDto userDto);

    [Put("/users/{id}/rights")]
    Task ChangeUserRights(long id, [Body] ChangeRightsDto changeRightsDto);

    [Delete("/users/roles/{id}")]
    Task DeleteRole(long id);

    /// <summary>
    /// Returns rights as RightEnum values, whereas UserRights returns RightDto objects for a given
    /// user id.
    /// </summary>
    [Get("/users/authenticated-rights-map")]
    Task<ICollection<RightEnum>> RightsMap();

    [Get("/users/authenticated")]
    Task<UserDto> AuthenticatedUser();
}
