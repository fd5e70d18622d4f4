/*
 * Sends each ICourierConfigClient call as an HTTP request through Refit, covering courier
 * configuration reads and updates, Polish Post office and Geis lookups, and create, read, update
 * and delete of courier package mappings. Every method takes the same two steps: it puts its
 * parameters into an object array in declaration order, then asks the shared requestBuilder for
 * the request function keyed by an interface member name plus its parameter type list, and invokes
 * that function with the shared Client. The function's object result is cast back to the method's
 * Task or Task<T> return type. The class keeps no per-call state beyond requestBuilder and Client.
 * Many members appear twice, once public and once as an explicit interface implementation, and
 * both copies pass identical keys.
 */
namespace Refit.Implementation
{
    static partial class Generated
    {
        partial class ZalmeMexApiClientInterfacesICourierConfigClient : global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient
        {
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateGel(global::ZalmeMex.ServiceInterfaces.CourierService.GelConfigDto config)
            {
                // The one-element array holds config at index 0, matching the single entry in the
                // type array below. Values and parameter types are paired by position, so the two
                // arrays must keep the same length and order.
                var arguments = new object[] { config };
                // The lookup key is the string "UpdateGel" plus the parameter type list, and both
                // must match an ICourierConfigClient member exactly. The lookup runs synchronously
                // in this method rather than inside the task, so a key that matches nothing throws
                // from this call instead of faulting the returned task. The plain Task cast fits a
                // member that returns no value.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateGel", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.GelConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.SuusConfigDto> suus()
            {
                // suus takes no parameters, so the array is empty. Its length must still equal
                // that of the empty type array in the lookup.
                var arguments = new object[] { };
                // The key "suus" is lowercase and must stay spelled exactly like the interface
                // member, because the match is on a string that nothing checks at build time. The
                // result is cast to Task<SuusConfigDto>, which holds only if the request function
                // returns a task of exactly that result type.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.SuusConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("suus", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateSuus(global::ZalmeMex.ServiceInterfaces.CourierService.SuusConfigDto config)
            {
                // config becomes the value at index 0 as is. A null config is still stored there,
                // so positions never shift, and what is sent in that case is left to the request
                // function.
                var arguments = new object[] { config };
                // The name and type array are identical to those in the explicit UpdateSuus
                // implementation further down, so both routes build the same request function.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateSuus", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.SuusConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.DhlConfigDto> Dhl()
            {
                // An empty arguments array pairs with the empty type array. Passing anything here
                // would break the positional pairing the request function relies on.
                var arguments = new object[] { };
                // The task is returned directly, without await, so this method adds no
                // continuation of its own. A caller that never awaits it will not observe the
                // exception from a failed request.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.DhlConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Dhl", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateDhl(global::ZalmeMex.ServiceInterfaces.CourierService.DhlConfigDto config)
            {
                // For a call UpdateDhl(dto), arguments is {dto} and the type array is
                // {typeof(DhlConfigDto)}. The function then receives Client and {dto}.
                var arguments = new object[] { config };
                // The returned Task completes when the request function's work finishes. Since it
                // carries no result, success is seen only as completion without an exception.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateDhl", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.DhlConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.PolishPostConfigDto> PolishPost()
            {
                // Parameterless read. The empty array must stay empty as long as the type array
                // below is empty.
                var arguments = new object[] { };
                // The empty type array selects the PolishPost member that takes no arguments. The
                // cast to Task<PolishPostConfigDto> ties this read to that exact result type.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.PolishPostConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PolishPost", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<string>> PolishPostOffice(global::ZalmeMex.ServiceInterfaces.CourierService.PolishPostConfigDto config)
            {
                // Unlike PolishPost, this member takes the config as input, so the same
                // PolishPostConfigDto type appears both as a parameter here and as a result type
                // elsewhere.
                var arguments = new object[] { config };
                // The cast to Task<IList<string>> needs the request function to produce exactly
                // that task type. Task<T> is not covariant, so even a Task<List<string>> would
                // fail this cast at run time with InvalidCastException.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<string>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PolishPostOffice", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.PolishPostConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdatePolishPost(global::ZalmeMex.ServiceInterfaces.CourierService.PolishPostConfigDto config)
            {
                // config sits at index 0, the position of the single PolishPostConfigDto entry in
                // the type array.
                var arguments = new object[] { config };
                // The key "UpdatePolishPost" is distinct from "PolishPost" and "PolishPostOffice".
                // Each name string resolves to its own member, even though all three involve
                // PolishPostConfigDto.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdatePolishPost", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.PolishPostConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.InPostConfigDto> InPost()
            {
                // No parameters, so both the arguments and type arrays are empty.
                var arguments = new object[] { };
                // Reads the InPost configuration. The object result is cast to
                // Task<InPostConfigDto>, so a mismatch between this type and the member's declared
                // return type throws here at call time.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.InPostConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("InPost", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateInPost(global::ZalmeMex.ServiceInterfaces.CourierService.InPostConfigDto config)
            {
                // config at index 0, paired with typeof(InPostConfigDto).
                var arguments = new object[] { config };
                // The type array must name InPostConfigDto exactly. Listing a base or derived type
                // would not match the declared parameter, and the lookup would fail.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateInPost", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.InPostConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.GeisConfigDto> Geis()
            {
                // Parameterless read, with empty arrays on both sides.
                var arguments = new object[] { };
                // The result is cast to Task<GeisConfigDto>, the same DTO type that UpdateGeis and
                // GeisWrapList take as input.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.GeisConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Geis", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateGeis(global::ZalmeMex.ServiceInterfaces.CourierService.GeisConfigDto config)
            {
                // config at index 0, paired with the single GeisConfigDto entry.
                var arguments = new object[] { config };
                // Sends the Geis configuration update. The plain Task cast means no result value
                // reaches the caller.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateGeis", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.GeisConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<string, string>> GeisWrapList(global::ZalmeMex.ServiceInterfaces.CourierService.GeisConfigDto config)
            {
                // GeisWrapList takes the same GeisConfigDto as UpdateGeis. Only the key string
                // below tells the two lookups apart.
                var arguments = new object[] { config };
                // The cast to Task<Dictionary<string, string>> must match the concrete Dictionary
                // type exactly. A task typed with IDictionary<string, string> would not pass this
                // cast.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<string, string>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GeisWrapList", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.GeisConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<string, string>> GeisAdditionalServices(global::ZalmeMex.ServiceInterfaces.CourierService.GeisService service, string countryIsoCode)
            {
                // Two parameters, stored by position. For GeisAdditionalServices(s, "CZ"),
                // arguments is {s, "CZ"}, paired with {typeof(GeisService), typeof(string)}. A
                // null countryIsoCode still occupies index 1, so s stays at index 0.
                var arguments = new object[] { service, countryIsoCode };
                // The type array lists GeisService before string, in the same order as the
                // parameters and the arguments array. Swapping either array without the other
                // would pair each value with the wrong parameter.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<string, string>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GeisAdditionalServices", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.GeisService), typeof(string) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.GlsConfigDto> Gls()
            {
                // Parameterless read, with empty arrays on both sides.
                var arguments = new object[] { };
                // The key "Gls" is a different string from "GlsGmbh", so the two reads resolve
                // separately even though their names share a prefix.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.GlsConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Gls", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateGls(global::ZalmeMex.ServiceInterfaces.CourierService.GlsConfigDto config)
            {
                // config at index 0, paired with typeof(GlsConfigDto).
                var arguments = new object[] { config };
                // Sends the Gls configuration. The Task carries no result, so completion without
                // an exception is the only sign of success.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateGls", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.GlsConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.GlsGmbhConfigDto> GlsGmbh()
            {
                // Parameterless read, with empty arrays on both sides.
                var arguments = new object[] { };
                // The result is cast to Task<GlsGmbhConfigDto>, a separate DTO type from
                // GlsConfigDto, so the two reads cannot share a result type.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.GlsGmbhConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GlsGmbh", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateGlsGmbh(global::ZalmeMex.ServiceInterfaces.CourierService.GlsGmbhConfigDto config)
            {
                // config at index 0, paired with the single GlsGmbhConfigDto entry.
                var arguments = new object[] { config };
                // The key "UpdateGlsGmbh" together with typeof(GlsGmbhConfigDto) picks this
                // update. Passing typeof(GlsConfigDto) here would target a parameter type the
                // UpdateGlsGmbh member does not declare.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateGlsGmbh", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.GlsGmbhConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.DpdConfigDto> Dpd()
            {
                // Parameterless read, with empty arrays on both sides.
                var arguments = new object[] { };
                // The result is cast to Task<DpdConfigDto>. The explicit Dpd implementation at the
                // end of the class uses the same key and type array.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.DpdConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Dpd", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateDpd(global::ZalmeMex.ServiceInterfaces.CourierService.DpdConfigDto config)
            {
                // config at index 0, paired with typeof(DpdConfigDto).
                var arguments = new object[] { config };
                // Sends the Dpd configuration. A failed lookup throws synchronously from this
                // call, while a failed request shows up only through the returned Task.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateDpd", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.DpdConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.UpsConfigDto> Ups()
            {
                // Parameterless read, with empty arrays on both sides.
                var arguments = new object[] { };
                // Unlike Dhl or Dpd, Ups has a single implementation in this class, so this public
                // method is the only place that builds the "Ups" function.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.UpsConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Ups", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateUps(global::ZalmeMex.ServiceInterfaces.CourierService.UpsConfigDto config)
            {
                // config at index 0, paired with typeof(UpsConfigDto).
                var arguments = new object[] { config };
                // UpdateUps also has one implementation here. Changing its key or type array
                // changes the only path that sends the Ups update.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateUps", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.UpsConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.FedexConfigDto> Fedex()
            {
                // Parameterless read, with empty arrays on both sides.
                var arguments = new object[] { };
                // The result is cast to Task<FedexConfigDto>. As with Ups, there is no second copy
                // of this method in the class.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.FedexConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Fedex", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateFedex(global::ZalmeMex.ServiceInterfaces.CourierService.FedexConfigDto config)
            {
                // config at index 0, paired with typeof(FedexConfigDto).
                var arguments = new object[] { config };
                // Sends the Fedex configuration, and the returned Task completes without a value.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateFedex", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.FedexConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.AmbroExpressConfigDto> AmbroExpress()
            {
                // Parameterless read, with empty arrays on both sides.
                var arguments = new object[] { };
                // The result is cast to Task<AmbroExpressConfigDto>. The key "AmbroExpress" must
                // keep the same casing as the interface member.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.AmbroExpressConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("AmbroExpress", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateAmbroExpress(global::ZalmeMex.ServiceInterfaces.CourierService.AmbroExpressConfigDto config)
            {
                // config at index 0, paired with typeof(AmbroExpressConfigDto).
                var arguments = new object[] { config };
                // Sends the AmbroExpress configuration. This is the single UpdateAmbroExpress
                // implementation in the class.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateAmbroExpress", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.AmbroExpressConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.CourierService.CourierPackageMappingDto>> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.Packages(global::ZalmeMex.Common.Enums.Courier.CourierTypeEnum type, long materialId)
            {
                // type and materialId are boxed into the array in parameter order. For example,
                // Packages(t, 42) gives {t, 42L}, paired with {typeof(CourierTypeEnum),
                // typeof(long)}.
                var arguments = new object[] { type, materialId };
                // typeof(long) must match the declared long exactly, because a key built with
                // typeof(int) would not find this member. As an explicit implementation, this
                // method is reachable only through an ICourierConfigClient reference, and the cast
                // expects a task of IList of mappings.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.CourierService.CourierPackageMappingDto>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Packages", new global::System.Type[] { typeof(global::ZalmeMex.Common.Enums.Courier.CourierTypeEnum), typeof(long) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.CourierPackageMappingDto> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.Package(long id)
            {
                // id is boxed at index 0. Its long type matches the single typeof(long) entry in
                // the lookup.
                var arguments = new object[] { id };
                // "Package" and "Packages" differ by one letter but are separate strings, so one
                // id-based fetch and one list fetch resolve to different members.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.CourierPackageMappingDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Package", new global::System.Type[] { typeof(long) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.CreatePackage(global::ZalmeMex.ServiceInterfaces.CourierService.CourierPackageMappingDto courierPackageMapping)
            {
                // The mapping to create is the only argument, at index 0.
                var arguments = new object[] { courierPackageMapping };
                // The cast to Task<long> requires a long result. Task<int> would not pass, because
                // Task<T> has no conversion between result types.
                return (global::System.Threading.Tasks.Task<long>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreatePackage", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.CourierPackageMappingDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.UpdatePackage(long id, global::ZalmeMex.ServiceInterfaces.CourierService.CourierPackageMappingDto courierPackageMapping)
            {
                // The id comes first and the mapping second, the same order as the type array. For
                // UpdatePackage(7, m), arguments is {7L, m}.
                var arguments = new object[] { id, courierPackageMapping };
                // The type array {typeof(long), typeof(CourierPackageMappingDto)} must keep this
                // order. Reversing it would point at a parameter list the member does not have.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdatePackage", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.CourierService.CourierPackageMappingDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.DeletePackage(long id)
            {
                // id at index 0, paired with typeof(long).
                var arguments = new object[] { id };
                // DeletePackage has the same parameter list as Package. Only the key string
                // separates a delete from a fetch, so the two names must not be mixed up.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DeletePackage", new global::System.Type[] { typeof(long) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.TorritorConfigDto> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.Torritor()
            {
                // Torritor, UpdateTorritor and Gel appear only as explicit implementations in this
                // class. Their keys are looked up the same way as the others.
                var arguments = new object[] { };
                // Empty type array, and the result is cast to Task<TorritorConfigDto>.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.TorritorConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Torritor", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.UpdateTorritor(global::ZalmeMex.ServiceInterfaces.CourierService.TorritorConfigDto config)
            {
                // config at index 0, paired with typeof(TorritorConfigDto).
                var arguments = new object[] { config };
                // Sends the Torritor configuration. This explicit method is its only
                // implementation and is reached only through the interface type.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateTorritor", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.TorritorConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.GelConfigDto> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.Gel()
            {
                // Parameterless read, with empty arrays on both sides.
                var arguments = new object[] { };
                // The result is cast to Task<GelConfigDto>, the same DTO type that both UpdateGel
                // methods send.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.GelConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Gel", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.UpdateGel(global::ZalmeMex.ServiceInterfaces.CourierService.GelConfigDto config)
            {
                // config at index 0, paired with typeof(GelConfigDto).
                var arguments = new object[] { config };
                // A class that has both a public UpdateGel and this explicit one routes
                // ICourierConfigClient calls here, and calls on the class type to the public
                // method. Both pass "UpdateGel" with the same type array.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateGel", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.GelConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.SuusConfigDto> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.suus()
            {
                // Parameterless read, with empty arrays on both sides.
                var arguments = new object[] { };
                // Uses the same lowercase "suus" key as the public suus, so calls through the
                // interface and through the class type get the same request function.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.SuusConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("suus", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.UpdateSuus(global::ZalmeMex.ServiceInterfaces.CourierService.SuusConfigDto config)
            {
                // config at index 0, paired with typeof(SuusConfigDto).
                var arguments = new object[] { config };
                // Mirrors the public UpdateSuus. Any change to the key or types has to be made in
                // both copies to keep the two routes the same.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateSuus", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.SuusConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.DhlConfigDto> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.Dhl()
            {
                // Parameterless read, with empty arrays on both sides.
                var arguments = new object[] { };
                // Same key and result cast as the public Dhl.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.DhlConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Dhl", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.UpdateDhl(global::ZalmeMex.ServiceInterfaces.CourierService.DhlConfigDto config)
            {
                // config at index 0, paired with typeof(DhlConfigDto).
                var arguments = new object[] { config };
                // Mirrors the public UpdateDhl. The plain Task cast means no value comes back.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateDhl", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.DhlConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.PolishPostConfigDto> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.PolishPost()
            {
                // Parameterless read, with empty arrays on both sides.
                var arguments = new object[] { };
                // Interface-only copy of PolishPost, with an identical lookup.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.PolishPostConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PolishPost", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<string>> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.PolishPostOffice(global::ZalmeMex.ServiceInterfaces.CourierService.PolishPostConfigDto config)
            {
                // config at index 0, paired with typeof(PolishPostConfigDto).
                var arguments = new object[] { config };
                // Mirrors the public PolishPostOffice, including the exact Task<IList<string>>
                // cast.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<string>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PolishPostOffice", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.PolishPostConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.UpdatePolishPost(global::ZalmeMex.ServiceInterfaces.CourierService.PolishPostConfigDto config)
            {
                // config at index 0, paired with typeof(PolishPostConfigDto).
                var arguments = new object[] { config };
                // Interface-only copy of UpdatePolishPost, with an identical lookup.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdatePolishPost", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.PolishPostConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.InPostConfigDto> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.InPost()
            {
                // Parameterless read, with empty arrays on both sides.
                var arguments = new object[] { };
                // Same key and Task<InPostConfigDto> cast as the public InPost.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.InPostConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("InPost", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.UpdateInPost(global::ZalmeMex.ServiceInterfaces.CourierService.InPostConfigDto config)
            {
                // config at index 0, paired with typeof(InPostConfigDto).
                var arguments = new object[] { config };
                // Interface-only copy of UpdateInPost.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateInPost", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.InPostConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.GeisConfigDto> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.Geis()
            {
                // Parameterless read, with empty arrays on both sides.
                var arguments = new object[] { };
                // Same key and Task<GeisConfigDto> cast as the public Geis.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.GeisConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Geis", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.UpdateGeis(global::ZalmeMex.ServiceInterfaces.CourierService.GeisConfigDto config)
            {
                // config at index 0, paired with typeof(GeisConfigDto).
                var arguments = new object[] { config };
                // Interface-only copy of UpdateGeis.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateGeis", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.GeisConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<string, string>> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.GeisWrapList(global::ZalmeMex.ServiceInterfaces.CourierService.GeisConfigDto config)
            {
                // config at index 0, paired with typeof(GeisConfigDto).
                var arguments = new object[] { config };
                // Mirrors the public GeisWrapList, including the exact Dictionary<string, string>
                // result cast.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<string, string>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GeisWrapList", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.GeisConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<string, string>> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.GeisAdditionalServices(global::ZalmeMex.ServiceInterfaces.CourierService.GeisService service, string countryIsoCode)
            {
                // service at index 0 and countryIsoCode at index 1, the same order as in the
                // public copy.
                var arguments = new object[] { service, countryIsoCode };
                // Interface-only copy of GeisAdditionalServices. Its two-entry type array must
                // stay in step with the arguments array.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.Dictionary<string, string>>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GeisAdditionalServices", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.GeisService), typeof(string) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.GlsConfigDto> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.Gls()
            {
                // Parameterless read, with empty arrays on both sides.
                var arguments = new object[] { };
                // Same key and Task<GlsConfigDto> cast as the public Gls.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.GlsConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Gls", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.UpdateGls(global::ZalmeMex.ServiceInterfaces.CourierService.GlsConfigDto config)
            {
                // config at index 0, paired with typeof(GlsConfigDto).
                var arguments = new object[] { config };
                // Interface-only copy of UpdateGls.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateGls", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.GlsConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.GlsGmbhConfigDto> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.GlsGmbh()
            {
                // Parameterless read, with empty arrays on both sides.
                var arguments = new object[] { };
                // Same key and Task<GlsGmbhConfigDto> cast as the public GlsGmbh.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.GlsGmbhConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GlsGmbh", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.UpdateGlsGmbh(global::ZalmeMex.ServiceInterfaces.CourierService.GlsGmbhConfigDto config)
            {
                // config at index 0, paired with typeof(GlsGmbhConfigDto).
                var arguments = new object[] { config };
                // Interface-only copy of UpdateGlsGmbh.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateGlsGmbh", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.GlsGmbhConfigDto) })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.DpdConfigDto> global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.Dpd()
            {
                // Parameterless read, with empty arrays on both sides.
                var arguments = new object[] { };
                // Same key and Task<DpdConfigDto> cast as the public Dpd.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.CourierService.DpdConfigDto>)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Dpd", new global::System.Type[] { })).Invoke(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ICourierConfigClient.UpdateDpd(global::ZalmeMex.ServiceInterfaces.CourierService.DpdConfigDto config)
            {
                // config at index 0, paired with typeof(DpdConfigDto).
                var arguments = new object[] { config };
                // Interface-only copy of UpdateDpd. As in every method here, a failed lookup
                // throws at call time, and a failed request surfaces through the returned Task.
                return (global::System.Threading.Tasks.Task)((global::System.Func<global::System.Net.Http.HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateDpd", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CourierService.DpdConfigDto) })).Invoke(Client, arguments);
            }
        }
    }
}
