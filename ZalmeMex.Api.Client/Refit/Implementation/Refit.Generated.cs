/*
 * Implements the user-administration client interface as thin forwarding methods over Refit's
 * request machinery. Each method boxes its parameters into an object array and asks the shared
 * requestBuilder for a delegate matched to the interface method by name and parameter types. It
 * then invokes that delegate with the shared Client and casts the returned object to the task type
 * the interface declares. No method awaits, inspects or transforms data itself; building the HTTP
 * request, sending it and deserializing the response all happen inside the delegate. Both
 * requestBuilder and Client are dereferenced on every call, so they must be set before any method
 * runs.
 */
namespace Refit.Implementation {
    /// <inheritdoc />
    #pragma warning disable
    internal static partial class Generated {
        /// <inheritdoc />
        private partial class ZalmeMexApiClientInterfacesIUserClient : global::ZalmeMex.Api.Client.Interfaces.IUserClient {

            /// <summary>
            /// Fetches session settings for one id; the single parameter is a long, so the argument
            /// array holds one boxed value and the type array one matching entry.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.SessionSettingDto> UserSessionSettings(long id)
            {
                // The element order here must follow the parameter order of the interface method,
                // because the delegate binds arguments to parameters by position; swapping entries
                // would send values to the wrong request parts.
                var arguments = new object[] { id };
                // The name string must equal the interface method's name exactly, and a typo is
                // not caught by the compiler; the type array picks the overload whose parameters
                // are exactly (long), and the trailing null means no generic type arguments.
                var func = requestBuilder.BuildRestResultFuncForMethod("UserSessionSettings", new global::System.Type[] { typeof(long) }, null);

                // The delegate returns object, so this cast must name exactly the Task type the
                // interface declares, here Task of SessionSettingDto; any mismatch throws
                // InvalidCastException at call time.
                return ((global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.SessionSettingDto>)func(Client, arguments));
            }

            /// <summary>
            /// Sends an id together with a SessionSettingDto and yields a long taken from the
            /// response, so the cast below uses Task of long rather than plain Task.
            /// </summary>
            public global::System.Threading.Tasks.Task<long> UpdateUserSessionSettings(long id, global::ZalmeMex.ServiceInterfaces.UserService.SessionSettingDto dto)
            {
                var arguments = new object[] { id, dto };
                // Two entries in the type array, long then SessionSettingDto, mirror the two
                // elements of the argument array one by one.
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateUserSessionSettings", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.UserService.SessionSettingDto) }, null);

                return ((global::System.Threading.Tasks.Task<long>)func(Client, arguments));
            }

            /// <summary>
            /// Returns the materials for one id as an ICollection of MaterialDto; the cast below
            /// must keep ICollection, the interface's declared type, not a concrete list type.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>> VisibleMaterials(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("VisibleMaterials", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>>)func(Client, arguments));
            }

            /// <summary>
            /// Takes the same single long as VisibleMaterials, so the name string is the only thing
            /// that makes the builder resolve a different interface method.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>> ForbiddenMaterials(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("ForbiddenMaterials", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>>)func(Client, arguments));
            }

