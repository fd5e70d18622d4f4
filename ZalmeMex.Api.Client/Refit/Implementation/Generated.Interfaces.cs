#pragma warning disable 1591

namespace Refit.Implementation
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics;
    using System.Net.Http;
    using ZalmeMex.Api.ClientRefitInternalGenerated;

    internal static partial class Generated
    {
        partial class ZalmeMexApiClientInterfacesIMaterialRecipientReferenceClient : ZalmeMex.Api.Client.Interfaces.IMaterialRecipientReferenceClient
        {
            /// <summary>
            /// Create for recipient references passes the DTO as the only argument. The
            /// single-entry Type array names its exact DTO type, which is how the builder picks
            /// this Create rather than another method with the same name. The Task&lt;long&gt;
            /// carries whatever long the builder's function produces from the response.
            /// </summary>
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IMaterialRecipientReferenceClient.Create(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceDto dto)
            {
                // The argument order must follow the interface method's parameter order, because
                // the builder's function reads the arguments by position.
                var arguments = new object[] { dto };
                // The function is looked up and then invoked at once with the shared Client. The
                // cast succeeds only while the function returns a Task<long>, which ties this line
                // to the interface's declared return type.
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceDto) })(Client, arguments);
            }


            /// <summary>
            /// The id comes first and the dto second, in both the argument array and the Type
            /// array. Reordering only one of the two arrays breaks the match with the interface's
            /// Update(long, dto) signature.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IMaterialRecipientReferenceClient.Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceDto dto)
            {
                var arguments = new object[] { id, dto };
                // The long id is boxed here. The typeof(long) entry must stay in step with the
                // parameter's declared type for the lookup to find this Update.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceDto) })(Client, arguments);
            }


            /// <summary>
            /// Delete yields a plain Task with no result. A caller learns that the request
            /// completed or failed only by awaiting it.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IMaterialRecipientReferenceClient.Delete(long id)
            {
                var arguments = new object[] { id };
                // The single long in the Type array is what the builder matches against the
                // interface's Delete(long).
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) })(Client, arguments);
            }

        }

        /// <summary>
        /// These attributes exclude the class from coverage, have the debugger step over it, keep
        /// it for linkers that honor Preserve, and hide it from editor completion. Callers work
        /// with the interface, not with this class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [System.Reflection.Obfuscation(Exclude=true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        class ZalmeMexApiClientInterfacesIMaterialReferenceClient : ZalmeMex.Api.Client.Interfaces.IMaterialReferenceClient
        {
            /// <summary>
            /// Stores the HttpClient and the request builder without checking either one. A null
            /// value shows up only when a method first uses it.
            /// </summary>
            public ZalmeMexApiClientInterfacesIMaterialReferenceClient(HttpClient client, IRequestBuilder requestBuilder) : base()
            {
                Client = client;
                // The this qualifier is needed because the constructor parameter and the field
                // share the name requestBuilder.
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Readonly, so one builder serves this instance for its whole lifetime and every
            /// method's lookup goes through it.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// Get-only, so every request from this instance goes through the HttpClient passed to
            /// the constructor.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// Find sends the filter DTO as its only argument and expects an ICollection of
            /// MaterialReferenceDto. How the filter's fields enter the request is decided by the
            /// builder from the interface method's declaration, not in this class.
            /// </summary>
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceDto>> global::ZalmeMex.Api.Client.Interfaces.IMaterialReferenceClient.Find(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceFilterDto filterDto)
            {
                var arguments = new object[] { filterDto };
                // A null filterDto is still placed in the array. Whether it is sent or rejected is
                // up to the builder's function.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceDto>>)requestBuilder.BuildRestResultFuncForMethod("Find", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceFilterDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Create takes the reference DTO and yields Task&lt;long&gt;. Its name and Type array
            /// match the interface's Create(MaterialReferenceDto).
            /// </summary>
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IMaterialReferenceClient.Create(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceDto dto)
            {
                var arguments = new object[] { dto };
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Update takes its arguments as id then dto, in the same order as in the Type array.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IMaterialReferenceClient.Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceDto dto)
            {
                var arguments = new object[] { id, dto };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Delete returns a plain Task. Awaiting it is the only way to observe failure.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IMaterialReferenceClient.Delete(long id)
            {
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit Find. It uses the same name and Type array, so
            /// the builder resolves the same interface method and both members send the same
            /// request. A call through an IMaterialReferenceClient reference reaches the explicit
            /// member, and a call through this class's type reaches this one.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceDto>> Find(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceFilterDto filterDto)
            {
                var arguments = new object[] { filterDto };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceDto>>)requestBuilder.BuildRestResultFuncForMethod("Find", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceFilterDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Builds the same Create request as the explicit member above.
            /// </summary>
            public global::System.Threading.Tasks.Task<long> Create(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceDto dto)
            {
                var arguments = new object[] { dto };
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Builds the same Update request as the explicit member above, with id and then dto in
            /// both arrays.
            /// </summary>
            public global::System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceDto dto)
            {
                var arguments = new object[] { id, dto };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialReferenceDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Builds the same Delete request as the explicit member above.
            /// </summary>
            public global::System.Threading.Tasks.Task Delete(long id)
            {
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) })(Client, arguments);
            }

        }

        /// <summary>
        /// Carries the same attribute set as the material reference client, here for the supplier
        /// reference interface.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [System.Reflection.Obfuscation(Exclude=true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        class ZalmeMexApiClientInterfacesIMaterialSupplierReferenceClient : ZalmeMex.Api.Client.Interfaces.IMaterialSupplierReferenceClient
        {
            /// <summary>
            /// Takes the same two dependencies as the other clients and stores them unchecked.
            /// </summary>
            public ZalmeMexApiClientInterfacesIMaterialSupplierReferenceClient(HttpClient client, IRequestBuilder requestBuilder) : base()
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Supplies the call function for each supplier reference method, and is fixed after
            /// construction.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// Every supplier reference request from this instance uses this HttpClient.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// Find takes a MaterialSupplierReferenceFilterDto and yields an ICollection of
            /// MaterialSupplierReferenceDto. The filter type in the Type array must match the
            /// interface's parameter type exactly.
            /// </summary>
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceDto>> global::ZalmeMex.Api.Client.Interfaces.IMaterialSupplierReferenceClient.Find(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceFilterDto filterDto)
            {
                var arguments = new object[] { filterDto };
                // The cast must name the full Task<ICollection<...>> type, because Task<T> is a
                // class and does not convert between different T.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceDto>>)requestBuilder.BuildRestResultFuncForMethod("Find", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceFilterDto) })(Client, arguments);
            }


            /// <summary>
            /// Create passes the supplier reference DTO and yields the long that the builder's
            /// function produces.
            /// </summary>
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IMaterialSupplierReferenceClient.Create(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceDto dto)
            {
                var arguments = new object[] { dto };
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceDto) })(Client, arguments);
            }


            /// <summary>
            /// The id and dto are passed in declaration order, with the typeof(long) entry first.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IMaterialSupplierReferenceClient.Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceDto dto)
            {
                var arguments = new object[] { id, dto };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceDto) })(Client, arguments);
            }


            /// <summary>
            /// Delete takes one long and returns a plain Task.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IMaterialSupplierReferenceClient.Delete(long id)
            {
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) })(Client, arguments);
            }

            /// <summary>
            /// Public counterpart of the explicit Find. It uses the same name and types and so
            /// builds the same request.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceDto>> Find(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceFilterDto filterDto)
            {
                var arguments = new object[] { filterDto };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceDto>>)requestBuilder.BuildRestResultFuncForMethod("Find", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceFilterDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit Create.
            /// </summary>
            public global::System.Threading.Tasks.Task<long> Create(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceDto dto)
            {
                var arguments = new object[] { dto };
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit Update, with the same argument order.
            /// </summary>
            public global::System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceDto dto)
            {
                var arguments = new object[] { id, dto };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit Delete.
            /// </summary>
            public global::System.Threading.Tasks.Task Delete(long id)
            {
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) })(Client, arguments);
            }

        }

        /// <summary>
        /// Client for the measurement unit interface, with the same attribute set and construction
        /// as the other clients.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [System.Reflection.Obfuscation(Exclude=true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        class ZalmeMexApiClientInterfacesIMeasurementUnitClient : ZalmeMex.Api.Client.Interfaces.IMeasurementUnitClient
        {
            /// <summary>
            /// Stores the HttpClient and builder, unchecked, for every call on this instance.
            /// </summary>
            public ZalmeMexApiClientInterfacesIMeasurementUnitClient(HttpClient client, IRequestBuilder requestBuilder) : base()
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Resolves each measurement unit method by name and parameter types.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// The single HttpClient shared by all measurement unit calls of this instance.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// GetDefault takes no parameters, so both arrays are empty. The empty Type array is
            /// what matches the parameterless GetDefault on the interface.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto> global::ZalmeMex.Api.Client.Interfaces.IMeasurementUnitClient.GetDefault()
            {
                // An empty array, not null, so zero arguments line up with the zero types listed.
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto>)requestBuilder.BuildRestResultFuncForMethod("GetDefault", new global::System.Type[] {  })(Client, arguments);
            }
            
            /// <summary>
            /// FindAll takes a MeasurementUnitFilterDto and yields an ICollection of
            /// MeasurementUnitDto. Both DTOs here come from the Common namespace, not
            /// MaterialService.
            /// </summary>
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto>> global::ZalmeMex.Api.Client.Interfaces.IMeasurementUnitClient.FindAll(global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitFilterDto filter)
            {
                var arguments = new object[] { filter };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto>>)requestBuilder.BuildRestResultFuncForMethod("FindAll", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitFilterDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Update is declared before Create in this class. Lookup goes by name and types, so
            /// member order has no effect on which request is built.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IMeasurementUnitClient.Update(long id, global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto dto)
            {
                var arguments = new object[] { id, dto };
                // Id first, dto second, matching typeof(long) and then typeof(MeasurementUnitDto).
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Create returns Task&lt;long&gt;, the value that the builder's function produces from
            /// the response.
            /// </summary>
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IMeasurementUnitClient.Create(global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto dto)
            {
                var arguments = new object[] { dto };
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Delete takes one long and returns a plain Task.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IMeasurementUnitClient.Delete(long id)
            {
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit GetDefault, also with empty argument and Type
            /// arrays.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto> GetDefault()
            {
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto>)requestBuilder.BuildRestResultFuncForMethod("GetDefault", new global::System.Type[] {  })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit FindAll.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto>> FindAll(global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitFilterDto filter)
            {
                var arguments = new object[] { filter };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto>>)requestBuilder.BuildRestResultFuncForMethod("FindAll", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitFilterDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit Update.
            /// </summary>
            public global::System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto dto)
            {
                var arguments = new object[] { id, dto };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit Create.
            /// </summary>
            public global::System.Threading.Tasks.Task<long> Create(global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto dto)
            {
                var arguments = new object[] { dto };
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit Delete.
            /// </summary>
            public global::System.Threading.Tasks.Task Delete(long id)
            {
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) })(Client, arguments);
            }

        }

        /// <summary>
        /// Client for the mix unit interface, the largest one in this document, with nine methods,
        /// each of which also has a public counterpart.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [System.Reflection.Obfuscation(Exclude=true)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        class ZalmeMexApiClientInterfacesIMixUnitClient : ZalmeMex.Api.Client.Interfaces.IMixUnitClient
        {
            /// <summary>
            /// Stores the HttpClient and the builder, unchecked, for all nine mix unit calls.
            /// </summary>
            public ZalmeMexApiClientInterfacesIMixUnitClient(HttpClient client, IRequestBuilder requestBuilder) : base()
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Readonly source of the call function for each mix unit method.
            /// </summary>
            readonly IRequestBuilder requestBuilder;
            /// <summary>
            /// The HttpClient shared by every mix unit request from this instance.
            /// </summary>
            public System.Net.Http.HttpClient Client { get; }

            /// <summary>
            /// List takes no parameters and returns IList, not ICollection as the other clients'
            /// finders do. The cast must name IList to match the interface's declared Task type.
            /// </summary>
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto>> global::ZalmeMex.Api.Client.Interfaces.IMixUnitClient.List()
            {
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] {  })(Client, arguments);
            }


            /// <summary>
            /// Create takes a MixUnitDto and yields Task&lt;long&gt;.
            /// </summary>
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IMixUnitClient.Create(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto mixUnitDto)
            {
                var arguments = new object[] { mixUnitDto };
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto) })(Client, arguments);
            }


            /// <summary>
            /// Update passes id and then dto. The DTO type comes from the LogisticUnitService
            /// namespace.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IMixUnitClient.Update(long id, global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto dto)
            {
                var arguments = new object[] { id, dto };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto) })(Client, arguments);
            }


            /// <summary>
            /// LogisticUnits takes one long and yields an IList of LogisticUnitDto. Get and Delete
            /// also take a single long, so the method name alone tells the builder which of the
            /// three to use.
            /// </summary>
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>> global::ZalmeMex.Api.Client.Interfaces.IMixUnitClient.LogisticUnits(long id)
            {
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>>)requestBuilder.BuildRestResultFuncForMethod("LogisticUnits", new global::System.Type[] { typeof(long) })(Client, arguments);
            }


            /// <summary>
            /// AssignUnitOrMaterial takes an AssignToMixUnitDto from the MixUnitService namespace,
            /// unlike the other mix unit DTOs. It returns a plain Task.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IMixUnitClient.AssignUnitOrMaterial(global::ZalmeMex.ServiceInterfaces.MixUnitService.AssignToMixUnitDto assignToMixUnit)
            {
                var arguments = new object[] { assignToMixUnit };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("AssignUnitOrMaterial", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MixUnitService.AssignToMixUnitDto) })(Client, arguments);
            }


            /// <summary>
            /// Single selects by a string reference instead of a numeric id, and yields one
            /// MixUnitDto.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto> global::ZalmeMex.Api.Client.Interfaces.IMixUnitClient.Single(string reference)
            {
                // A null reference becomes a null element in the array. How that appears in the
                // request is decided by the builder's function.
                var arguments = new object[] { reference };
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto>)requestBuilder.BuildRestResultFuncForMethod("Single", new global::System.Type[] { typeof(string) })(Client, arguments);
            }


            /// <summary>
            /// Get takes a long id and yields one MixUnitDto.
            /// </summary>
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto> global::ZalmeMex.Api.Client.Interfaces.IMixUnitClient.Get(long id)
            {
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto>)requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) })(Client, arguments);
            }


            /// <summary>
            /// Delete takes one long and returns a plain Task.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IMixUnitClient.Delete(long id)
            {
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) })(Client, arguments);
            }


            /// <summary>
            /// Move takes three arguments in the order id, placeReference, nestedPlace. For
            /// example, Move(42, "A1", 3) yields arguments {42L, "A1", 3} against the types {long,
            /// string, int}.
            /// </summary>
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IMixUnitClient.Move(long id, string placeReference, int nestedPlace)
            {
                var arguments = new object[] { id, placeReference, nestedPlace };
                // The Type array must list typeof(int) for nestedPlace, because that is the
                // parameter's declared type on the interface.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Move", new global::System.Type[] { typeof(long), typeof(string), typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// Public counterpart of the explicit List, with empty arrays and the same IList cast.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto>> List()
            {
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto>>)requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] {  })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit Create.
            /// </summary>
            public global::System.Threading.Tasks.Task<long> Create(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto mixUnitDto)
            {
                var arguments = new object[] { mixUnitDto };
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit Update.
            /// </summary>
            public global::System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto dto)
            {
                var arguments = new object[] { id, dto };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit LogisticUnits.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>> LogisticUnits(long id)
            {
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>>)requestBuilder.BuildRestResultFuncForMethod("LogisticUnits", new global::System.Type[] { typeof(long) })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit AssignUnitOrMaterial.
            /// </summary>
            public global::System.Threading.Tasks.Task AssignUnitOrMaterial(global::ZalmeMex.ServiceInterfaces.MixUnitService.AssignToMixUnitDto assignToMixUnit)
            {
                var arguments = new object[] { assignToMixUnit };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("AssignUnitOrMaterial", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.MixUnitService.AssignToMixUnitDto) })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit Single.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto> Single(string reference)
            {
                var arguments = new object[] { reference };
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto>)requestBuilder.BuildRestResultFuncForMethod("Single", new global::System.Type[] { typeof(string) })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit Get.
            /// </summary>
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto> Get(long id)
            {
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.MixUnitDto>)requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit Delete.
            /// </summary>
            public global::System.Threading.Tasks.Task Delete(long id)
            {
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) })(Client, arguments);
            }
            
            /// <summary>
            /// Public counterpart of the explicit Move, with the same argument order and the same
            /// three types.
            /// </summary>
            public global::System.Threading.Tasks.Task Move(long id, string placeReference, int nestedPlace)
            {
                var arguments = new object[] { id, placeReference, nestedPlace };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Move", new global::System.Type[] { typeof(long), typeof(string), typeof(int) })(Client, arguments);
            }

        }

    }
}
#pragma warning restore 1591
