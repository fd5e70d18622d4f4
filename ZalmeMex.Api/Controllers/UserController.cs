/*
 * Provides HTTP endpoints under users for user and role accounts, their passwords, codes and
 * rights, and per-user visibility lists of materials, material groups, price groups, document
 * types, machines, projects and packages. Each action builds one MediatR query or command from its
 * route id, query string or body and returns what the inherited HandleMediatorRequest produces for
 * that request's response type. Several actions share one command and differ only in arguments.
 * Creating users or roles reuses the save commands with id 0, and the visible and forbidden
 * setters reuse one visibility command with a true or false flag.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Users;
using ZalmeMex.Logic.Commands.Users.Settings;
using ZalmeMex.Logic.Queries.Users;
using ZalmeMex.Logic.Queries.Users.Settings;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.UserService;
using RightEnum = ZalmeMex.Common.RightSystem.RightEnum;

namespace ZalmeMex.Api.Controllers
{
	[Route("users")]
	public class UserController : ControllerBase
	{
		public UserController(IMediator mediator) : base(mediator)
		{
		}

		/// <summary>
		/// Every {id:long} route needs a numeric segment; any other value fails to match, and the
		/// request never reaches these actions.
		/// </summary>
		[HttpGet("{id:long}/cache-settings")]
		public Task<ActionResult<CacheSettingDto>> UserCacheSettings(long id)
		{
			return HandleMediatorRequest<CacheSettingDto>(new CacheSettingsQuery(id));
		}

		[HttpGet("{id:long}/mobile-settings")]
		public Task<ActionResult<MobileSettingDto>> UserMobileSettings(long id)
		{
			return HandleMediatorRequest<MobileSettingDto>(new MobileSettingsQuery(id));
		}

		/// <summary>
		/// Takes no user id, unlike UserMobileSettings, so the request names no particular user.
		/// </summary>
		[HttpGet("mobile-settings-default")]
		public Task<ActionResult<MobileSettingDto>> DefaultUserMobileSettings()
		{
			return HandleMediatorRequest<MobileSettingDto>(new DefaultMobileSettingsQuery());
		}

		[HttpPut("{id:long}/cache-settings")]
		public Task<ActionResult<Unit>> UpdateUserCacheSettings(long id, [FromBody] CacheSettingDto cacheSettingDto)
		{
			return HandleMediatorRequest<Unit>(new SaveCacheSettingCommand(id, cacheSettingDto));
		}

		/// <summary>
		/// The cache-settings save answers with Unit, but this command's handler returns a long,
		/// which is passed through as the response.
		/// </summary>
		[HttpPut("{id:long}/mobile-settings")]
		public Task<ActionResult<long>> UpdateUserMobileSettings(long id, [FromBody] MobileSettingDto mobileSettingDto)
		{
			return HandleMediatorRequest<long>(new SaveMobileSettingCommand(id, mobileSettingDto));
		}

		[HttpGet("{id:long}/visible-materials")]
		public Task<ActionResult<ICollection<MaterialDto>>> VisibleMaterials(long id)
		{
			return HandleMediatorRequest<ICollection<MaterialDto>>(new VisibleMaterialsQuery(id));
		}

		[HttpGet("{id:long}/forbidden-materials")]
		public Task<ActionResult<ICollection<MaterialDto>>> ForbiddenMaterials(long id)
		{
			return HandleMediatorRequest<ICollection<MaterialDto>>(new ForbiddenMaterialsQuery(id));
		}

		/// <summary>
		/// The true flag marks the posted materials as visible; SetForbiddenMaterials sends the
		/// same command with false.
		/// </summary>
		[HttpPut("{id:long}/visible-materials")]
		public Task<ActionResult<Unit>> SetVisibleMaterials(long id, [FromBody] ICollection<MaterialDto> materialsDto)
		{
			return HandleMediatorRequest<Unit>(new SetMaterialVisibilityCommand(id, materialsDto, true));
		}

		[HttpPut("{id:long}/forbidden-materials")]
		public Task<ActionResult<Unit>> SetForbiddenMaterials(long id, [FromBody] ICollection<MaterialDto> materialsDto)
		{
			return HandleMediatorRequest<Unit>(new SetMaterialVisibilityCommand(id, materialsDto, false));
		}

		/// <summary>
		/// Read-only counterpart of UpdateEffectiveVisibleMaterials below; the PATCH on the same
		/// path sends a command and carries no body.
		/// </summary>
		[HttpGet("{id:long}/effective-visible-materials")]
		public Task<ActionResult<ICollection<MaterialDto>>> EffectiveVisibleMaterials(long id)
		{
			return HandleMediatorRequest<ICollection<MaterialDto>>(new EffectiveVisibleMaterialsQuery(id));
		}

		[HttpPatch("{id:long}/visible-materials")]
		public Task<ActionResult<Unit>> UpdateUserMaterialVisibility(long id, [FromBody] UserDto userDto)
		{
			return HandleMediatorRequest<Unit>(new UpdateUserMaterialVisibilityCommand(id, userDto));
		}

		[HttpPatch("{id:long}/effective-visible-materials")]
		public Task<ActionResult<Unit>> UpdateEffectiveVisibleMaterials(long id)
		{
			return HandleMediatorRequest<Unit>(new UpdateEffectiveVisibleMaterialsCommand(id));
		}

		/// <summary>
		/// Works from lists in the request body instead of a stored user, so no id is taken. The
		/// four collections go to the query in this order: visible materials, forbidden materials,
		/// visible groups, forbidden groups.
		/// </summary>
		[HttpPost("effective-visible-materials/preview")]
		public Task<ActionResult<ICollection<MaterialDto>>> PreviewEffectiveVisibleMaterials([FromBody] PreviewEffectiveVisibleMaterialDto preview)
		{
			return HandleMediatorRequest<ICollection<MaterialDto>>(new PreviewEffectiveVisibleMaterialsQuery(preview.VisibleMaterials, preview.ForbiddenMaterials, preview.VisibleGroups, preview.ForbiddenGroups));
		}

		[HttpGet("{id:long}/visible-material-groups")]
		public Task<ActionResult<ICollection<MaterialGroupDto>>> VisibleMaterialGroups(long id)
		{
			return HandleMediatorRequest<ICollection<MaterialGroupDto>>(new VisibleMaterialGroupsQuery(id));
		}

		[HttpGet("{id:long}/forbidden-material-groups")]
		public Task<ActionResult<ICollection<MaterialGroupDto>>> ForbiddenMaterialGroups(long id)
		{
			return HandleMediatorRequest<ICollection<MaterialGroupDto>>(new ForbiddenMaterialGroupsQuery(id));
		}

		/// <summary>
		/// Same flag pattern as the material setters: true for the visible list, false for the
		/// forbidden list.
		/// </summary>
		[HttpPut("{id:long}/visible-material-groups")]
		public Task<ActionResult<Unit>> SetVisibleMaterialGroups(long id, [FromBody] ICollection<MaterialGroupDto> materialGroupsDto)
		{
			return HandleMediatorRequest<Unit>(new SetMaterialGroupVisibilityCommand(id, materialGroupsDto, true));
		}

		[HttpPut("{id:long}/forbidden-material-groups")]
		public Task<ActionResult<Unit>> SetForbiddenMaterialGroups(long id, [FromBody] ICollection<MaterialGroupDto> materialGroupsDto)
		{
			return HandleMediatorRequest<Unit>(new SetMaterialGroupVisibilityCommand(id, materialGroupsDto, false));
		}

		[HttpGet("{id:long}/visible-price-groups")]
		public Task<ActionResult<ICollection<PriceGroupDto>>> VisiblePriceGroups(long id)
		{
			return HandleMediatorRequest<ICollection<PriceGroupDto>>(new VisiblePriceGroupsQuery(id));
		}

		[HttpPut("{id:long}/visible-price-groups")]
		public Task<ActionResult<Unit>> SetVisiblePriceGroups(long id, [FromBody] ICollection<PriceGroupDto> priceGroupDto)
		{
			return HandleMediatorRequest<Unit>(new SaveVisiblePriceGroupCommand(id, priceGroupDto));
		}

		[HttpGet("{id:long}/visible-document-types")]
		public Task<ActionResult<ICollection<UserDocumentTypeDto>>> VisibleDocumentTypes(long id)
		{
			return HandleMediatorRequest<ICollection<UserDocumentTypeDto>>(new VisibleDocumentTypesQuery(id));
		}

		[HttpPut("{id:long}/visible-document-types")]
		public Task<ActionResult<Unit>> SetVisibleDocumentTypes(long id, [FromBody] ICollection<UserDocumentTypeDto> documentTypesDto)
		{
			return HandleMediatorRequest<Unit>(new SaveVisibleDocumentTypesCommand(id, documentTypesDto));
		}

		[HttpGet("{id:long}/visible-machines")]
		public Task<ActionResult<ICollection<UserVisibleMachineDto>>> VisibleMachines(long id)
		{
			return HandleMediatorRequest<ICollection<UserVisibleMachineDto>>(new VisibleMachinesQuery(id));
		}

		/// <summary>
		/// Only the machine ids come from the body. The two flags are simple types with no binding
		/// attribute, so they bind from the route or query string and stay false when absent.
		/// </summary>
		[HttpPut("{id:long}/visible-machines")]
		public Task<ActionResult<Unit>> SetVisibleMachines(long id, [FromBody] ICollection<long> machines, bool allMachinesVisible, bool inheritVisibleMachinesFromRole)
		{
			return HandleMediatorRequest<Unit>(new SaveVisibleMachinesCommand(id, machines, allMachinesVisible, inheritVisibleMachinesFromRole));
		}

		[HttpGet("{id:long}/visible-projects")]
		public Task<ActionResult<ICollection<UserVisibleProjectDto>>> VisibleProjects(long id)
		{
			return HandleMediatorRequest<ICollection<UserVisibleProjectDto>>(new VisibleProjectsQuery(id));
		}

		/// <summary>
		/// Same binding as SetVisibleMachines: project ids in the body, the two flags from the
		/// query string.
		/// </summary>
		[HttpPut("{id:long}/visible-projects")]
		public Task<ActionResult<Unit>> SetVisibleProjects(long id, [FromBody] ICollection<long> projects, bool allProjectsVisible, bool inheritVisibleProjectsFromRole)
		{
			return HandleMediatorRequest<Unit>(new SaveVisibleProjectsCommand(id, projects, allProjectsVisible, inheritVisibleProjectsFromRole));
		}

		[HttpGet("{id:long}/visible-packages")]
		public Task<ActionResult<IList<UserVisiblePackageDto>>> VisiblePackages(long id)
		{
			return HandleMediatorRequest<IList<UserVisiblePackageDto>>(new VisiblePackagesQuery(id));
		}

		/// <summary>
		/// The id list from the body goes to SaveVisiblePackagesCommand; the two flags bind from
		/// the query string as in SetVisibleMachines.
		/// </summary>
		[HttpPut("{id:long}/visible-packages")]
		public Task<ActionResult<Unit>> SaveVisiblePackages(long id, [FromBody] IList<long> materials, bool allPackagesVisible, bool inheritVisiblePackagesFromRole)
		{
			return HandleMediatorRequest<Unit>(new SaveVisiblePackagesCommand(id, materials, allPackagesVisible, inheritVisiblePackagesFromRole));
		}

		/// <summary>
		/// Sends SaveUserCommand with 0 in place of a route id; UpdateUser sends the same command
		/// with the id from the URL.
		/// </summary>
		[HttpPost]
		public Task<ActionResult<Unit>> CreateUser([FromBody] UserDto userDto)
		{
			return HandleMediatorRequest<Unit>(new SaveUserCommand(0, userDto));
		}

		[HttpPut("{id:long}")]
		public Task<ActionResult<Unit>> UpdateUser(long id, [FromBody] UserDto userDto)
		{
			return HandleMediatorRequest<Unit>(new SaveUserCommand(id, userDto));
		}

		/// <summary>
		/// The body is a bare string, not an object, so with JSON input the client posts a quoted
		/// string literal.
		/// </summary>
		[HttpPatch("{id:long}/password")]
		public Task<ActionResult<Unit>> ChangePassword(long id, [FromBody] string password)
		{
			return HandleMediatorRequest<Unit>(new ChangeUserPasswordCommand(id, password));
		}

		[HttpPatch("{id:long}/code")]
		public Task<ActionResult<Unit>> ChangeCode(long id, [FromBody] string code)
		{
			return HandleMediatorRequest<Unit>(new ChangeUserCodeCommand(id, code));
		}

		[HttpDelete("{id:long}")]
		public Task<ActionResult<Unit>> DeleteUser(long id)
		{
			return HandleMediatorRequest<Unit>(new DeleteUserCommand(id));
		}

		[HttpGet("{id:long}/rights")]
		public Task<ActionResult<ICollection<RightDto>>> UserRights(long id)
		{
			return HandleMediatorRequest<ICollection<RightDto>>(new UserRightsQuery(id));
		}

		/// <summary>
		/// When the removed query parameter is omitted it binds as false.
		/// </summary>
		[HttpGet]
		public Task<ActionResult<ICollection<UserDto>>> List([FromQuery] bool removed)
		{
			return HandleMediatorRequest<ICollection<UserDto>>(new UsersQuery(removed));
		}

		[HttpGet("roles")]
		public Task<ActionResult<ICollection<UserDto>>> Roles([FromQuery] bool removed)
		{
			return HandleMediatorRequest<ICollection<UserDto>>(new RolesQuery(removed));
		}

		[HttpPut("roles/{id:long}")]
		public Task<ActionResult<Unit>> UpdateRole(long id, [FromBody] UserDto userDto)
		{
			return HandleMediatorRequest<Unit>(new SaveRoleCommand(id, userDto));
		}

		/// <summary>
		/// Role creation mirrors CreateUser: SaveRoleCommand with id 0, while UpdateRole passes the
		/// route id.
		/// </summary>
		[HttpPost("roles")]
		public Task<ActionResult<Unit>> CreateRole([FromBody] UserDto userDto)
		{
			return HandleMediatorRequest<Unit>(new SaveRoleCommand(0, userDto));
		}

		/// <summary>
		/// Takes no id and sends a query with no arguments, so nothing in the request selects a
		/// user.
		/// </summary>
		[HttpGet("authenticated-rights-map")]
		public Task<ActionResult<ICollection<RightEnum>>> RightsMap()
		{
			return HandleMediatorRequest<ICollection<RightEnum>>(new UserRightsMapQuery());
		}

		[HttpPut("{id:long}/rights")]
		public Task<ActionResult<Unit>> ChangeUserRights(long id, [FromBody] ChangeRightsDto changeRightsDto)
		{
			return HandleMediatorRequest<Unit>(new ChangeUserRightsCommand(id, changeRightsDto));
		}

		/// <summary>
		/// Sends DeleteUserCommand, the same command DeleteUser sends, with the role id from the
		/// route.
		/// </summary>
		[HttpDelete("roles/{id:long}")]
		public Task<ActionResult<Unit>> DeleteRole(long id)
		{
			return HandleMediatorRequest<Unit>(new DeleteUserCommand(id));
		}

		/// <summary>
		/// Like RightsMap, this sends a query that takes no arguments from the request.
		/// </summary>
		[HttpGet("authenticated")]
		public Task<ActionResult<UserDto>> AuthenticatedUser()
		{
			return HandleMediatorRequest<UserDto>(new AuthenticatedUserQuery());
		}
	}
}