            /// <summary>
            /// Returns a plain Task with no result value; callers await it only to learn that the
            /// request completed or failed.
            /// </summary>
            public global::System.Threading.Tasks.Task SetVisibleMaterials(long id, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto> materialsDto)
            {
                // The materials collection goes in as one array element; it is handed to the
                // delegate as a single object, not spread into separate arguments.
                var arguments = new object[] { id, materialsDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("SetVisibleMaterials", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Same shape as SetVisibleMaterials, id plus a MaterialDto collection; only the name
            /// string differs, so that string alone decides which interface method is resolved.
            /// </summary>
            public global::System.Threading.Tasks.Task SetForbiddenMaterials(long id, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto> materialsDto)
            {
                var arguments = new object[] { id, materialsDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("SetForbiddenMaterials", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Reads a computed material list for one id; the cast below must match the interface's
            /// ICollection of MaterialDto exactly.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>> EffectiveVisibleMaterials(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("EffectiveVisibleMaterials", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>>)func(Client, arguments));
            }

            /// <summary>
            /// Pairs the id with a whole UserDto; the type array lists UserDto second, matching its
            /// position in the argument array.
            /// </summary>
            public global::System.Threading.Tasks.Task UpdateUserMaterialVisibility(long id, global::ZalmeMex.ServiceInterfaces.UserService.UserDto userDto)
            {
                var arguments = new object[] { id, userDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateUserMaterialVisibility", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.UserService.UserDto) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Takes only the id and returns a plain Task, so it yields no data; the single long is
            /// boxed into a one-element array.
            /// </summary>
            public global::System.Threading.Tasks.Task UpdateEffectiveVisibleMaterials(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateEffectiveVisibleMaterials", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// The only method here whose sole parameter is a DTO and that still returns a
            /// collection: with no id, the argument array holds just the preview DTO.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>> PreviewEffectiveVisibleMaterials(global::ZalmeMex.ServiceInterfaces.MaterialService.PreviewEffectiveVisibleMaterialDto previewEffectiveVisibleMaterialDto)
            {
                var arguments = new object[] { previewEffectiveVisibleMaterialDto };
                // The type array has one entry, PreviewEffectiveVisibleMaterialDto, which selects
                // the interface overload taking that DTO alone.
                var func = requestBuilder.BuildRestResultFuncForMethod("PreviewEffectiveVisibleMaterials", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.PreviewEffectiveVisibleMaterialDto) }, null);

                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>>)func(Client, arguments));
            }

            /// <summary>
            /// Group-level counterpart of VisibleMaterials; the element type here is
            /// MaterialGroupDto, and the cast below must name that type.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto>> VisibleMaterialGroups(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("VisibleMaterialGroups", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto>>)func(Client, arguments));
            }

            /// <summary>
            /// Takes the same single long as VisibleMaterialGroups; the name string is what sends
            /// it to a different interface method.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto>> ForbiddenMaterialGroups(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("ForbiddenMaterialGroups", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto>>)func(Client, arguments));
            }

            /// <summary>
            /// Sends an id and a MaterialGroupDto collection; the collection type in the type array
            /// must be the exact generic ICollection the interface declares for the lookup to
            /// match.
            /// </summary>
            public global::System.Threading.Tasks.Task SetVisibleMaterialGroups(long id, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto> materialGroupsDto)
            {
                var arguments = new object[] { id, materialGroupsDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("SetVisibleMaterialGroups", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto>) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Same parameter types as SetVisibleMaterialGroups, so only the method name string
            /// separates the two lookups.
            /// </summary>
            public global::System.Threading.Tasks.Task SetForbiddenMaterialGroups(long id, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto> materialGroupsDto)
            {
                var arguments = new object[] { id, materialGroupsDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("SetForbiddenMaterialGroups", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto>) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Returns UserDocumentTypeDto items for one id; the cast below must name that element
            /// type inside ICollection.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserDocumentTypeDto>> VisibleDocumentTypes(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("VisibleDocumentTypes", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserDocumentTypeDto>>)func(Client, arguments));
            }

            /// <summary>
            /// The document-type collection travels as one boxed element next to the id; the call
            /// produces no result value.
            /// </summary>
            public global::System.Threading.Tasks.Task SetVisibleDocumentTypes(long id, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserDocumentTypeDto> documentTypesDto)
            {
                var arguments = new object[] { id, documentTypesDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("SetVisibleDocumentTypes", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserDocumentTypeDto>) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Reads UserVisibleMachineDto entries for one id; the cast must match that element
            /// type exactly.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserVisibleMachineDto>> VisibleMachines(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("VisibleMachines", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserVisibleMachineDto>>)func(Client, arguments));
            }

            /// <summary>
            /// Example: SetVisibleMachines(7, [1, 2], false, true) yields arguments { 7L,
            /// collection, false, true } matched against { long, ICollection of long, bool, bool };
            /// the two adjacent bools can be swapped without any compile-time or cast error, so
            /// their order must track the interface.
            /// </summary>
            public global::System.Threading.Tasks.Task SetVisibleMachines(long id, global::System.Collections.Generic.ICollection<long> machines, bool allMachinesVisible, bool inheritVisibleMachinesFromRole)
            {
                // Both bools are boxed into the object array; the delegate binds them by position,
                // so allMachinesVisible must stay third and inheritVisibleMachinesFromRole fourth.
                var arguments = new object[] { id, machines, allMachinesVisible, inheritVisibleMachinesFromRole };
                var func = requestBuilder.BuildRestResultFuncForMethod("SetVisibleMachines", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<long>), typeof(bool), typeof(bool) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Reads UserVisibleProjectDto entries for one id; the same positional pairing of
            /// argument and type arrays applies.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserVisibleProjectDto>> VisibleProjects(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("VisibleProjects", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserVisibleProjectDto>>)func(Client, arguments));
            }

            /// <summary>
            /// Same four-parameter shape as SetVisibleMachines, a long, a long collection and two
            /// bools, with allProjectsVisible before inheritVisibleProjectsFromRole.
            /// </summary>
            public global::System.Threading.Tasks.Task SetVisibleProjects(long id, global::System.Collections.Generic.ICollection<long> projects, bool allProjectsVisible, bool inheritVisibleProjectsFromRole)
            {
                var arguments = new object[] { id, projects, allProjectsVisible, inheritVisibleProjectsFromRole };
                // The type array repeats the four parameter types in declaration order, which is
                // how the builder tells this method apart from any other overload of the same
                // name.
                var func = requestBuilder.BuildRestResultFuncForMethod("SetVisibleProjects", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<long>), typeof(bool), typeof(bool) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Unlike the other list queries this one declares IList, so the cast below names
            /// IList; changing the interface or this cast without the other makes the cast throw.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.UserService.UserVisiblePackageDto>> VisiblePackages(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("VisiblePackages", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.UserService.UserVisiblePackageDto>>)func(Client, arguments));
            }

            /// <summary>
            /// The collection of longs is passed under the parameter name materials; together with
            /// the two bools it forms a four-element argument array in declaration order.
            /// </summary>
            public global::System.Threading.Tasks.Task SaveVisiblePackages(long id, global::System.Collections.Generic.ICollection<long> materials, bool allPackagesVisible, bool inheritVisiblePackagesFromRole)
            {
                var arguments = new object[] { id, materials, allPackagesVisible, inheritVisiblePackagesFromRole };
                var func = requestBuilder.BuildRestResultFuncForMethod("SaveVisiblePackages", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<long>), typeof(bool), typeof(bool) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// The only argument is the UserDto, so the array has one element and no id travels
            /// with it.
            /// </summary>
            public global::System.Threading.Tasks.Task CreateUser(global::ZalmeMex.ServiceInterfaces.UserService.UserDto userDto)
            {
                var arguments = new object[] { userDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateUser", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.UserService.UserDto) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// The id comes first and the UserDto second, matching the type array; reversing them
            /// would bind the DTO to the long parameter.
            /// </summary>
            public global::System.Threading.Tasks.Task UpdateUser(long id, global::ZalmeMex.ServiceInterfaces.UserService.UserDto userDto)
            {
                var arguments = new object[] { id, userDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateUser", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.UserService.UserDto) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Both the id and the password string are passed as plain arguments; how the string is
            /// placed in the request depends on the interface method's attributes, not on this
            /// body.
            /// </summary>
            public global::System.Threading.Tasks.Task ChangePassword(long id, string password)
            {
                var arguments = new object[] { id, password };
                var func = requestBuilder.BuildRestResultFuncForMethod("ChangePassword", new global::System.Type[] { typeof(long), typeof(string) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Same shape as ChangePassword, a long and a string, so the two differ only by the
            /// name string passed to the builder.
            /// </summary>
            public global::System.Threading.Tasks.Task ChangeCode(long id, string code)
            {
                var arguments = new object[] { id, code };
                var func = requestBuilder.BuildRestResultFuncForMethod("ChangeCode", new global::System.Type[] { typeof(long), typeof(string) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Takes only the id and returns a plain Task; no response content is read back.
            /// </summary>
            public global::System.Threading.Tasks.Task DeleteUser(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteUser", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// The bool is boxed as the single argument; its type entry typeof(bool) selects the
            /// overload of List that takes one bool.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserDto>> List(bool removed)
            {
                var arguments = new object[] { removed };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(bool) }, null);

                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserDto>>)func(Client, arguments));
            }

            /// <summary>
            /// Returns RightDto items for one id; the cast below must name ICollection of RightDto.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.RightDto>> UserRights(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UserRights", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.RightDto>>)func(Client, arguments));
            }

            /// <summary>
            /// Returns UserDto items, the same element type as List, and also takes one bool; the
            /// name string is what separates the two.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserDto>> Roles(bool removed)
            {
                var arguments = new object[] { removed };
                var func = requestBuilder.BuildRestResultFuncForMethod("Roles", new global::System.Type[] { typeof(bool) }, null);

                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.UserService.UserDto>>)func(Client, arguments));
            }

            /// <summary>
            /// Same parameter types as UpdateUser, a long followed by a UserDto; only the name
            /// string routes it to a different interface method.
            /// </summary>
            public global::System.Threading.Tasks.Task UpdateRole(long id, global::ZalmeMex.ServiceInterfaces.UserService.UserDto userDto)
            {
                var arguments = new object[] { id, userDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateRole", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.UserService.UserDto) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Single UserDto argument, the same shape as CreateUser; the name string alone tells
            /// the two apart.
            /// </summary>
            public global::System.Threading.Tasks.Task CreateRole(global::ZalmeMex.ServiceInterfaces.UserService.UserDto userDto)
            {
                var arguments = new object[] { userDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateRole", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.UserService.UserDto) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Pairs the id with a ChangeRightsDto; the type array lists that DTO second to match
            /// the argument order.
            /// </summary>
            public global::System.Threading.Tasks.Task ChangeUserRights(long id, global::ZalmeMex.ServiceInterfaces.UserService.ChangeRightsDto changeRightsDto)
            {
                var arguments = new object[] { id, changeRightsDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("ChangeUserRights", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.UserService.ChangeRightsDto) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Takes only the id and yields no value, the same shape as DeleteUser but looked up
            /// under its own name.
            /// </summary>
            public global::System.Threading.Tasks.Task DeleteRole(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteRole", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// With no parameters, both the argument array and the type array are empty; the empty
            /// type array still matters because it selects the parameterless overload.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.Common.RightSystem.RightEnum>> RightsMap()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("RightsMap", new global::System.Type[] {  }, null);

                // The result is an ICollection of RightEnum, so the cast names that enum type
                // rather than a DTO.
                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.Common.RightSystem.RightEnum>>)func(Client, arguments));
            }

            /// <summary>
            /// Parameterless like RightsMap, but the cast below expects a single UserDto rather
            /// than a collection.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.UserDto> AuthenticatedUser()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("AuthenticatedUser", new global::System.Type[] {  }, null);

                return ((global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.UserDto>)func(Client, arguments));
            }

            /// <summary>
            /// Declared with the interface-qualified name, so this is an explicit implementation
            /// reachable only through an IUserClient reference; the call pattern is the same as in
            /// the public methods above.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.CacheSettingDto> global::ZalmeMex.Api.Client.Interfaces.IUserClient.UserCacheSettings(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UserCacheSettings", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.CacheSettingDto>)func(Client, arguments));
            }

            /// <summary>
            /// Explicit implementation that sends an id with a CacheSettingDto and returns a plain
            /// Task, so no value comes back from the response.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.UpdateUserCacheSettings(long id, global::ZalmeMex.ServiceInterfaces.UserService.CacheSettingDto dto)
            {
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateUserCacheSettings", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.UserService.CacheSettingDto) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Explicit implementation returning MobileSettingDto for one id; its cast must match
            /// that DTO exactly.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.MobileSettingDto> global::ZalmeMex.Api.Client.Interfaces.IUserClient.UserMobileSettings(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UserMobileSettings", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.MobileSettingDto>)func(Client, arguments));
            }

            /// <summary>
            /// Parameterless explicit implementation; its empty argument and type arrays select the
            /// overload of DefaultUserMobileSettings that takes nothing.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.MobileSettingDto> global::ZalmeMex.Api.Client.Interfaces.IUserClient.DefaultUserMobileSettings()
            {
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("DefaultUserMobileSettings", new global::System.Type[] {  }, null);

                return ((global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.MobileSettingDto>)func(Client, arguments));
            }

            /// <summary>
            /// Explicit implementation that returns Task of long, the same result shape as
            /// UpdateUserSessionSettings, so the cast names Task of long.
            /// </summary>
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IUserClient.UpdateUserMobileSettings(long id, global::ZalmeMex.ServiceInterfaces.UserService.MobileSettingDto dto)
            {
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateUserMobileSettings", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.UserService.MobileSettingDto) }, null);

                return ((global::System.Threading.Tasks.Task<long>)func(Client, arguments));
            }

            /// <summary>
            /// Same name and parameter types as the public UserSessionSettings above; because this
            /// one is explicit, calls through IUserClient run this body, while the public method
            /// runs only when called through the class type.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.SessionSettingDto> global::ZalmeMex.Api.Client.Interfaces.IUserClient.UserSessionSettings(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UserSessionSettings", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.UserService.SessionSettingDto>)func(Client, arguments));
            }

            /// <summary>
            /// Interface calls to UpdateUserSessionSettings land here rather than on the public
            /// method of the same signature, so the two bodies are kept identical.
            /// </summary>
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IUserClient.UpdateUserSessionSettings(long id, global::ZalmeMex.ServiceInterfaces.UserService.SessionSettingDto dto)
            {
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateUserSessionSettings", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.UserService.SessionSettingDto) }, null);

                return ((global::System.Threading.Tasks.Task<long>)func(Client, arguments));
            }

            /// <summary>
            /// Explicit twin of the public VisibleMaterials; interface callers reach this body, so
            /// both must stay in step.
            /// </summary>
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>> global::ZalmeMex.Api.Client.Interfaces.IUserClient.VisibleMaterials(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("VisibleMaterials", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>>)func(Client, arguments));
            }

            /// <summary>
            /// Explicit twin of the public ForbiddenMaterials, built the same way with the single
            /// long id.
            /// </summary>
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>> global::ZalmeMex.Api.Client.Interfaces.IUserClient.ForbiddenMaterials(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("ForbiddenMaterials", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>>)func(Client, arguments));
            }

            /// <summary>
            /// Explicit twin of the public SetVisibleMaterials; the id and collection keep the same
            /// positions in both arrays.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.SetVisibleMaterials(long id, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto> materialsDto)
            {
                var arguments = new object[] { id, materialsDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("SetVisibleMaterials", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Explicit twin of the public SetForbiddenMaterials, differing from the method above
            /// only in its name string.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.SetForbiddenMaterials(long id, global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto> materialsDto)
            {
                var arguments = new object[] { id, materialsDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("SetForbiddenMaterials", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Explicit twin of the public EffectiveVisibleMaterials; its cast must match the
            /// interface's ICollection of MaterialDto.
            /// </summary>
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>> global::ZalmeMex.Api.Client.Interfaces.IUserClient.EffectiveVisibleMaterials(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("EffectiveVisibleMaterials", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>>)func(Client, arguments));
            }

            /// <summary>
            /// Explicit twin of the public UpdateUserMaterialVisibility, pairing the id with a
            /// UserDto.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.UpdateUserMaterialVisibility(long id, global::ZalmeMex.ServiceInterfaces.UserService.UserDto userDto)
            {
                var arguments = new object[] { id, userDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateUserMaterialVisibility", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.UserService.UserDto) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }

            /// <summary>
            /// Explicit twin of the public UpdateEffectiveVisibleMaterials; it takes only the id
            /// and returns a plain Task.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IUserClient.UpdateEffectiveVisibleMaterials(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateEffectiveVisibleMaterials", new global::System.Type[] { typeof(long) }, null);

                return ((global::System.Threading.Tasks.Task)func(Client, arguments));
            }
        }
    }
    #pragma warning restore
}
