/*
 * Implements two client interfaces, one for users and roles and one for user events, by passing
 * every call on to a request builder. Each method boxes its parameters into an object array in
 * declaration order. It then asks requestBuilder for a delegate keyed by the method's name plus an
 * array of its parameter types, invokes that delegate with the shared HttpClient and the argument
 * array, and casts the returned object to the method's declared Task type. No method keeps state
 * of its own; all of them read only Client and requestBuilder. For each method, the name string,
 * the Type array and the argument array must stay in step with its signature, because together
 * they select what the builder resolves.
 */
using Refit.Implementation;
using System;
using Microsoft.AspNetCore.SignalR.Client;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using System.Reactive;
using Refit;
using Newtonsoft.Json;
using ZalmeMex.Resources;


#nullable enable
#pragma warning disable
namespace Refit.Implementation
{
	static partial class Generated
	{
	    private partial class ZalmeMexApiClientInterfacesIUserClient : global::ZalmeMex.Api.Client.Interfaces.IUserClient
	    {
	        /// <inheritdoc />
	        Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>> global::ZalmeMex.Api.Client.Interfaces.IUserClient.PreviewEffectiveVisibleMaterials(global::ZalmeMex.ServiceInterfaces.MaterialService.PreviewEffectiveVisibleMaterialDto previewEffectiveVisibleMaterialDto)
	        {
	            // A new argument array is built on every call, so concurrent calls share no
	            // argument storage; its single element is the DTO reference exactly as passed,
	            // including null.
	            var arguments = new object[] { previewEffectiveVisibleMaterialDto };
	            // The string and the Type array together identify the method the builder resolves,
	            // so renaming the interface method without editing
	            // "PreviewEffectiveVisibleMaterials" here would leave the lookup matching nothing.
	            // The explicit cast throws InvalidCastException before any task is returned if the
	            // delegate's result is not a Task<ICollection<MaterialDto>>.
	            return ((Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>>)requestBuilder.BuildRestResultFuncForMethod("PreviewEffectiveVisibleMaterials", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.PreviewEffectiveVisibleMaterialDto) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto>> global::ZalmeMex.Api.Client.Interfaces.IUserClient.VisibleMaterialGroups(long id)
	        {
	            // The long id is boxed into the object array; the typeof(long) entry below is what
	            // lets the lookup match the (long) signature.
	            var arguments = new object[] { id };
	            // The delegate's task is returned without awaiting, so waiting for the response
	            // and observing its outcome are left to the caller.
	            return ((Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto>>)requestBuilder.BuildRestResultFuncForMethod("VisibleMaterialGroups", new Type[] { typeof(long) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto>> global::ZalmeMex.Api.Client.Interfaces.IUserClient.ForbiddenMaterialGroups(long id)
	        {
	            // ForbiddenMaterialGroups has the same (long) signature as VisibleMaterialGroups.
	            // Only the name string separates the two lookups, so a copied body with an
	            // unedited string would route forbidden-group calls to the visible-group method.
	            var arguments = new object[] { id };
	            return ((Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto>>)requestBuilder.BuildRestResultFuncForMethod("ForbiddenMaterialGroups", new Type[] { typeof(long) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.SetVisibleMaterialGroups(long id, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto> materialGroupsDto)
	        {
	            // The id comes first and the group collection second, matching both the parameter
	            // list and the Type array; the two arrays must agree with the signature position
	            // by position.
	            var arguments = new object[] { id, materialGroupsDto };
	            // The cast is to non-generic Task, so completion carries no value; any object
	            // derived from Task passes this cast.
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("SetVisibleMaterialGroups", new Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto>) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.SetForbiddenMaterialGroups(long id, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto> materialGroupsDto)
	        {
	            // Same shape as SetVisibleMaterialGroups, so the name string alone sends this call
	            // to the forbidden list rather than the visible one.
	            var arguments = new object[] { id, materialGroupsDto };
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("SetForbiddenMaterialGroups", new Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto>) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserDocumentTypeDto>> global::ZalmeMex.Api.Client.Interfaces.IUserClient.VisibleDocumentTypes(long id)
	        {
	            // The element type here is UserDocumentTypeDto from the user service, unlike the
	            // material-service DTOs above, and the cast below must name exactly that
	            // collection type.
	            var arguments = new object[] { id };
	            return ((Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserDocumentTypeDto>>)requestBuilder.BuildRestResultFuncForMethod("VisibleDocumentTypes", new Type[] { typeof(long) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.SetVisibleDocumentTypes(long id, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserDocumentTypeDto> documentTypesDto)
	        {
	            // SetVisibleDocumentTypes takes the same ICollection<UserDocumentTypeDto> that
	            // VisibleDocumentTypes returns, so a list read from one can be passed back to the
	            // other without conversion.
	            var arguments = new object[] { id, documentTypesDto };
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("SetVisibleDocumentTypes", new Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserDocumentTypeDto>) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserVisibleMachineDto>> global::ZalmeMex.Api.Client.Interfaces.IUserClient.VisibleMachines(long id)
	        {
	            // Resolves to a collection of UserVisibleMachineDto, while the matching setter
	            // below takes plain long ids instead of these DTOs.
	            var arguments = new object[] { id };
	            return ((Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserVisibleMachineDto>>)requestBuilder.BuildRestResultFuncForMethod("VisibleMachines", new Type[] { typeof(long) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.SetVisibleMachines(long id, global::System.Collections.Generic.ICollection<long> machines, bool allMachinesVisible, bool inheritVisibleMachinesFromRole)
	        {
	            // The two bools share a type, so swapping allMachinesVisible and
	            // inheritVisibleMachinesFromRole here would still match the Type array and the
	            // lookup, yet deliver each flag in the other's place. For example, a call (5, [1,
	            // 2], true, false) would arrive as (5, [1, 2], false, true).
	            var arguments = new object[] { id, machines, allMachinesVisible, inheritVisibleMachinesFromRole };
	            // Four Type entries, long, ICollection<long>, bool and bool, select the
	            // four-parameter signature; dropping one would no longer match it.
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("SetVisibleMachines", new Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<long>), typeof(bool), typeof(bool) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserVisibleProjectDto>> global::ZalmeMex.Api.Client.Interfaces.IUserClient.VisibleProjects(long id)
	        {
	            // Same read pattern as VisibleMachines, with UserVisibleProjectDto as the element
	            // type.
	            var arguments = new object[] { id };
	            return ((Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserVisibleProjectDto>>)requestBuilder.BuildRestResultFuncForMethod("VisibleProjects", new Type[] { typeof(long) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.SetVisibleProjects(long id, global::System.Collections.Generic.ICollection<long> projects, bool allProjectsVisible, bool inheritVisibleProjectsFromRole)
	        {
	            // The same ordering rule as SetVisibleMachines holds: projects, then
	            // allProjectsVisible, then inheritVisibleProjectsFromRole, each in its declared
	            // position.
	            var arguments = new object[] { id, projects, allProjectsVisible, inheritVisibleProjectsFromRole };
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("SetVisibleProjects", new Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<long>), typeof(bool), typeof(bool) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.UserService.UserVisiblePackageDto>> global::ZalmeMex.Api.Client.Interfaces.IUserClient.VisiblePackages(long id)
	        {
	            // Unlike the other visibility readers, VisiblePackages resolves to an IList rather
	            // than an ICollection.
	            var arguments = new object[] { id };
	            // The cast must name IList<UserVisiblePackageDto>; writing ICollection here would
	            // no longer match the declared return type.
	            return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.UserService.UserVisiblePackageDto>>)requestBuilder.BuildRestResultFuncForMethod("VisiblePackages", new Type[] { typeof(long) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.SaveVisiblePackages(long id, global::System.Collections.Generic.ICollection<long> materials, bool allPackagesVisible, bool inheritVisiblePackagesFromRole)
	        {
	            // The collection parameter is named materials, and it sits in the second position
	            // where the other visibility setters put their id lists, typed ICollection<long>.
	            var arguments = new object[] { id, materials, allPackagesVisible, inheritVisiblePackagesFromRole };
	            // The lookup name is "SaveVisiblePackages", not a Set prefix, so a search across
	            // the Set pattern will miss this method.
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("SaveVisiblePackages", new Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<long>), typeof(bool), typeof(bool) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.CreateUser(global::ZalmeMex.ServiceInterfaces.UserService.UserDto userDto)
	        {
	            // CreateUser passes only the DTO and its cast is to plain Task, so no value comes
	            // back from this call.
	            var arguments = new object[] { userDto };
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("CreateUser", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.UserService.UserDto) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.UpdateUser(long id, global::ZalmeMex.ServiceInterfaces.UserService.UserDto userDto)
	        {
	            // UpdateUser and UpdateRole share the (long, UserDto) signature and DTO type, so
	            // only the name string decides which one is invoked.
	            var arguments = new object[] { id, userDto };
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("UpdateUser", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.UserService.UserDto) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.ChangePassword(long id, string password)
	        {
	            // The password string is placed in the argument array as given; this class does no
	            // encoding or checking of it before handing it to the builder.
	            var arguments = new object[] { id, password };
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("ChangePassword", new Type[] { typeof(long), typeof(string) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.ChangeCode(long id, string code)
	        {
	            // ChangeCode has the same (long, string) signature as ChangePassword, so the two
	            // differ in lookup only by name.
	            var arguments = new object[] { id, code };
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("ChangeCode", new Type[] { typeof(long), typeof(string) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.DeleteUser(long id)
	        {
	            // DeleteUser and DeleteRole both take a single long; the name string keeps a user
	            // id from being sent to the role deletion.
	            var arguments = new object[] { id };
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("DeleteUser", new Type[] { typeof(long) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserDto>> global::ZalmeMex.Api.Client.Interfaces.IUserClient.List(bool removed)
	        {
	            // The removed flag is boxed as a bool. List(false) and List(true) resolve the same
	            // method and differ only in the argument value passed to the delegate.
	            var arguments = new object[] { removed };
	            return ((Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(bool) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.RightDto>> global::ZalmeMex.Api.Client.Interfaces.IUserClient.UserRights(long id)
	        {
	            // UserRights resolves to RightDto items, while RightsMap further down resolves to
	            // RightEnum values; these are different element types.
	            var arguments = new object[] { id };
	            return ((Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.RightDto>>)requestBuilder.BuildRestResultFuncForMethod("UserRights", new Type[] { typeof(long) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserDto>> global::ZalmeMex.Api.Client.Interfaces.IUserClient.Roles(bool removed)
	        {
	            // Roles resolves to a collection of UserDto, the same element type that List
	            // returns, so roles and users share one DTO shape on this client.
	            var arguments = new object[] { removed };
	            return ((Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserDto>>)requestBuilder.BuildRestResultFuncForMethod("Roles", new Type[] { typeof(bool) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.UpdateRole(long id, global::ZalmeMex.ServiceInterfaces.UserService.UserDto userDto)
	        {
	            // The id and the DTO are both sent; the id occupies the first slot in both arrays,
	            // ahead of the DTO.
	            var arguments = new object[] { id, userDto };
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("UpdateRole", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.UserService.UserDto) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.CreateRole(global::ZalmeMex.ServiceInterfaces.UserService.UserDto userDto)
	        {
	            // CreateRole has the same single-UserDto signature as CreateUser; only the name
	            // string tells them apart.
	            var arguments = new object[] { userDto };
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("CreateRole", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.UserService.UserDto) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.ChangeUserRights(long id, global::ZalmeMex.ServiceInterfaces.UserService.ChangeRightsDto changeRightsDto)
	        {
	            // ChangeUserRights takes its own ChangeRightsDto rather than a UserDto, and the
	            // Type array must name that type exactly.
	            var arguments = new object[] { id, changeRightsDto };
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("ChangeUserRights", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.UserService.ChangeRightsDto) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.DeleteRole(long id)
	        {
	            // The cast to plain Task means the caller learns only completion or failure.
	            var arguments = new object[] { id };
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("DeleteRole", new Type[] { typeof(long) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.Common.RightSystem.RightEnum>> global::ZalmeMex.Api.Client.Interfaces.IUserClient.RightsMap()
	        {
	            // For a parameterless method both arrays are empty but still passed, so the lookup
	            // matches the zero-parameter signature; the delegate still receives Client.
	            var arguments = new object[] {  };
	            return ((Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.Common.RightSystem.RightEnum>>)requestBuilder.BuildRestResultFuncForMethod("RightsMap", new Type[] {  })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<global::ZalmeMex.ServiceInterfaces.UserService.UserDto> global::ZalmeMex.Api.Client.Interfaces.IUserClient.AuthenticatedUser()
	        {
	            // AuthenticatedUser takes no id and resolves to a single UserDto rather than a
	            // collection.
	            var arguments = new object[] {  };
	            return ((Task<global::ZalmeMex.ServiceInterfaces.UserService.UserDto>)requestBuilder.BuildRestResultFuncForMethod("AuthenticatedUser", new Type[] {  })(Client, arguments));
	        }

	    }
	    [ExcludeFromCodeCoverage]
	    [DebuggerNonUserCode]
	    [ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
	    [Obfuscation(Exclude=true)]
	    [EditorBrowsable(EditorBrowsableState.Never)]
	    private partial class ZalmeMexApiClientInterfacesIUserEventClient : global::ZalmeMex.Api.Client.Interfaces.IUserEventClient
	    {
	        /// <summary>
	        /// Get-only, so it is assigned once in the constructor and then handed unchanged to
	        /// every delegate; all requests from one instance go through this one HttpClient.
	        /// </summary>
	        public System.Net.Http.HttpClient Client { get; }
	        /// <summary>
	        /// Readonly, so it cannot be replaced after construction; every method in this class
	        /// resolves its delegate through it.
	        /// </summary>
	        readonly IRequestBuilder requestBuilder;

	        /// <summary>
	        /// Neither argument is checked here. A null requestBuilder is only noticed as a
	        /// NullReferenceException on the first method call.
	        /// </summary>
	        public ZalmeMexApiClientInterfacesIUserEventClient(HttpClient client, IRequestBuilder requestBuilder)
	        {
	            Client = client;
	            this.requestBuilder = requestBuilder;
	        }

        
	        /// <summary>
	        /// This public List has an explicit IUserEventClient.List counterpart further down.
	        /// Calls made through the interface type reach that explicit copy, and calls on the
	        /// concrete class reach this one. Both build the same lookup, so any change must be
	        /// made in both places.
	        /// </summary>
	        public Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.EventService.UserEventDto>> List(global::ZalmeMex.ServiceInterfaces.EventService.UserEventFilterDto filter)
	        {
	            var arguments = new object[] { filter };
	            // The cast names ListDto<UserEventDto>, a wrapper rather than a bare collection,
	            // and it must match the declared return type.
	            return ((Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.EventService.UserEventDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.EventService.UserEventFilterDto) })(Client, arguments));
	        }

	        
	        /// <summary>
	        /// Public twin of the explicit EventParameters below, with the same (long) lookup; the
	        /// two bodies must stay identical.
	        /// </summary>
	        public Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.EventService.UserEventParameterDto>> EventParameters(long id)
	        {
	            var arguments = new object[] { id };
	            return ((Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.EventService.UserEventParameterDto>>)requestBuilder.BuildRestResultFuncForMethod("EventParameters", new Type[] { typeof(long) })(Client, arguments));
	        }

	        
	        /// <summary>
	        /// Occurrences takes its own filter type, UserEventOccurrenceFilterDto, and wraps its
	        /// results in ListDto just as List does.
	        /// </summary>
	        public Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.EventService.UserEventOccurrenceDto>> Occurrences(global::ZalmeMex.ServiceInterfaces.EventService.UserEventOccurrenceFilterDto filter)
	        {
	            var arguments = new object[] { filter };
	            return ((Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.EventService.UserEventOccurrenceDto>>)requestBuilder.BuildRestResultFuncForMethod("Occurrences", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.EventService.UserEventOccurrenceFilterDto) })(Client, arguments));
	        }

	        
	        /// <summary>
	        /// Resolves to an IList of UserEventOccurenceParameterDto, a different element type and
	        /// collection interface from EventParameters.
	        /// </summary>
	        public Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.EventService.UserEventOccurenceParameterDto>> OccurrencesParameters(long id)
	        {
	            var arguments = new object[] { id };
	            return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.EventService.UserEventOccurenceParameterDto>>)requestBuilder.BuildRestResultFuncForMethod("OccurrencesParameters", new Type[] { typeof(long) })(Client, arguments));
	        }

	        
	        /// <summary>
	        /// Create resolves to a long, so the cast must be Task&lt;long&gt;; casting to plain
	        /// Task would still compile but the value would be lost to callers.
	        /// </summary>
	        public Task<long> Create(global::ZalmeMex.ServiceInterfaces.EventService.UserEventDto userEvent)
	        {
	            var arguments = new object[] { userEvent };
	            return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.EventService.UserEventDto) })(Client, arguments));
	        }

	        
	        /// <summary>
	        /// The id comes first and the parameter DTO second, in the same order in the argument
	        /// array and the Type array.
	        /// </summary>
	        public Task<long> CreateParameter(long id, global::ZalmeMex.ServiceInterfaces.EventService.UserEventParameterDto userEventParameter)
	        {
	            var arguments = new object[] { id, userEventParameter };
	            return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreateParameter", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.EventService.UserEventParameterDto) })(Client, arguments));
	        }

	        
	        /// <summary>
	        /// From here through GetBarcode this class has no explicit interface copy, so each of
	        /// these public methods is the only body for its name.
	        /// </summary>
	        public Task Update(long id, global::ZalmeMex.ServiceInterfaces.EventService.UserEventDto userEvent)
	        {
	            var arguments = new object[] { id, userEvent };
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.EventService.UserEventDto) })(Client, arguments));
	        }

	        
	        /// <summary>
	        /// UpdateParameter has the same (long, UserEventParameterDto) signature as
	        /// CreateParameter but casts to plain Task, returning no value.
	        /// </summary>
	        public Task UpdateParameter(long id, global::ZalmeMex.ServiceInterfaces.EventService.UserEventParameterDto userEventParameter)
	        {
	            var arguments = new object[] { id, userEventParameter };
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("UpdateParameter", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.EventService.UserEventParameterDto) })(Client, arguments));
	        }

	        
	        /// <summary>
	        /// Delete and DeleteParameter both take one long, so only the name string decides
	        /// whether an event or a parameter is removed.
	        /// </summary>
	        public Task Delete(long id)
	        {
	            var arguments = new object[] { id };
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) })(Client, arguments));
	        }

	        
	        public Task DeleteParameter(long id)
	        {
	            var arguments = new object[] { id };
	            return ((Task)requestBuilder.BuildRestResultFuncForMethod("DeleteParameter", new Type[] { typeof(long) })(Client, arguments));
	        }

	        
	        /// <summary>
	        /// Four arguments of four types: long, enum, string and a parameter collection. The
	        /// enum is boxed as EventTransactionType, and the typeof entry must name that exact
	        /// enum.
	        /// </summary>
	        public Task<long> RegisterEventOccurrence(long id, global::ZalmeMex.Common.Enums.Event.EventTransactionType eventTransactionType, string transactionDetails, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.EventService.UserEventParameterDto> parameters)
	        {
	            var arguments = new object[] { id, eventTransactionType, transactionDetails, parameters };
	            return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("RegisterEventOccurrence", new Type[] { typeof(long), typeof(global::ZalmeMex.Common.Enums.Event.EventTransactionType), typeof(string), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.EventService.UserEventParameterDto>) })(Client, arguments));
	        }

	        
	        /// <summary>
	        /// Identifies its target by a barcode string instead of an id and sends no parameter
	        /// collection, giving a three-entry Type array of string, enum and string.
	        /// </summary>
	        public Task<long> RegisterEventOccurrenceBarcode(string barcode, global::ZalmeMex.Common.Enums.Event.EventTransactionType eventTransactionType, string transactionDetails)
	        {
	            var arguments = new object[] { barcode, eventTransactionType, transactionDetails };
	            return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("RegisterEventOccurrenceBarcode", new Type[] { typeof(string), typeof(global::ZalmeMex.Common.Enums.Event.EventTransactionType), typeof(string) })(Client, arguments));
	        }

	        
	        /// <summary>
	        /// GetBarcode takes a single string and resolves to one UserEventDto rather than a
	        /// list.
	        /// </summary>
	        public Task<global::ZalmeMex.ServiceInterfaces.EventService.UserEventDto> GetBarcode(string barcode)
	        {
	            var arguments = new object[] { barcode };
	            return ((Task<global::ZalmeMex.ServiceInterfaces.EventService.UserEventDto>)requestBuilder.BuildRestResultFuncForMethod("GetBarcode", new Type[] { typeof(string) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.EventService.UserEventDto>> global::ZalmeMex.Api.Client.Interfaces.IUserEventClient.List(global::ZalmeMex.ServiceInterfaces.EventService.UserEventFilterDto filter)
	        {
	            // Explicit implementation reached when the object is used through
	            // IUserEventClient; its body matches the public List above.
	            var arguments = new object[] { filter };
	            return ((Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.EventService.UserEventDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.EventService.UserEventFilterDto) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.EventService.UserEventParameterDto>> global::ZalmeMex.Api.Client.Interfaces.IUserEventClient.EventParameters(long id)
	        {
	            // Explicit EventParameters is reached only through the interface and mirrors the
	            // public method.
	            var arguments = new object[] { id };
	            return ((Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.EventService.UserEventParameterDto>>)requestBuilder.BuildRestResultFuncForMethod("EventParameters", new Type[] { typeof(long) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.EventService.UserEventOccurrenceDto>> global::ZalmeMex.Api.Client.Interfaces.IUserEventClient.Occurrences(global::ZalmeMex.ServiceInterfaces.EventService.UserEventOccurrenceFilterDto filter)
	        {
	            // Explicit Occurrences uses the same filter type and ListDto cast as its public
	            // twin.
	            var arguments = new object[] { filter };
	            return ((Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.EventService.UserEventOccurrenceDto>>)requestBuilder.BuildRestResultFuncForMethod("Occurrences", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.EventService.UserEventOccurrenceFilterDto) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.EventService.UserEventOccurenceParameterDto>> global::ZalmeMex.Api.Client.Interfaces.IUserEventClient.OccurrencesParameters(long id)
	        {
	            // Explicit OccurrencesParameters must keep the IList cast used by the public
	            // version.
	            var arguments = new object[] { id };
	            return ((Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.EventService.UserEventOccurenceParameterDto>>)requestBuilder.BuildRestResultFuncForMethod("OccurrencesParameters", new Type[] { typeof(long) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<long> global::ZalmeMex.Api.Client.Interfaces.IUserEventClient.Create(global::ZalmeMex.ServiceInterfaces.EventService.UserEventDto userEvent)
	        {
	            // Explicit Create resolves the same "Create" lookup and casts to Task<long>, as
	            // the public method does.
	            var arguments = new object[] { userEvent };
	            return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.EventService.UserEventDto) })(Client, arguments));
	        }

	        /// <inheritdoc />
	        Task<long> global::ZalmeMex.Api.Client.Interfaces.IUserEventClient.CreateParameter(long id, global::ZalmeMex.ServiceInterfaces.EventService.UserEventParameterDto userEventParameter)
	        {
	            // Explicit CreateParameter keeps the same argument order of id, then DTO, as its
	            // public twin; changing one without the other would make interface and direct
	            // calls behave differently.
	            var arguments = new object[] { id, userEventParameter };
	            return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreateParameter", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.EventService.UserEventParameterDto) })(Client, arguments));
	        }

	    }
	}
}
#pragma warning restore
#nullable disable
