/*
 * Implements the e-commerce client interface as thin HTTP call proxies. Every method packs its
 * parameters into an object array and asks the shared requestBuilder for a request function, keyed
 * by the interface method name plus its parameter types. It then invokes that function with the
 * shared Client and the array and casts the returned object to the method's task type. No method
 * awaits or inspects a result, so sending, serialization and error reporting all surface through
 * the returned task. Several operations are declared twice, once as public methods and once as
 * explicit interface implementations; calls through an IEcommerceClient reference reach the
 * explicit ones, while the public ones are reached only through the class type.
 */
namespace Refit.Implementation
{
    static partial class Generated
    {
        partial class ZalmeMexApiClientInterfacesIEcommerceClient : global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient
        {
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdatePrestaShopConfig(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto> configs)
            {
                // The caller's list goes in as the single array element, at position zero,
                // matching the single entry in the type array below, because arguments are paired
                // with the method's parameters by position.
                var arguments = new object[] { configs };
                // BuildRestResultFuncForMethod finds the interface method named
                // "UpdatePrestaShopConfig" whose parameter list is exactly
                // IList<PrestaShopConfigDto> and returns a function of the client and argument
                // array. That function is invoked at once and its object result cast to a plain
                // Task, so the caller learns only completion or failure. Renaming the interface
                // method without changing this string breaks the lookup.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("UpdatePrestaShopConfig", new global::System.Type[] { typeof(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto>) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopStatus>> PrestaShopStatuses(global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto config)
            {
                // No null check is made here; a null config is placed in the array as-is and
                // passed on to the request function.
                var arguments = new object[] { config };
                // The request function returns object, so the explicit cast must name the same
                // task type the interface declares for PrestaShopStatuses, here
                // Task<IList<PrestaShopStatus>>.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopStatus>>)requestBuilder.BuildRestResultFuncForMethod("PrestaShopStatuses", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopShippings>> PrestaShopShippings(global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto config)
            {
                // Only the values in this array change from call to call; the name string and type
                // array on the next line are constants that pick which interface method's request
                // shape is used.
                var arguments = new object[] { config };
                // This shares its PrestaShopConfigDto parameter type with PrestaShopStatuses, so
                // the string alone separates the two lookups. Writing "PrestaShopStatuses" here
                // would still find a method, but its task would be Task<IList<PrestaShopStatus>>,
                // and the cast to the shippings list type would throw InvalidCastException.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopShippings>>)requestBuilder.BuildRestResultFuncForMethod("PrestaShopShippings", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigDto>> AllegroConfigs()
            {
                // An empty array is still passed, because the request function is always invoked
                // with an argument array; its length of zero matches the zero parameter types on
                // the next line.
                var arguments = new object[] {  };
                // The empty Type array selects the parameterless method named "AllegroConfigs", so
                // the request is shaped entirely by that interface method's definition, with no
                // caller input.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigDto>>)requestBuilder.BuildRestResultFuncForMethod("AllegroConfigs", new global::System.Type[] {  })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateAllegroConfig(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigDto> configs)
            {
                // The whole list is one argument, not spread across the array: a list of three
                // configs still gives an array of length one.
                var arguments = new object[] { configs };
                // A plain Task carries no value; awaiting it yields only completion or the
                // exception raised by the request.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("UpdateAllegroConfig", new global::System.Type[] { typeof(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigDto>) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigAuthorizationDto> AllegroAuthenticate()
            {
                // With no parameters, the AllegroConfigAuthorizationDto this returns is produced
                // only from the response.
                var arguments = new object[] {  };
                // The task's result type equals the parameter type of AllegroCheckedAuthenticate,
                // so a caller can pass this result straight into that method; nothing in this
                // class requires calling them in that order.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigAuthorizationDto>)requestBuilder.BuildRestResultFuncForMethod("AllegroAuthenticate", new global::System.Type[] {  })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigAuthorizationDto> AllegroCheckedAuthenticate(global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigAuthorizationDto config)
            {
                // The authorization object sits at index zero, matching
                // typeof(AllegroConfigAuthorizationDto) as the single entry in the type array.
                var arguments = new object[] { config };
                // The type array must list the parameter types in declared order; if another
                // method with this name but a different parameter were added to the interface,
                // this array is what keeps the lookup pointing at the one-parameter
                // AllegroConfigAuthorizationDto form.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigAuthorizationDto>)requestBuilder.BuildRestResultFuncForMethod("AllegroCheckedAuthenticate", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigAuthorizationDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV1ConfigDto>> MagentoV1Configs()
            {
                // Nothing here filters or checks the list; whatever the request yields, including
                // an empty list, is passed through in the task.
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV1ConfigDto>>)requestBuilder.BuildRestResultFuncForMethod("MagentoV1Configs", new global::System.Type[] {  })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateMagentoV1Config(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV1ConfigDto> configs)
            {
                // The caller's IList reference is stored in the array directly; this method
                // neither copies nor enumerates it.
                var arguments = new object[] { configs };
                // Update calls return plain Task, so a successful await confirms only that the
                // request completed, not what the server stored.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("UpdateMagentoV1Config", new global::System.Type[] { typeof(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV1ConfigDto>) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<string> MagentoV1Test(global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV1ConfigDto config)
            {
                // One Magento V1 config goes in at index zero, and the result type is string
                // rather than a typed object.
                var arguments = new object[] { config };
                // The response is surfaced as text in a Task<string>; any structure in it must be
                // interpreted by the caller.
                return (global::System.Threading.Tasks.Task<string>)requestBuilder.BuildRestResultFuncForMethod("MagentoV1Test", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV1ConfigDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV2ConfigDto>> MagentoV2Configs()
            {
                // Zero-length array for a parameterless read; the V2 list comes back through the
                // task unchanged by this method.
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV2ConfigDto>>)requestBuilder.BuildRestResultFuncForMethod("MagentoV2Configs", new global::System.Type[] {  })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateMagentoV2Config(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV2ConfigDto> configs)
            {
                // The V2 update has the same shape as the V1 update, differing only in element
                // type; the lookup tells them apart by both name and the IList<MagentoV2ConfigDto>
                // parameter type.
                var arguments = new object[] { configs };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("UpdateMagentoV2Config", new global::System.Type[] { typeof(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV2ConfigDto>) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<string> MagentoV2Test(global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV2ConfigDto config)
            {
                // The config instance passed here is the whole input for the test request.
                var arguments = new object[] { config };
                // As with MagentoV1Test, the result is raw text in a Task<string>; how success or
                // failure is encoded in that text is not decided here.
                return (global::System.Threading.Tasks.Task<string>)requestBuilder.BuildRestResultFuncForMethod("MagentoV2Test", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV2ConfigDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto>> ShoperConfigs()
            {
                // No arguments, so the same request is built on every call; only the server's
                // answer varies.
                var arguments = new object[] {  };
                // The cast target Task<IList<ShoperConfigDto>> must stay in step with the
                // interface's declared return type, or the cast throws when the method is called.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto>>)requestBuilder.BuildRestResultFuncForMethod("ShoperConfigs", new global::System.Type[] {  })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateShoperConfig(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto> configs)
            {
                // Like the other update calls, the entire configs list is a single argument at
                // index zero.
                var arguments = new object[] { configs };
                // The Shoper update has only this public form in the class; there is no explicit
                // interface counterpart, so this method is what interface callers reach.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("UpdateShoperConfig", new global::System.Type[] { typeof(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto>) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<string> ShoperPayments(global::ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto config)
            {
                // ShoperPayments, ShoperStatuses and ShoperDeliveryTypes all return Task<string>,
                // unlike the PrestaShop and Baselinker status lookups that return typed lists;
                // callers receive response text and parse it themselves.
                var arguments = new object[] { config };
                // All the Shoper calls take a ShoperConfigDto, so the name string is the only
                // thing separating this lookup from ShoperStatuses, ShoperDeliveryTypes and
                // ShoperTest.
                return (global::System.Threading.Tasks.Task<string>)requestBuilder.BuildRestResultFuncForMethod("ShoperPayments", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<string> ShoperStatuses(global::ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto config)
            {
                // The config is passed by reference in the array; nothing here reads or changes
                // its fields.
                var arguments = new object[] { config };
                // Returns the statuses as text, not as a list type such as the
                // IList<PrestaShopStatus> used for PrestaShop.
                return (global::System.Threading.Tasks.Task<string>)requestBuilder.BuildRestResultFuncForMethod("ShoperStatuses", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<string> ShoperDeliveryTypes(global::ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto config)
            {
                // Delivery types are requested with the same single-config argument layout as
                // payments and statuses.
                var arguments = new object[] { config };
                // The name "ShoperDeliveryTypes" must match the interface method exactly, since
                // the parameter type alone cannot distinguish it from the other Shoper calls.
                return (global::System.Threading.Tasks.Task<string>)requestBuilder.BuildRestResultFuncForMethod("ShoperDeliveryTypes", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<string> ShoperTest(global::ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto config)
            {
                // The test call sends the given config, letting a caller try a configuration
                // through this request without first saving it with UpdateShoperConfig.
                var arguments = new object[] { config };
                // The test result is returned as text in Task<string>, matching the Magento test
                // calls.
                return (global::System.Threading.Tasks.Task<string>)requestBuilder.BuildRestResultFuncForMethod("ShoperTest", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task ShoperImportLogisticUnit(global::ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto config)
            {
                // The import's outcome reaches the caller only as completion or an exception; no
                // count or result data is returned.
                var arguments = new object[] { config };
                // Cast to plain Task, so the lookup must find a method whose declared return is
                // Task, not Task<T>.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("ShoperImportLogisticUnit", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task ShoperImportMaterials(global::ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto config)
            {
                // Material import takes the same ShoperConfigDto argument as the logistic-unit
                // import; the two differ only in the method name used for lookup.
                var arguments = new object[] { config };
                // Awaiting this task waits for the import request to finish; the method itself
                // returns before any network work is observed.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("ShoperImportMaterials", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.BaselinkerConfigDto>> BaselinkerConfigs()
            {
                // Parameterless read of the Baselinker configuration list, built the same way as
                // the other config reads.
                var arguments = new object[] {  };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.BaselinkerConfigDto>>)requestBuilder.BuildRestResultFuncForMethod("BaselinkerConfigs", new global::System.Type[] {  })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdateBaselinkerConfig(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.BaselinkerConfigDto> configs)
            {
                // The Baselinker update sends the whole list as one argument; an empty list still
                // yields an array with one element.
                var arguments = new object[] { configs };
                // Cast to plain Task; any response body is not exposed to the caller.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("UpdateBaselinkerConfig", new global::System.Type[] { typeof(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.BaselinkerConfigDto>) })(Client, arguments);
            }
            
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.BaselinkerStatus>> BaselinkerStatuses(global::ZalmeMex.ServiceInterfaces.Ecommerce.BaselinkerConfigDto config)
            {
                // One Baselinker config at index zero selects whose statuses are requested.
                var arguments = new object[] { config };
                // Unlike the Shoper calls, statuses come back as a typed IList<BaselinkerStatus>
                // inside the task.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.BaselinkerStatus>>)requestBuilder.BuildRestResultFuncForMethod("BaselinkerStatuses", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.BaselinkerConfigDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommerceCourierDto>> global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.Couriers(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommerceCourierFilterDto filter)
            {
                // Couriers is an explicit interface implementation, reachable only through an
                // IEcommerceClient reference; the filter object is its single argument.
                var arguments = new object[] { filter };
                // The result is wrapped in ListDto<EcommerceCourierDto> rather than a bare IList,
                // so callers unwrap the courier items from that container.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommerceCourierDto>>)requestBuilder.BuildRestResultFuncForMethod("Couriers", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommerceCourierFilterDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.CreateCourier(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommerceCourierDto courier)
            {
                // The new courier object is the only argument; the identifier of the created
                // courier comes back as a long in the task.
                var arguments = new object[] { courier };
                // Task<long> means the id is read from the response; this method does not assign
                // or validate it.
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreateCourier", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommerceCourierDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.UpdateCourier(long id, global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommerceCourierDto courier)
            {
                // id must come first and courier second to match typeof(long),
                // typeof(EcommerceCourierDto) below; for example, an update with id 7 gives
                // arguments {7, courier}, with 7 boxed as object.
                var arguments = new object[] { id, courier };
                // Two type entries in declared order; listing them as EcommerceCourierDto then
                // long would match no interface method and the lookup would fail.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("UpdateCourier", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommerceCourierDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.DeleteCourier(long id)
            {
                // The id is boxed into the object array, since every argument travels as object.
                var arguments = new object[] { id };
                // DeleteCourier and UpdateCourier both start with a long parameter; their
                // different names and type-array lengths keep the lookups apart.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("DeleteCourier", new global::System.Type[] { typeof(long) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommercePaymentDto>> global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.Payments(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommercePaymentFilterDto filter)
            {
                // The payment filter is the single argument, mirroring the courier listing above.
                var arguments = new object[] { filter };
                // As with Couriers, the payments come back inside ListDto<EcommercePaymentDto>.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommercePaymentDto>>)requestBuilder.BuildRestResultFuncForMethod("Payments", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommercePaymentFilterDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.CreatePayment(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommercePaymentDto courier)
            {
                // The parameter named courier carries an EcommercePaymentDto; its declared type,
                // not its name, is what the type array records and what the lookup matches.
                var arguments = new object[] { courier };
                // The created payment's id is returned as Task<long>, the same pattern as
                // CreateCourier.
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreatePayment", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommercePaymentDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.UpdatePayment(long id, global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommercePaymentDto courier)
            {
                // Arguments are ordered id then payment object, matching typeof(long),
                // typeof(EcommercePaymentDto) on the next line.
                var arguments = new object[] { id, courier };
                // Returns plain Task; the updated payment is not read back.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("UpdatePayment", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.EcommercePaymentDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.DeletePayment(long id)
            {
                // Deletion needs only the id; with no body argument the array has one element.
                var arguments = new object[] { id };
                // The type array holds only typeof(long), selecting the one-parameter
                // "DeletePayment" method.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("DeletePayment", new global::System.Type[] { typeof(long) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto>> global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.PrestaShopConfigs()
            {
                // Unlike the PrestaShop update, status and shipping calls, this read exists only
                // in explicit interface form here, so it is reachable only through an
                // IEcommerceClient reference.
                var arguments = new object[] {  };
                // The list of PrestaShop configurations is passed through in the task without
                // inspection.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto>>)requestBuilder.BuildRestResultFuncForMethod("PrestaShopConfigs", new global::System.Type[] {  })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.UpdatePrestaShopConfig(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto> configs)
            {
                // This explicit UpdatePrestaShopConfig is what an IEcommerceClient caller reaches;
                // the public method of the same name earlier uses the same name, types and
                // arguments, so both build the same request.
                var arguments = new object[] { configs };
                // Because both forms look up "UpdatePrestaShopConfig" with the same parameter
                // type, an interface change to this method affects both the same way.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("UpdatePrestaShopConfig", new global::System.Type[] { typeof(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto>) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopStatus>> global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.PrestaShopStatuses(global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto config)
            {
                // Interface callers land here rather than on the public PrestaShopStatuses, though
                // the argument array is built identically.
                var arguments = new object[] { config };
                // The cast type must equal that of the public PrestaShopStatuses above, since both
                // resolve the same interface method.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopStatus>>)requestBuilder.BuildRestResultFuncForMethod("PrestaShopStatuses", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopShippings>> global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.PrestaShopShippings(global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto config)
            {
                // The shippings lookup through the interface passes the same single config
                // argument as its public twin.
                var arguments = new object[] { config };
                // Result type Task<IList<PrestaShopShippings>> must stay aligned with the
                // interface declaration and with the public method above.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopShippings>>)requestBuilder.BuildRestResultFuncForMethod("PrestaShopShippings", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigDto>> global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.AllegroConfigs()
            {
                // Explicit form of the Allegro config read; the empty array again matches the
                // empty type array.
                var arguments = new object[] {  };
                // Both forms of AllegroConfigs pass an empty Type array, so any parameter added to
                // the interface method requires changing both.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigDto>>)requestBuilder.BuildRestResultFuncForMethod("AllegroConfigs", new global::System.Type[] {  })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.UpdateAllegroConfig(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigDto> configs)
            {
                // Interface callers updating Allegro configs reach this method; the list travels
                // as one argument.
                var arguments = new object[] { configs };
                // Plain Task again: awaiting gives completion or an exception, not data.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("UpdateAllegroConfig", new global::System.Type[] { typeof(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigDto>) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigAuthorizationDto> global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.AllegroAuthenticate()
            {
                // The explicit parameterless authentication call, reached through the interface.
                var arguments = new object[] {  };
                // Returns the authorization object produced from the response, typed the same as
                // the input of the checked call below.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigAuthorizationDto>)requestBuilder.BuildRestResultFuncForMethod("AllegroAuthenticate", new global::System.Type[] {  })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigAuthorizationDto> global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.AllegroCheckedAuthenticate(global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigAuthorizationDto config)
            {
                // The caller-supplied authorization object is the single argument at index zero.
                var arguments = new object[] { config };
                // The lookup name and single parameter type are identical to the public
                // AllegroCheckedAuthenticate, so both routes build the same request.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigAuthorizationDto>)requestBuilder.BuildRestResultFuncForMethod("AllegroCheckedAuthenticate", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigAuthorizationDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV1ConfigDto>> global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.MagentoV1Configs()
            {
                // Explicit Magento V1 config read with no arguments.
                var arguments = new object[] {  };
                // The returned IList<MagentoV1ConfigDto> is whatever the request produces; an
                // empty list passes through unchanged.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV1ConfigDto>>)requestBuilder.BuildRestResultFuncForMethod("MagentoV1Configs", new global::System.Type[] {  })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.UpdateMagentoV1Config(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV1ConfigDto> configs)
            {
                // The V1 update through the interface sends the whole list as one argument.
                var arguments = new object[] { configs };
                // The type array entry IList<MagentoV1ConfigDto> must match the interface
                // parameter exactly; a List<T> there would not match an IList<T> parameter.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("UpdateMagentoV1Config", new global::System.Type[] { typeof(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV1ConfigDto>) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<string> global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.MagentoV1Test(global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV1ConfigDto config)
            {
                // Interface route for the V1 test; a single config sits at index zero.
                var arguments = new object[] { config };
                // Result text arrives in Task<string>, as in the public MagentoV1Test.
                return (global::System.Threading.Tasks.Task<string>)requestBuilder.BuildRestResultFuncForMethod("MagentoV1Test", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV1ConfigDto) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV2ConfigDto>> global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.MagentoV2Configs()
            {
                // Explicit V2 config read; no caller input is sent.
                var arguments = new object[] {  };
                // Cast to Task<IList<MagentoV2ConfigDto>>, aligned with the public
                // MagentoV2Configs above.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV2ConfigDto>>)requestBuilder.BuildRestResultFuncForMethod("MagentoV2Configs", new global::System.Type[] {  })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.UpdateMagentoV2Config(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV2ConfigDto> configs)
            {
                // The V2 update through the interface places the list reference at index zero.
                var arguments = new object[] { configs };
                // Looks up "UpdateMagentoV2Config" by the IList<MagentoV2ConfigDto> parameter;
                // awaiting yields only completion or failure.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("UpdateMagentoV2Config", new global::System.Type[] { typeof(global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV2ConfigDto>) })(Client, arguments);
            }
            
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<string> global::ZalmeMex.Api.Client.Interfaces.IEcommerceClient.MagentoV2Test(global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV2ConfigDto config)
            {
                // Interface route for the V2 test; the config is passed through without checks.
                var arguments = new object[] { config };
                // As with the other test calls, the response arrives as a string for the caller to
                // interpret.
                return (global::System.Threading.Tasks.Task<string>)requestBuilder.BuildRestResultFuncForMethod("MagentoV2Test", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV2ConfigDto) })(Client, arguments);
            }
        }
    }
}
