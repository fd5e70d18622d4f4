/*
 * Exposes the IShippingDocumentClient operations on shipping documents as HTTP calls. These cover
 * listing, reading, creating, updating and deleting documents, plus work on their positions,
 * position items, packing lists, corrections and order completion. Each method packs its
 * parameters into an object array in declared order and asks the Refit request builder for the
 * request function matching its method name and parameter types. It runs that function on Client
 * and casts the returned object to the method's Task type. Because lookup uses both name and
 * types, same-named overloads such as the two Positions methods reach different requests.
 */
using Newtonsoft.Json;
using Refit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Threading.Tasks;
using ZalmeMex.Api.ClientRefitInternalGenerated;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.CataloguesManagement;
using ZalmeMex.Common.Enums.CommonManagement;
using ZalmeMex.Common.Enums.LocationManagement;
using ZalmeMex.Common.Enums.MaterialManagement;
using ZalmeMex.Common.Enums.Security;
using ZalmeMex.Common.Enums.ShipmentOut;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Extensions;
using ZalmeMex.Common.General;
using ZalmeMex.Common.MaterialSku;
using ZalmeMex.Common.Messages;
using ZalmeMex.Common.Models;
using ZalmeMex.Common.Shipment;
using ZalmeMex.Common.ShipmentOut;
using ZalmeMex.Common.Tool;
using ZalmeMex.ServiceInterfaces.Banking;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.DeliveryNoteService;
using ZalmeMex.ServiceInterfaces.Dictionaries;
using ZalmeMex.ServiceInterfaces.Document;
using ZalmeMex.ServiceInterfaces.LocationTypes;
using ZalmeMex.ServiceInterfaces.Logging;
using ZalmeMex.ServiceInterfaces.MaterialGroupService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.PrintDeviceProxy;
using ZalmeMex.ServiceInterfaces.ProductionOrderService;
using ZalmeMex.ServiceInterfaces.ProductionOrderService.Base;
using ZalmeMex.ServiceInterfaces.PurchaseOrderService;
using ZalmeMex.ServiceInterfaces.SettingService;
using ZalmeMex.ServiceInterfaces.Shelf;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.StockDocumentService;
using ZalmeMex.ServiceInterfaces.StockService;
using ZalmeMex.ServiceInterfaces.SupplierReceiptService;
using ZalmeMex.ServiceInterfaces.UserService;
namespace Refit.Implementation {
    #pragma warning disable
    
