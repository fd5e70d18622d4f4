/*
 * Implements three REST client interfaces on top of Refit's IRequestBuilder: continuous stock
 * taking, correction documents and countries. Each method that sends a request follows the same
 * path. It passes its own name and parameter types to BuildRestResultFuncForMethod and casts the
 * returned delegate to Func<HttpClient, object[], object>. It then invokes that delegate with the
 * held HttpClient and the boxed arguments in declaration order, and casts the result to the
 * declared Task type. The correction and country clients take the HttpClient and the request
 * builder in their constructors and keep both. In the correction client, explicit interface
 * members forward to public methods, so both call routes send the same request.
 */
namespace Refit.Implementation {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Net;
    using global::System.Net.Http;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Text.RegularExpressions;
    using global::System.Text;
    using global::System.Threading.Tasks;
    using global::System.Threading;

    using global::ZalmeMex.Api.ClientRefitInternalGenerated;

    internal static partial class Generated
    {
    private partial class ZalmeMexApiClientInterfacesIContinuousStockTakingClient : global::ZalmeMex.Api.Client.Interfaces.IContinuousStockTakingClient
    {
        /// <summary>
        /// The builder finds the interface method by this string and this Type array, not by a
        /// compile-time reference. Renaming the interface method or changing its parameters without
        /// updating both literals is therefore not caught by the compiler. The trailing null is the
        /// generic-argument list, left empty because the method is not generic.
        /// </summary>
        Task<global::ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingDocumentDto> global::ZalmeMex.Api.Client.Interfaces.IContinuousStockTakingClient.Get(long id) => (Task<global::ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingDocumentDto>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(long) }, null)).Invoke(Client, new object[] { id });
        
