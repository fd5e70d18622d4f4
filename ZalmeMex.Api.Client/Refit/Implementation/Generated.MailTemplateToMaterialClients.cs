/*
 * Implements the mail-template, material-available-size and material client interfaces by handing
 * every call to Refit's IRequestBuilder. Each method packs its parameters into an object array in
 * declaration order. It then asks the request builder for the REST delegate of the interface
 * method with the same name and parameter types, calls that delegate with the stored HttpClient,
 * and casts the returned object to the method's Task type. The HttpClient and request builder come
 * in through the constructor and are shared by every call on the instance. Many operations appear
 * twice, as a public method and as an explicit interface implementation, and both copies build the
 * request the same way.
 */
#pragma warning disable
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;

namespace Refit.Implementation
{
    static partial class Generated
    {
        partial class ZalmeMexApiClientInterfacesIMailTemplateClient
            : global::ZalmeMex.Api.Client.Interfaces.IMailTemplateClient
        {
            /// <inheritdoc />
            public Task Update(long id, global::ZalmeMex.ServiceInterfaces.MailService.MailTemplateDto dto)
            {
                // The array order must match the Type array on the next line, id first and dto
                // second, because the delegate reads the values by position. The long id is boxed
                // here, so Update(7, dto) yields { (object)7L, dto }.
                var arguments = new object[] { id, dto };
                // The method name together with the Type array selects the single interface method
                // that describes this request, so same-named methods with different parameters
                // stay distinct. The delegate is invoked at once with Client and the arguments.
                // Its object result is cast to Task, so a mismatch between this return type and
                // what the builder produces shows up as an InvalidCastException at run time, not
                // at compile time.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MailService.MailTemplateDto) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task Delete(long id)
            {
                // A one-element array: Delete(42) packs { 42L }, which lines up with the one-entry
                // Type array { typeof(long) } below.
                var arguments = new object[] { id };
                // BuildRestResultFuncForMethod is called on every invocation; whether earlier work
                // is reused is up to the request builder. The Task is returned without awaiting,
                // so HTTP failures reach the caller through that Task.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MailService.MailTemplateDto>> global::ZalmeMex.Api.Client.Interfaces.IMailTemplateClient.List(bool includeRemoved)
            {
                // includeRemoved is boxed as a bool, and its single slot matches typeof(bool) in
                // the lookup below.
                var arguments = new object[] { includeRemoved };
                // This explicit implementation is reached only through an IMailTemplateClient
                // reference. The cast targets Task<ICollection<MailTemplateDto>>, so the builder
                // must produce exactly that task type for the cast to succeed.
                return ((Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MailService.MailTemplateDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(bool) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task<long> global::ZalmeMex.Api.Client.Interfaces.IMailTemplateClient.Create(global::ZalmeMex.ServiceInterfaces.MailService.MailTemplateDto dto)
            {
                // The dto is passed as is; a null dto simply occupies the array slot, and this
                // method does not check it.
                var arguments = new object[] { dto };
                // The delegate's object result is cast to Task<long>, so the caller awaits the
                // long that the delegate's task yields.
                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MailService.MailTemplateDto) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.IMailTemplateClient.Update(long id, global::ZalmeMex.ServiceInterfaces.MailService.MailTemplateDto dto)
            {
                // Same packing as the public Update. Which body runs depends on whether the caller
                // holds the class type or the IMailTemplateClient type, so a change made to one
                // copy has to be repeated in the other.
                var arguments = new object[] { id, dto };
                // The lookup key here ("Update" with long and MailTemplateDto) must stay identical
                // to the public copy, or the two entry points would send different requests.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MailService.MailTemplateDto) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.IMailTemplateClient.Delete(long id)
            {
                // Interface-typed callers of Delete arrive here instead of at the public Delete.
                // The packing is the same { id }.
                var arguments = new object[] { id };
                // The cast is to the non-generic Task because Delete yields no value; the caller
                // can only await completion or observe a failure.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments));
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Reflection.Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        partial class ZalmeMexApiClientInterfacesIMaterialAvailableSizeClient
            : global::ZalmeMex.Api.Client.Interfaces.IMaterialAvailableSizeClient
        {
            
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Set once in the constructor and used by every method below. Each method supplies it
            /// a method name and parameter types to obtain the delegate that performs the HTTP
            /// call.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            
            /// <summary>
            /// Neither dependency is checked for null. A null requestBuilder would surface only at
            /// the first method call, as a NullReferenceException.
            /// </summary>
            public ZalmeMexApiClientInterfacesIMaterialAvailableSizeClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Client is get-only, so the HttpClient given here is the one passed to every
                // delegate this instance invokes.
                Client = client;
                // The field and the constructor parameter share a name, so this. is needed to
                // assign the field rather than the parameter to itself.
                this.requestBuilder = requestBuilder;
            }
                        
            /// <inheritdoc />
            public Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeDto>> Find(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeFilterDto filterDto)
            {
                // The whole filter object goes into one slot, and the request builder decides how
                // its fields map onto the request.
                var arguments = new object[] { filterDto };
                // Find resolves to a Task of ICollection<MaterialAvailableSizeDto>. The Type array
                // holds only the filter type, matching the single argument above.
                return ((Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeDto>>)requestBuilder.BuildRestResultFuncForMethod("Find", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeFilterDto) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task<long> Create(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeDto dto)
            {
                // Create takes only the dto, so the array has one entry, matching the one-entry
                // Type array below.
                var arguments = new object[] { dto };
                // The cast to Task<long> assumes the builder's delegate returns a task of long for
                // this interface method.
                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeDto) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeDto dto)
            {
                // Two slots in parameter order: Update(3, dto) becomes { 3L, dto }, matching {
                // typeof(long), typeof(MaterialAvailableSizeDto) } below.
                var arguments = new object[] { id, dto };
                // The "Update" name alone is not unique across these clients. Because this builder
                // was given for IMaterialAvailableSizeClient, the lookup uses that interface's
                // Update together with these parameter types.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeDto) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task Delete(long id)
            {
                // The id is boxed into the only slot.
                var arguments = new object[] { id };
                // Completion of the returned Task is the only success signal, since Delete yields
                // no value.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeDto>> global::ZalmeMex.Api.Client.Interfaces.IMaterialAvailableSizeClient.Find(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeFilterDto filterDto)
            {
                // The explicit copy of Find, reached through IMaterialAvailableSizeClient
                // references. Its arguments and lookup key mirror the public Find exactly.
                var arguments = new object[] { filterDto };
                // Both Find bodies request the same delegate, so they behave alike only while
                // their name, Type array and cast stay in step.
                return ((Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeDto>>)requestBuilder.BuildRestResultFuncForMethod("Find", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeFilterDto) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task<long> global::ZalmeMex.Api.Client.Interfaces.IMaterialAvailableSizeClient.Create(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeDto dto)
            {
                // Interface-typed Create packs the dto the same way as the public method.
                var arguments = new object[] { dto };
                // The cast must match the public Create's Task<long> so that both entry points
                // return the same kind of result.
                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeDto) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.IMaterialAvailableSizeClient.Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeDto dto)
            {
                // Explicit Update keeps the id-then-dto order; swapping them would misalign the
                // array with the Type array.
                var arguments = new object[] { id, dto };
                // The same lookup as the public Update, so edits to either copy must be mirrored.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeDto) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.IMaterialAvailableSizeClient.Delete(long id)
            {
                // Interface-typed Delete, packed as { id }.
                var arguments = new object[] { id };
                // Non-generic Task, like the public Delete.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments));
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Reflection.Obfuscation(Exclude=true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        partial class ZalmeMexApiClientInterfacesIMaterialClient
            : global::ZalmeMex.Api.Client.Interfaces.IMaterialClient
        {
            
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Shared by all eighteen public operations and by the explicit copies below.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            
            /// <summary>
            /// Same construction rule as the other client: the dependencies are stored unchecked
            /// and never replaced afterwards.
            /// </summary>
            public ZalmeMexApiClientInterfacesIMaterialClient(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Every request from this instance goes through this HttpClient.
                Client = client;
                // Stored so each method can request its delegate when it is called.
                this.requestBuilder = requestBuilder;
            }
                        
            /// <inheritdoc />
            public Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>> List(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFilterDto filter)
            {
                // List and ListPost take the same MaterialFilterDto and return the same
                // ListDto<MaterialDto>; only the method name in the lookup separates them.
                var arguments = new object[] { filter };
                // The name "List" plus typeof(MaterialFilterDto) select the interface's List
                // method, so this request differs from ListPost purely through that method's
                // declaration.
                return ((Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFilterDto) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>> ListPost(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFilterDto filter)
            {
                // The filter is packed the same way as in List.
                var arguments = new object[] { filter };
                // Passing "ListPost" instead of "List" is what makes this call resolve to a
                // different interface method with an identical parameter list.
                return ((Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>>)requestBuilder.BuildRestResultFuncForMethod("ListPost", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFilterDto) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto> Single(global::ZalmeMex.ServiceInterfaces.MaterialService.SingleMaterialFilterDto singleFilter)
            {
                // singleFilter is a SingleMaterialFilterDto, not the list filter, so the Type
                // array below must name that type for the lookup to find Single.
                var arguments = new object[] { singleFilter };
                // The result is a single MaterialDto rather than a ListDto; the cast fails if the
                // builder's delegate returns any other task type.
                return ((Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>)requestBuilder.BuildRestResultFuncForMethod("Single", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.SingleMaterialFilterDto) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto> Get(long id)
            {
                // Get(10) packs { 10L }.
                var arguments = new object[] { id };
                // The delegate's result is cast to Task<MaterialDto>, the same result type as
                // Single but reached through a long id.
                return ((Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>)requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(long) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task<long> Create(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto dto)
            {
                // The new material's dto goes in the only slot.
                var arguments = new object[] { dto };
                // The result is Task<long>, the same pattern as the other Create methods.
                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task Import(global::ZalmeMex.ServiceInterfaces.MaterialService.ImportMaterialDto dto)
            {
                // Import and ImportUpdate both take ImportMaterialDto; as with List and ListPost,
                // only the method name keeps them apart.
                var arguments = new object[] { dto };
                // No result value, so the caller learns only whether the call completed or failed.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("Import", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.ImportMaterialDto) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task ImportUpdate(global::ZalmeMex.ServiceInterfaces.MaterialService.ImportMaterialDto dto)
            {
                // The same packing as Import.
                var arguments = new object[] { dto };
                // The name "ImportUpdate" in the lookup is the only thing that routes this call to
                // a different interface method than Import.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("ImportUpdate", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.ImportMaterialDto) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto dto)
            {
                // RecipeList and the methods after it also take a long id first; here the id comes
                // before the MaterialDto.
                var arguments = new object[] { id, dto };
                // Matches { long, MaterialDto }; the order must agree with the array above.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task Delete(long id)
            {
                // The single id is boxed.
                var arguments = new object[] { id };
                // Non-generic Task, completion only.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto>> RecipeList(long id, string version)
            {
                // version is a string reference, so a null version is stored as null in the array
                // without any check here.
                var arguments = new object[] { id, version };
                // Returns an IList rather than an ICollection, and the cast must use that exact
                // interface type.
                return ((Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto>>)requestBuilder.BuildRestResultFuncForMethod("RecipeList", new Type[] { typeof(long), typeof(string) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task SaveRecipe(long id, System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto> recipeList)
            {
                // The recipe collection is packed as a single object; the array holds a reference
                // to it, not its items.
                var arguments = new object[] { id, recipeList };
                // The Type array names ICollection<MaterialRecipeDto>, the declared parameter
                // type, so the lookup matches on the declared type and not on the collection's
                // runtime type.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("SaveRecipe", new Type[] { typeof(long), typeof(System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto>) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task<string> ImportRecipe(global::ZalmeMex.ServiceInterfaces.MaterialService.ImportMaterialRecipeDto dto)
            {
                // Import dto in one slot.
                var arguments = new object[] { dto };
                // This is the only method here whose result is a string, so the cast is
                // Task<string>.
                return ((Task<string>)requestBuilder.BuildRestResultFuncForMethod("ImportRecipe", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.ImportMaterialRecipeDto) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task<System.Collections.Generic.ICollection<string>> RecipeVersionList(long id)
            {
                // The id is the only argument.
                var arguments = new object[] { id };
                // Returns a collection of strings; RecipeList above takes one such string as its
                // version parameter.
                return ((Task<System.Collections.Generic.ICollection<string>>)requestBuilder.BuildRestResultFuncForMethod("RecipeVersionList", new Type[] { typeof(long) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto>> RecipeBelongingList(long id)
            {
                // One-slot id array.
                var arguments = new object[] { id };
                // The result is ICollection<MaterialRecipeDto>, while RecipeList returns IList;
                // the two casts are not interchangeable.
                return ((Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto>>)requestBuilder.BuildRestResultFuncForMethod("RecipeBelongingList", new Type[] { typeof(long) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Production.MaterialMachineDto>> MachinesList(long id)
            {
                // The id is packed alone.
                var arguments = new object[] { id };
                // The DTO comes from the Production namespace, not MaterialService, and the cast
                // must name that type.
                return ((Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Production.MaterialMachineDto>>)requestBuilder.BuildRestResultFuncForMethod("MachinesList", new Type[] { typeof(long) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task SaveMachines(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto materialDto)
            {
                // SaveMachines sends a whole MaterialDto along with the id, not a list of
                // machines.
                var arguments = new object[] { id, materialDto };
                // Lookup key "SaveMachines" with { long, MaterialDto }. The same parameter types
                // appear in Update and SaveSideProducts, so the name is what separates them.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("SaveMachines", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSideProductDto>> SideProductsList(long id)
            {
                // The id is packed alone.
                var arguments = new object[] { id };
                return ((Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSideProductDto>>)requestBuilder.BuildRestResultFuncForMethod("SideProductsList", new Type[] { typeof(long) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task SaveSideProducts(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto materialDto)
            {
                // Same shape as SaveMachines: the id, then a whole MaterialDto.
                var arguments = new object[] { id, materialDto };
                // Only the name "SaveSideProducts" separates this lookup from SaveMachines and
                // Update.
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("SaveSideProducts", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto) } )(Client, arguments));
            }
            
            /// <inheritdoc />
            public Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitSerialNumberDto>> SerialNumbers(long id)
            {
                // The id is packed alone.
                var arguments = new object[] { id };
                // The element type comes from the LogisticUnitService namespace.
                return ((Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitSerialNumberDto>>)requestBuilder.BuildRestResultFuncForMethod("SerialNumbers", new Type[] { typeof(long) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>> global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.List(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFilterDto filter)
            {
                // The explicit copies below serve IMaterialClient-typed callers. Each one repeats
                // the public method's array, key and cast.
                var arguments = new object[] { filter };
                return ((Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFilterDto) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>> global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.ListPost(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFilterDto filter)
            {
                // Mirrors ListPost.
                var arguments = new object[] { filter };
                return ((Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>>)requestBuilder.BuildRestResultFuncForMethod("ListPost", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialFilterDto) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto> global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.Single(global::ZalmeMex.ServiceInterfaces.MaterialService.SingleMaterialFilterDto singleFilter)
            {
                // Mirrors Single.
                var arguments = new object[] { singleFilter };
                return ((Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>)requestBuilder.BuildRestResultFuncForMethod("Single", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.SingleMaterialFilterDto) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto> global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.Get(long id)
            {
                // Mirrors Get.
                var arguments = new object[] { id };
                return ((Task<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>)requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(long) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task<long> global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.Create(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto dto)
            {
                // Mirrors Create.
                var arguments = new object[] { dto };
                return ((Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.Import(global::ZalmeMex.ServiceInterfaces.MaterialService.ImportMaterialDto dto)
            {
                // Mirrors Import.
                var arguments = new object[] { dto };
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("Import", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.ImportMaterialDto) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.ImportUpdate(global::ZalmeMex.ServiceInterfaces.MaterialService.ImportMaterialDto dto)
            {
                // Mirrors ImportUpdate.
                var arguments = new object[] { dto };
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("ImportUpdate", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.ImportMaterialDto) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto dto)
            {
                // Mirrors Update, with id before dto.
                var arguments = new object[] { id, dto };
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.Delete(long id)
            {
                // Mirrors Delete.
                var arguments = new object[] { id };
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto>> global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.RecipeList(long id, string version)
            {
                // Mirrors RecipeList; the version string follows the id.
                var arguments = new object[] { id, version };
                return ((Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto>>)requestBuilder.BuildRestResultFuncForMethod("RecipeList", new Type[] { typeof(long), typeof(string) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.SaveRecipe(long id, System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto> recipeList)
            {
                // Mirrors SaveRecipe.
                var arguments = new object[] { id, recipeList };
                return ((Task)requestBuilder.BuildRestResultFuncForMethod("SaveRecipe", new Type[] { typeof(long), typeof(System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto>) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task<string> global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.ImportRecipe(global::ZalmeMex.ServiceInterfaces.MaterialService.ImportMaterialRecipeDto dto)
            {
                // Mirrors ImportRecipe.
                var arguments = new object[] { dto };
                return ((Task<string>)requestBuilder.BuildRestResultFuncForMethod("ImportRecipe", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.ImportMaterialRecipeDto) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task<System.Collections.Generic.ICollection<string>> global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.RecipeVersionList(long id)
            {
                // Mirrors RecipeVersionList.
                var arguments = new object[] { id };
                return ((Task<System.Collections.Generic.ICollection<string>>)requestBuilder.BuildRestResultFuncForMethod("RecipeVersionList", new Type[] { typeof(long) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto>> global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.RecipeBelongingList(long id)
            {
                // Mirrors RecipeBelongingList.
                var arguments = new object[] { id };
                return ((Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto>>)requestBuilder.BuildRestResultFuncForMethod("RecipeBelongingList", new Type[] { typeof(long) } )(Client, arguments));
            }
            /// <inheritdoc />
            Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Production.MaterialMachineDto>> global::ZalmeMex.Api.Client.Interfaces.IMaterialClient.MachinesList(long id)
            {
                // Mirrors MachinesList.
                var arguments = new object[] { id };
                // Same key and cast as the public MachinesList, so both entry points stay
                // equivalent only while the two copies are kept in step.
                return ((Task<System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Production.MaterialMachineDto>>)requestBuilder.BuildRestResultFuncForMethod("MachinesList", new Type[] { typeof(long) } )(Client, arguments));
            }
        }
    }
}