    /// <inheritdoc />
    static partial class Generated
    {
        /// <inheritdoc />
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Preserve]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        partial class ZalmeMexApiClientInterfacesIShippingDocumentClient
            : IShippingDocumentClient
        {
            /// <summary>
            /// Resolves each method name plus parameter types into a request function; it is set
            /// once and used by every method.
            /// </summary>
            private readonly IRequestBuilder requestBuilder;

            public System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Stores the client and builder without validation; every request below uses both.
            /// </summary>
            public ZalmeMexApiClientInterfacesIShippingDocumentClient(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            public Task<ListDto<ShippingDocumentDto>> FindAll(
                ShippingDocumentFilterDto filter)
            {
                // The filter travels as one argument, and the result is cast to
                // ListDto<ShippingDocumentDto> as returned by the request function.
                var arguments = new object[] { filter };
                return (Task<ListDto<ShippingDocumentDto>>)requestBuilder.BuildRestResultFuncForMethod("FindAll", new Type[] { typeof(ShippingDocumentFilterDto)} )(Client, arguments);
            }
            public Task<ShippingDocumentDto> Get(
                long id)
            {
                var arguments = new object[] { id };
                // The single long id selects Get; the awaited result is one ShippingDocumentDto.
                return (Task<ShippingDocumentDto>)requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(long)} )(Client, arguments);
            }
            public Task<bool> Editable(
                long id)
            {
                var arguments = new object[] { id };
                // Returns the bool that the request function yields for the given document id.
                return (Task<bool>)requestBuilder.BuildRestResultFuncForMethod("Editable", new Type[] { typeof(long)} )(Client, arguments);
            }
            public Task<IList<ShippingDocumentPositionDto>> Positions(
                long id)
            {
                var arguments = new object[] { id };
                // Positions is overloaded, so the name alone is ambiguous: typeof(long) here picks
                // the id overload, which returns IList<ShippingDocumentPositionDto>, whereas the
                // filter overload below returns ShippingPositionListDto.
                return (Task<IList<ShippingDocumentPositionDto>>)requestBuilder.BuildRestResultFuncForMethod("Positions", new Type[] { typeof(long)} )(Client, arguments);
            }
            public Task<ShippingPositionListDto> Positions(
                ShippingDocumentPositionFilterDto filter)
            {
                var arguments = new object[] { filter };
                // typeof(ShippingDocumentPositionFilterDto) selects the filter overload of
                // Positions; passing the wrong Type array would bind a request whose result cannot
                // be cast to ShippingPositionListDto.
                return (Task<ShippingPositionListDto>)requestBuilder.BuildRestResultFuncForMethod("Positions", new Type[] { typeof(ShippingDocumentPositionFilterDto)} )(Client, arguments);
            }
            public Task<ShippingDocumentPositionDto> Position(
                long id)
            {
                var arguments = new object[] { id };
                return (Task<ShippingDocumentPositionDto>)requestBuilder.BuildRestResultFuncForMethod("Position", new Type[] { typeof(long)} )(Client, arguments);
            }
            public Task<long> ClonePosition(
                long id, long materialId)
            {
                // Both parameters are long, so only their order tells them apart: id must come
                // first and materialId second, or the request would receive each value as the
                // other.
                var arguments = new object[] { id, materialId };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("ClonePosition", new Type[] { typeof(long), typeof(long)} )(Client, arguments);
            }
            public Task<long> CreatePosition(
                long id, ShippingDocumentPositionDto position)
            {
                // The document id precedes the position dto; the awaited long is the value the
                // request function yields for the created position.
                var arguments = new object[] { id, position };
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("CreatePosition", new Type[] { typeof(long), typeof(ShippingDocumentPositionDto)} )(Client, arguments);
            }
            public Task<ShippingPositionItemListDto> PositionItems(
                ShippingPositionItemFilterDto filter)
            {
                var arguments = new object[] { filter };
                // PositionItems and PositionItemsPost take the same filter type, so the method
                // name alone decides which request is built.
                return (Task<ShippingPositionItemListDto>)requestBuilder.BuildRestResultFuncForMethod("PositionItems", new Type[] { typeof(ShippingPositionItemFilterDto)} )(Client, arguments);
            }
            public Task<ShippingPositionItemListDto> PositionItemsPost(
                ShippingPositionItemFilterDto filter)
            {
                var arguments = new object[] { filter };
                // Identical arguments to PositionItems, but the name PositionItemsPost resolves to
                // its own request; the result is cast to the same ShippingPositionItemListDto
                // type.
                return (Task<ShippingPositionItemListDto>)requestBuilder.BuildRestResultFuncForMethod("PositionItemsPost", new Type[] { typeof(ShippingPositionItemFilterDto)} )(Client, arguments);
            }
            public Task<IList<ShippingPositionItemDto>> ItemsOfPosition(
                long id)
            {
                var arguments = new object[] { id };
                // Looks up the items of one position by its long id.
                return (Task<IList<ShippingPositionItemDto>>)requestBuilder.BuildRestResultFuncForMethod("ItemsOfPosition", new Type[] { typeof(long)} )(Client, arguments);
            }
            public Task<IList<ShippingDocumentConnectedServiceDto>> DocumentConnectedServices(
                long id)
            {
                var arguments = new object[] { id };
                // Same single-id lookup, cast to a list of connected-service dtos.
                return (Task<IList<ShippingDocumentConnectedServiceDto>>)requestBuilder.BuildRestResultFuncForMethod("DocumentConnectedServices", new Type[] { typeof(long)} )(Client, arguments);
            }
            public Task<long> Create(
                ShippingDocumentDto dto)
            {
                var arguments = new object[] { dto };
                // Sends one document and awaits the long that the request function returns.
                return (Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(ShippingDocumentDto)} )(Client, arguments);
            }
            public Task<string> CreateMany(
                ICollection<ShippingDocumentDto> documents)
            {
                var arguments = new object[] { documents };
                // The whole collection is one argument, typed by its declared
                // ICollection<ShippingDocumentDto> so any collection implementation matches; the
                // awaited result is a string rather than ids.
                return (Task<string>)requestBuilder.BuildRestResultFuncForMethod("CreateMany", new Type[] { typeof(ICollection<ShippingDocumentDto>)} )(Client, arguments);
            }
            public Task Update(
                long id, ShippingDocumentDto dto, bool ignoreWaitingStatus)
            {
                var arguments = new object[] { id, dto, ignoreWaitingStatus };
                // The bool ignoreWaitingStatus is boxed alongside id and dto; a call such as
                // Update(5, dto, true) passes {5L, dto, true} against {long, ShippingDocumentDto,
                // bool}.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(ShippingDocumentDto), typeof(bool)} )(Client, arguments);
            }
            public Task UpdateDetails(
                long id, ShippingDocumentDto dto)
            {
                var arguments = new object[] { id, dto };
                // UpdateDetails and ServiceUpdate share this (long, ShippingDocumentDto)
                // signature, so their distinct names are what select different requests.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("UpdateDetails", new Type[] { typeof(long), typeof(ShippingDocumentDto)} )(Client, arguments);
            }
            public Task ServiceUpdate(
                long id, ShippingDocumentDto dto)
            {
                var arguments = new object[] { id, dto };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("ServiceUpdate", new Type[] { typeof(long), typeof(ShippingDocumentDto)} )(Client, arguments);
            }
            public Task Delete(
                long id)
            {
                var arguments = new object[] { id };
                // Delete takes only the id, while DeleteConfirmed adds the reverseStock flag; the
                // two names map to separate requests.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long)} )(Client, arguments);
            }
            public Task DeleteConfirmed(
                long id, bool reverseStock)
            {
                var arguments = new object[] { id, reverseStock };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("DeleteConfirmed", new Type[] { typeof(long), typeof(bool)} )(Client, arguments);
            }
            public Task UpdateAdvisedUser(
                long id, long userId)
            {
                var arguments = new object[] { id, userId };
                // UpdateAdvisedUser and UpdateAdvisedUserPacking both take two longs in the order
                // id then userId, and only the name separates them.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("UpdateAdvisedUser", new Type[] { typeof(long), typeof(long)} )(Client, arguments);
            }
            public Task UpdateMultipickingStatus(
                long id, ShippingContainerCourseStatus status)
            {
                var arguments = new object[] { id, status };
                // The enum status is boxed into the array and typed as
                // ShippingContainerCourseStatus, which must match the interface parameter exactly.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("UpdateMultipickingStatus", new Type[] { typeof(long), typeof(ShippingContainerCourseStatus)} )(Client, arguments);
            }
            public Task UpdateAdvisedUserPacking(
                long id, long userId)
            {
                var arguments = new object[] { id, userId };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("UpdateAdvisedUserPacking", new Type[] { typeof(long), typeof(long)} )(Client, arguments);
            }
            public Task<ListDto<CorrectionDocumentDto>> FindCorrections(
                CorrectionDocumentFilterDto filter)
            {
                var arguments = new object[] { filter };
                // Takes a correction filter and returns a ListDto of CorrectionDocumentDto.
                return (Task<ListDto<CorrectionDocumentDto>>)requestBuilder.BuildRestResultFuncForMethod("FindCorrections", new Type[] { typeof(CorrectionDocumentFilterDto)} )(Client, arguments);
            }
            public Task<ICollection<PackingListItemDto>> PackingListItems(
                long id, long? referenceTypeId)
            {
                // referenceTypeId is a nullable long, so the Type array must say long?; a null
                // value is stored as a null entry in the arguments array, and the request function
                // receives it that way.
                var arguments = new object[] { id, referenceTypeId };
                return (Task<ICollection<PackingListItemDto>>)requestBuilder.BuildRestResultFuncForMethod("PackingListItems", new Type[] { typeof(long), typeof(long?)} )(Client, arguments);
            }
            public Task<ICollection<ShippingDocumentPositionDto>> OrderUnhandledPositions(
                long id, UnhandledPositionParamsDto parameters)
            {
                var arguments = new object[] { id, parameters };
                // The document id comes first and the parameters dto second; the result is cast to
                // a collection of position dtos.
                return (Task<ICollection<ShippingDocumentPositionDto>>)requestBuilder.BuildRestResultFuncForMethod("OrderUnhandledPositions", new Type[] { typeof(long), typeof(UnhandledPositionParamsDto)} )(Client, arguments);
            }
            public Task OrderFinish(
                long id)
            {
                var arguments = new object[] { id };
                // OrderFinish, OrderFinishWhenDone and OrderCancel each take only the document id
                // and return a bare Task, so their names alone pick the request.
                return (Task)requestBuilder.BuildRestResultFuncForMethod("OrderFinish", new Type[] { typeof(long)} )(Client, arguments);
            }
            public Task OrderFinishWhenDone(
                long id)
            {
                var arguments = new object[] { id };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("OrderFinishWhenDone", new Type[] { typeof(long)} )(Client, arguments);
            }
            public Task OrderCancel(
                long id)
            {
                var arguments = new object[] { id };
                return (Task)requestBuilder.BuildRestResultFuncForMethod("OrderCancel", new Type[] { typeof(long)} )(Client, arguments);
            }
        }
    }
}