        /// <summary>
        /// The delegate receives its arguments by position, so the object array must list id and
        /// then filter, matching the order of the Type array and of the interface signature.
        /// </summary>
        Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingPositionDto>> global::ZalmeMex.Api.Client.Interfaces.IContinuousStockTakingClient.Positions(long id, global::ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingPositionFilterDto filter) => (Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingPositionDto>>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Positions", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingPositionFilterDto) }, null)).Invoke(Client, new object[] { id, filter });
        
        /// <summary>
        /// The name string is singular here, unlike Positions above. That one letter is all that
        /// selects a different interface method, and so a different request.
        /// </summary>
        Task<global::ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingPositionDto> global::ZalmeMex.Api.Client.Interfaces.IContinuousStockTakingClient.Position(long id) => (Task<global::ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingPositionDto>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Position", new Type[] { typeof(long) }, null)).Invoke(Client, new object[] { id });
        
        /// <summary>
        /// The id returned by the request arrives as Task&lt;long&gt;. If the delegate produced a
        /// task of any other type, this cast would throw InvalidCastException when the method is
        /// called, before any awaiting.
        /// </summary>
        Task<long> global::ZalmeMex.Api.Client.Interfaces.IContinuousStockTakingClient.Open(global::ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingParametersDto parameters) => (Task<long>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Open", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingParametersDto) }, null)).Invoke(Client, new object[] { parameters });
        
        /// <summary>
        /// Returns a plain Task with no result, so callers can only await completion or observe a
        /// failure.
        /// </summary>
        Task global::ZalmeMex.Api.Client.Interfaces.IContinuousStockTakingClient.Close(long id) => (Task)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Close", new Type[] { typeof(long) }, null)).Invoke(Client, new object[] { id });
        
        /// <summary>
        /// The Type array names ICollection&lt;long&gt;, the declared parameter type, not the
        /// runtime type of positionsId. A List&lt;long&gt; or a HashSet&lt;long&gt; passed in still
        /// selects this method. A null collection is placed in the argument array as a null
        /// reference.
        /// </summary>
        Task global::ZalmeMex.Api.Client.Interfaces.IContinuousStockTakingClient.Archive(long id, ICollection<long> positionsId) => (Task)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Archive", new Type[] { typeof(long), typeof(ICollection<long>) }, null)).Invoke(Client, new object[] { id, positionsId });
        
        /// <summary>
        /// Uses the same single-long lookup as Close and Position, so the name string is the only
        /// thing telling these three apart.
        /// </summary>
        Task global::ZalmeMex.Api.Client.Interfaces.IContinuousStockTakingClient.Delete(long id) => (Task)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) }, null)).Invoke(Client, new object[] { id });
        
        /// <summary>
        /// The name PositionItems is shared with the next member. Only the Type array tells the
        /// builder which overload to use: {long} here selects the version returning
        /// IList&lt;ContinuousStockTakingDto&gt;. The filter overload below is selected by
        /// {ContinuousStockTakingFilterDto}.
        /// </summary>
        Task<IList<global::ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingDto>> global::ZalmeMex.Api.Client.Interfaces.IContinuousStockTakingClient.PositionItems(long id) => (Task<IList<global::ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingDto>>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PositionItems", new Type[] { typeof(long) }, null)).Invoke(Client, new object[] { id });
        
        /// <summary>
        /// This overload returns the ListDto wrapper rather than a bare IList. Callers switching
        /// between the two PositionItems forms must therefore handle different result shapes.
        /// </summary>
        Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingDto>> global::ZalmeMex.Api.Client.Interfaces.IContinuousStockTakingClient.PositionItems(global::ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingFilterDto filter) => (Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingDto>>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PositionItems", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingFilterDto) }, null)).Invoke(Client, new object[] { filter });
        
        /// <summary>
        /// Returns no data; the awaited Task only signals that the request finished.
        /// </summary>
        Task global::ZalmeMex.Api.Client.Interfaces.IContinuousStockTakingClient.PositionItemsReorderChecking(long id) => (Task)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("PositionItemsReorderChecking", new Type[] { typeof(long) }, null)).Invoke(Client, new object[] { id });
    }
    /// <inheritdoc />
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [Preserve]
    [Obfuscation(Exclude=true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private class ZalmeMexApiClientInterfacesICorrectionDocumentClient : global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient
    {
        /// <summary>
        /// Set once in the constructor and read by every request method below to obtain the
        /// delegate for that method.
        /// </summary>
        readonly IRequestBuilder requestBuilder;

        /// <summary>
        /// Passed as the first argument to every invoked delegate. It is get-only, so the instance
        /// sends all its requests through the same HttpClient.
        /// </summary>
        public HttpClient Client { get; }

        /// <summary>
        /// Stores both arguments without checking them. A null client or builder surfaces only when
        /// a request method runs, not at construction.
        /// </summary>
        public ZalmeMexApiClientInterfacesICorrectionDocumentClient(HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        /// <summary>
        /// Unlike the continuous stock-taking Get, this Get also takes a filter, so its Type array
        /// holds two entries and its argument array holds id and filter in that order.
        /// </summary>
        public Task<global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto> Get(long id, global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentFilterDto filter) => (Task<global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Get", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentFilterDto) }, null)).Invoke(Client, new object[] { id, filter });
        
        /// <summary>
        /// Shares its single filter parameter type with ListPost below. The two lookups differ only
        /// in the name string.
        /// </summary>
        public Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto>> List(global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentFilterDto filter) => (Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto>>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("List", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentFilterDto) }, null)).Invoke(Client, new object[] { filter });
        
        public Task DeleteCorrection(long id) => (Task)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DeleteCorrection", new Type[] { typeof(long) }, null)).Invoke(Client, new object[] { id });
        
        /// <summary>
        /// The bool is boxed into the argument array. Its Type entry is typeof(bool), matching the
        /// declared parameter exactly.
        /// </summary>
        public Task SetMobileDevicesAvailableDocument(long id, bool available) => (Task)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SetMobileDevicesAvailableDocument", new Type[] { typeof(long), typeof(bool) }, null)).Invoke(Client, new object[] { id, available });
        
        /// <summary>
        /// The edit check comes back as Task&lt;bool&gt;. A mismatch between this cast and the
        /// delegate's actual task type throws at call time.
        /// </summary>
        public Task<bool> CheckIfDocumentCouldBeEdited(long id) => (Task<bool>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CheckIfDocumentCouldBeEdited", new Type[] { typeof(long) }, null)).Invoke(Client, new object[] { id });
        
        public Task ResetErrorMessage(long id) => (Task)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ResetErrorMessage", new Type[] { typeof(long) }, null)).Invoke(Client, new object[] { id });
        
        /// <summary>
        /// Takes the id and a full CorrectionDocumentDto, passed in that order. The returned Task
        /// carries no result.
        /// </summary>
        public Task UpdateCorrectionDocument(long id, global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto correctionDocumentDto) => (Task)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateCorrectionDocument", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto) }, null)).Invoke(Client, new object[] { id, correctionDocumentDto });
        
        /// <summary>
        /// The includeRelated flag is passed through unchanged as the second argument. Whatever
        /// effect it has on the returned positions depends on the request the builder makes.
        /// </summary>
        public Task<IList<global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentPositionDto>> FindCorrectionPositions(long id, bool includeRelated) => (Task<IList<global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentPositionDto>>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("FindCorrectionPositions", new Type[] { typeof(long), typeof(bool) }, null)).Invoke(Client, new object[] { id, includeRelated });
        
        /// <summary>
        /// The Type entry is typeof(decimal?), that is Nullable&lt;decimal&gt;, matching the
        /// declared parameter. A null value becomes a null reference in the object array, while
        /// 12.50m is boxed as a plain decimal. Listing typeof(decimal) instead would not match this
        /// signature.
        /// </summary>
        public Task SetCorrectionDocumentAmountPaid(long id, decimal? value) => (Task)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("SetCorrectionDocumentAmountPaid", new Type[] { typeof(long), typeof(decimal?) }, null)).Invoke(Client, new object[] { id, value });
        
        /// <summary>
        /// Same two arguments as UpdateCorrectionDocument, but the result is cast to
        /// Task&lt;long&gt; and carries the long the request returns.
        /// </summary>
        public Task<long> CreateCorrection(long id, global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto correctionDocumentDto) => (Task<long>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateCorrection", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto) }, null)).Invoke(Client, new object[] { id, correctionDocumentDto });
        
        /// <summary>
        /// Returns a plain Task; any outcome beyond completion or failure is not visible to the
        /// caller.
        /// </summary>
        public Task TryCloseCorrectionDocument(long id) => (Task)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("TryCloseCorrectionDocument", new Type[] { typeof(long) }, null)).Invoke(Client, new object[] { id });
        
        /// <summary>
        /// Returns a DTO from the delivery service namespace, although the id passed is that of a
        /// correction document.
        /// </summary>
        public Task<global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto> FindDeliveryDocumentOfCorrectionDocument(long id) => (Task<global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("FindDeliveryDocumentOfCorrectionDocument", new Type[] { typeof(long) }, null)).Invoke(Client, new object[] { id });
        
        /// <summary>
        /// Mirrors the delivery lookup above but returns a shipping document DTO. Only the name
        /// string separates the two requests.
        /// </summary>
        public Task<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto> FindShippingDocumentOfCorrectionDocument(long id) => (Task<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("FindShippingDocumentOfCorrectionDocument", new Type[] { typeof(long) }, null)).Invoke(Client, new object[] { id });
        
        /// <summary>
        /// Returns the delivery positions as an IList for the given correction document id.
        /// </summary>
        public Task<IList<global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto>> FindDeliveryDocumentPositionsOfCorrectionDocument(long id) => (Task<IList<global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto>>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("FindDeliveryDocumentPositionsOfCorrectionDocument", new Type[] { typeof(long) }, null)).Invoke(Client, new object[] { id });
        
        /// <summary>
        /// Returns the shipping positions as an IList, with the same lookup shape as the delivery
        /// positions method above.
        /// </summary>
        public Task<IList<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentPositionDto>> FindShippingDocumentPositionsOfCorrectionDocument(long id) => (Task<IList<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentPositionDto>>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("FindShippingDocumentPositionsOfCorrectionDocument", new Type[] { typeof(long) }, null)).Invoke(Client, new object[] { id });
        
        /// <summary>
        /// Same parameter and result types as List. It is a separate interface method, so a caller
        /// choosing between List and ListPost gets whichever request each is bound to.
        /// </summary>
        public Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto>> ListPost(global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentFilterDto filter) => (Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto>>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ListPost", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentFilterDto) }, null)).Invoke(Client, new object[] { filter });

        /// <summary>
        /// Explicit interface members from here on call the public methods of the same name with
        /// the same arguments in the same order. A call made through the interface reaches the same
        /// request code as a direct call on the class.
        /// </summary>
        Task<global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto> global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient.Get(long id, global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentFilterDto filter) => Get(id, filter);

        Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto>> global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient.List(global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentFilterDto filter) => List(filter);

        Task global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient.DeleteCorrection(long id) => DeleteCorrection(id);

        Task global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient.SetMobileDevicesAvailableDocument(long id, bool available) => SetMobileDevicesAvailableDocument(id, available);

        Task<bool> global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient.CheckIfDocumentCouldBeEdited(long id) => CheckIfDocumentCouldBeEdited(id);

        Task global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient.ResetErrorMessage(long id) => ResetErrorMessage(id);

        Task global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient.UpdateCorrectionDocument(long id, global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto correctionDocumentDto) => UpdateCorrectionDocument(id, correctionDocumentDto);

        /// <summary>
        /// Forwards both id and includeRelated unchanged; changing parameter order here would
        /// silently swap them, since both forwarders and targets are positional.
        /// </summary>
        Task<IList<global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentPositionDto>> global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient.FindCorrectionPositions(long id, bool includeRelated) => FindCorrectionPositions(id, includeRelated);

        /// <summary>
        /// Forwards the nullable value as is, so a null from the interface caller reaches the
        /// public method as null.
        /// </summary>
        Task global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient.SetCorrectionDocumentAmountPaid(long id, decimal? value) => SetCorrectionDocumentAmountPaid(id, value);

        Task<long> global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient.CreateCorrection(long id, global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto correctionDocumentDto) => CreateCorrection(id, correctionDocumentDto);

        Task global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient.TryCloseCorrectionDocument(long id) => TryCloseCorrectionDocument(id);

        Task<global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto> global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient.FindDeliveryDocumentOfCorrectionDocument(long id) => FindDeliveryDocumentOfCorrectionDocument(id);

        Task<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto> global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient.FindShippingDocumentOfCorrectionDocument(long id) => FindShippingDocumentOfCorrectionDocument(id);

        Task<IList<global::ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto>> global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient.FindDeliveryDocumentPositionsOfCorrectionDocument(long id) => FindDeliveryDocumentPositionsOfCorrectionDocument(id);

        Task<IList<global::ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentPositionDto>> global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient.FindShippingDocumentPositionsOfCorrectionDocument(long id) => FindShippingDocumentPositionsOfCorrectionDocument(id);

        /// <summary>
        /// Last forwarder; each interface member above has exactly one public counterpart in this
        /// class.
        /// </summary>
        Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto>> global::ZalmeMex.Api.Client.Interfaces.ICorrectionDocumentClient.ListPost(global::ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentFilterDto filter) => ListPost(filter);
    }
    /// <inheritdoc />
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [Preserve]
    [Obfuscation(Exclude=true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private partial class ZalmeMexApiClientInterfacesICountryClient : global::ZalmeMex.Api.Client.Interfaces.ICountryClient
    {
        /// <summary>
        /// Plays the same role as in the correction client: set once in the constructor and used by
        /// every request method of this class.
        /// </summary>
        readonly IRequestBuilder requestBuilder;

        public HttpClient Client { get; }

        /// <summary>
        /// Same construction pattern as the correction client: both arguments are stored without
        /// checks.
        /// </summary>
        public ZalmeMexApiClientInterfacesICountryClient(HttpClient client, IRequestBuilder requestBuilder)
        {
            Client = client;
            this.requestBuilder = requestBuilder;
        }

        /// <summary>
        /// An empty Type array, new Type[0], selects the parameterless FindAll, and the empty
        /// object array gives the delegate no arguments. The result is cast to
        /// Task&lt;List&lt;CountryDto&gt;&gt;, a concrete List, not an IList.
        /// </summary>
        public Task<List<global::ZalmeMex.ServiceInterfaces.Common.CountryDto>> FindAll() => (Task<List<global::ZalmeMex.ServiceInterfaces.Common.CountryDto>>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("FindAll", new Type[0], null)).Invoke(Client, new object[] {  });
        
        /// <summary>
        /// Takes the id first and the CountryDto second, and the argument array keeps that order.
        /// </summary>
        public Task Update(long id, global::ZalmeMex.ServiceInterfaces.Common.CountryDto dto) => (Task)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Update", new Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Common.CountryDto) }, null)).Invoke(Client, new object[] { id, dto });
        
        /// <summary>
        /// Only the dto is sent; the long result is cast from the delegate's task, as in
        /// CreateCorrection.
        /// </summary>
        public Task<long> Create(global::ZalmeMex.ServiceInterfaces.Common.CountryDto dto) => (Task<long>)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Create", new Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.CountryDto) }, null)).Invoke(Client, new object[] { dto });
        
        /// <summary>
        /// Same shape as the stock-taking Delete, but the lookup goes through this instance's
        /// requestBuilder and Client.
        /// </summary>
        public Task Delete(long id) => (Task)((global::System.Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("Delete", new Type[] { typeof(long) }, null)).Invoke(Client, new object[] { id });
    }
    }
}
