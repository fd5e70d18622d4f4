#pragma warning disable
namespace Refit.Implementation
{
    internal static partial class Generated
    {
        /// <summary>
        /// ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMultipickingPositionClient
        /// </summary>
        partial class ZalmeMexApiClientInterfacesMobileIMobileMultipickingPositionClient : global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMultipickingPositionClient
        {
            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMultipickingPositionClient.Pack(long id,decimal? weight)
            {
                var arguments = new object[] { id, weight };
                var func = requestBuilder.BuildRestResultFuncForMethod("Pack", new global::System.Type[] { typeof(long), typeof(decimal?) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileMultipickingPositionClient.ChangeLogisticUnit(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("ChangeLogisticUnit", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

        }
        /// <summary>
        /// ZalmeMex.Api.Client.Interfaces.Mobile.IMobileNotificationClient
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class ZalmeMexApiClientInterfacesMobileIMobileNotificationClient : global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileNotificationClient
        {
            public global::System.Net.Http.HttpClient Client {get;}

            readonly global::Refit.IRequestBuilder requestBuilder;

            public ZalmeMexApiClientInterfacesMobileIMobileNotificationClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.NotificationService.NotificationMobileDto>> List()
            {
                var arguments = new object[] { };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] {     }              );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.NotificationService.NotificationMobileDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task DeleteNotifications()
            {
                var arguments = new object[] { };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteNotifications", new global::System.Type[] {     }              );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.NotificationService.NotificationMobileDto> Summary()
            {
                var arguments = new object[] { };
                var func = requestBuilder.BuildRestResultFuncForMethod("Summary", new global::System.Type[] {     }              );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.NotificationService.NotificationMobileDto>)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.NotificationService.NotificationMobileDto>> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileNotificationClient.List()
            {
                var arguments = new object[] { };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] {     }              );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.NotificationService.NotificationMobileDto>>)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileNotificationClient.DeleteNotifications()
            {
                var arguments = new object[] { };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteNotifications", new global::System.Type[] {     }              );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.NotificationService.NotificationMobileDto> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileNotificationClient.Summary()
            {
                var arguments = new object[] { };
                var func = requestBuilder.BuildRestResultFuncForMethod("Summary", new global::System.Type[] {     }              );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.NotificationService.NotificationMobileDto>)func(Client, arguments);
            }

        }
        /// <summary>
        /// ZalmeMex.Api.Client.Interfaces.Mobile.IMobileProductionDocumentClient
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class ZalmeMexApiClientInterfacesMobileIMobileProductionDocumentClient : global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileProductionDocumentClient
        {
            public global::System.Net.Http.HttpClient Client {get;}

            readonly global::Refit.IRequestBuilder requestBuilder;

            public ZalmeMexApiClientInterfacesMobileIMobileProductionDocumentClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>> FilterDocumentsTemplate(global::ZalmeMex.ServiceInterfaces.Production.ProductionDocumentFilterDto filter)
            {
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("FilterDocumentsTemplate", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Production.ProductionDocumentFilterDto) }                    );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Production.ProductionDocumentPositionDto>> MobilePositions(global::ZalmeMex.ServiceInterfaces.Production.ProductionPositionMobileFilterDto filter)
            {
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("MobilePositions", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Production.ProductionPositionMobileFilterDto) }                    );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Production.ProductionDocumentPositionDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task StartPositionMachine(long machineItemId)
            {
                var arguments = new object[] { machineItemId };
                var func = requestBuilder.BuildRestResultFuncForMethod("StartPositionMachine", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task EndPositionMachine(long machineItemId, decimal quantity)
            {
                var arguments = new object[] { machineItemId, quantity };
                var func = requestBuilder.BuildRestResultFuncForMethod("EndPositionMachine", new global::System.Type[] { typeof(long), typeof(decimal) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileProductionDocumentClient.FilterDocumentsTemplate(global::ZalmeMex.ServiceInterfaces.Production.ProductionDocumentFilterDto filter)
            {
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("FilterDocumentsTemplate", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Production.ProductionDocumentFilterDto) }                    );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>>)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Production.ProductionDocumentPositionDto>> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileProductionDocumentClient.MobilePositions(global::ZalmeMex.ServiceInterfaces.Production.ProductionPositionMobileFilterDto filter)
            {
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("MobilePositions", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Production.ProductionPositionMobileFilterDto) }                    );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Production.ProductionDocumentPositionDto>>)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileProductionDocumentClient.StartPositionMachine(long machineItemId)
            {
                var arguments = new object[] { machineItemId };
                var func = requestBuilder.BuildRestResultFuncForMethod("StartPositionMachine", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileProductionDocumentClient.EndPositionMachine(long machineItemId,decimal quantity)
            {
                var arguments = new object[] { machineItemId, quantity };
                var func = requestBuilder.BuildRestResultFuncForMethod("EndPositionMachine", new global::System.Type[] { typeof(long), typeof(decimal) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

        }
        /// <summary>
        /// ZalmeMex.Api.Client.Interfaces.Mobile.IMobileShippingDocumentClient
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class ZalmeMexApiClientInterfacesMobileIMobileShippingDocumentClient : global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileShippingDocumentClient
        {
            public global::System.Net.Http.HttpClient Client {get;}

            readonly global::Refit.IRequestBuilder requestBuilder;

            public ZalmeMexApiClientInterfacesMobileIMobileShippingDocumentClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>> FilterDocumentsTemplate(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShipmentDocumentMobileFilterDto filter)
            {
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("FilterDocumentsTemplate", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShipmentDocumentMobileFilterDto) }                    );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>> FilterDocumentsTemplateInterior(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShipmentDocumentMobileFilterDto filter)
            {
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("FilterDocumentsTemplateInterior", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShipmentDocumentMobileFilterDto) }                    );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>> PositionsTemplate(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("PositionsTemplate", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>> PositionsTemplateInterior(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("PositionsTemplateInterior", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task AddMixUnit(long id,long mixUnitId)
            {
                var arguments = new object[] { id, mixUnitId };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddMixUnit", new global::System.Type[] { typeof(long), typeof(long) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentUserFinishDto>> UserFinishDocuments(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UserFinishDocuments", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentUserFinishDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>> PositionSuggestedLogisticUnits(long positionId)
            {
                var arguments = new object[] { positionId };
                var func = requestBuilder.BuildRestResultFuncForMethod("PositionSuggestedLogisticUnits", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task PerformPositionLogisticUnit(long positionId,global::ZalmeMex.ServiceInterfaces.ShipmentService.Mobile.PerformPositionLogisticUnitDto data)
            {
                var arguments = new object[] { positionId, data };
                var func = requestBuilder.BuildRestResultFuncForMethod("PerformPositionLogisticUnit", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.Mobile.PerformPositionLogisticUnitDto) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task ConfirmPosition(long positionId)
            {
                var arguments = new object[] { positionId };
                var func = requestBuilder.BuildRestResultFuncForMethod("ConfirmPosition", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task PerformPositionMaterial(long positionId,global::ZalmeMex.ServiceInterfaces.ShipmentService.Mobile.PerformPositionMaterialDto data)
            {
                var arguments = new object[] { positionId, data };
                var func = requestBuilder.BuildRestResultFuncForMethod("PerformPositionMaterial", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.Mobile.PerformPositionMaterialDto) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task CancelPositionItem(long itemId)
            {
                var arguments = new object[] { itemId };
                var func = requestBuilder.BuildRestResultFuncForMethod("CancelPositionItem", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task SplitPositionItem(long itemId,decimal quantity)
            {
                var arguments = new object[] { itemId, quantity };
                var func = requestBuilder.BuildRestResultFuncForMethod("SplitPositionItem", new global::System.Type[] { typeof(long), typeof(decimal) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task PositionItemConnectPackage(long itemId,global::ZalmeMex.ServiceInterfaces.ShipmentService.Mobile.ShippingPositionItemConnectPackageDto data)
            {
                var arguments = new object[] { itemId, data };
                var func = requestBuilder.BuildRestResultFuncForMethod("PositionItemConnectPackage", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.Mobile.ShippingPositionItemConnectPackageDto) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<string>> CheckClose(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("CheckClose", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<string>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task DoubleCheck(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DoubleCheck", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Close(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Close", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Finish(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Finish", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageDto> OpenPackage(long id,long userId)
            {
                var arguments = new object[] { id, userId };
                var func = requestBuilder.BuildRestResultFuncForMethod("OpenPackage", new global::System.Type[] { typeof(long), typeof(long) }                    );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingPackageDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<long>> AddOptimalPackage(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddOptimalPackage", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<long>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<long> AddPackage(long id,string materialReference,string packageReference,decimal? weightBrutto)
            {
                var arguments = new object[] { id, materialReference, packageReference, weightBrutto };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddPackage", new global::System.Type[] { typeof(long), typeof(string), typeof(string), typeof(decimal?) }                    );
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileShippingDocumentClient.FilterDocumentsTemplate(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShipmentDocumentMobileFilterDto filter)
            {
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("FilterDocumentsTemplate", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShipmentDocumentMobileFilterDto) }                    );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>>)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileShippingDocumentClient.FilterDocumentsTemplateInterior(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShipmentDocumentMobileFilterDto filter)
            {
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("FilterDocumentsTemplateInterior", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.ShipmentDocumentMobileFilterDto) }                    );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>>)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileShippingDocumentClient.PositionsTemplate(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("PositionsTemplate", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>>)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileShippingDocumentClient.PositionsTemplateInterior(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("PositionsTemplateInterior", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.Mobile.ListItemMobileDto>>)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileShippingDocumentClient.AddMixUnit(long id,long mixUnitId)
            {
                var arguments = new object[] { id, mixUnitId };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddMixUnit", new global::System.Type[] { typeof(long), typeof(long) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentUserFinishDto>> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileShippingDocumentClient.UserFinishDocuments(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("UserFinishDocuments", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentUserFinishDto>>)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>> global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileShippingDocumentClient.PositionSuggestedLogisticUnits(long positionId)
            {
                var arguments = new object[] { positionId };
                var func = requestBuilder.BuildRestResultFuncForMethod("PositionSuggestedLogisticUnits", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto>>)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileShippingDocumentClient.PerformPositionLogisticUnit(long positionId,global::ZalmeMex.ServiceInterfaces.ShipmentService.Mobile.PerformPositionLogisticUnitDto data)
            {
                var arguments = new object[] { positionId, data };
                var func = requestBuilder.BuildRestResultFuncForMethod("PerformPositionLogisticUnit", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.Mobile.PerformPositionLogisticUnitDto) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileShippingDocumentClient.ConfirmPosition(long positionId)
            {
                var arguments = new object[] { positionId };
                var func = requestBuilder.BuildRestResultFuncForMethod("ConfirmPosition", new global::System.Type[] { typeof(long) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.Mobile.IMobileShippingDocumentClient.PerformPositionMaterial(long positionId,global::ZalmeMex.ServiceInterfaces.ShipmentService.Mobile.PerformPositionMaterialDto data)
            {
                var arguments = new object[] { positionId, data };
                var func = requestBuilder.BuildRestResultFuncForMethod("PerformPositionMaterial", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.ShipmentService.Mobile.PerformPositionMaterialDto) }                    );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        }
    }
}
#pragma warning restore
