/*
 * Implements the ISqlClient, IStockTakingClient and ISupplierClient interfaces as thin HTTP
 * proxies on Refit. Each method packs its parameters into an object array in declaration order. It
 * then asks the Refit request builder for the request function registered under the interface
 * method's name and parameter types, invokes that function with the class's HttpClient, and casts
 * the returned object to the method's Task type. No method awaits, validates or transforms
 * anything itself. Most operations appear twice, once as a public method and once as an explicit
 * interface implementation, with identical bodies.
 */
namespace Refit.Implementation
{
    internal static partial class Generated
    { 
        partial class ZalmeMexApiClientInterfacesISqlClient : global::ZalmeMex.Api.Client.Interfaces.ISqlClient
        {
            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.ReportService.DatabaseQueryDto>> UserQueries()
            {
                // An empty array is still passed because the request function takes an argument
                // array even for parameterless methods; its length matches the parameter count,
                // here zero.
                var arguments = new object[] {  };
                // Refit finds the method by its name plus the parameter type array, which is what
                // tells overloads apart. The trailing null means the method has no generic type
                // arguments. The returned function builds and sends the HTTP request only when it
                // is invoked on the next line.
                var func = requestBuilder.BuildRestResultFuncForMethod("UserQueries", new global::System.Type[] {  }, null );
                // The request function returns object, so this cast restores the declared Task
                // type. If the interface method's return type ever differed from this cast, the
                // call would throw InvalidCastException here, synchronously, rather than when the
                // caller awaits.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.ReportService.DatabaseQueryDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task DeleteUserQuery(long id)
            {
                // The long id is boxed into the array. Refit binds arguments by position, so the
                // order of this array must follow the parameter order of the interface method.
                var arguments = new object[] { id };
                // typeof(long) has to equal the declared parameter type exactly; describing the id
                // as int, for example, would not match DeleteUserQuery(long), and no request
                // function could be found.
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteUserQuery", new global::System.Type[] { typeof(long) }, null );
                // A plain Task carries no result, so its completion is the only signal the caller
                // gets that the request finished.
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<long> CreateUserQuery(global::ZalmeMex.ServiceInterfaces.ReportService.DatabaseQueryDto dto)
            {
                // The dto reference goes into the array as it is, with no copy and no null check;
                // how a null dto is handled is left to Refit.
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateUserQuery", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ReportService.DatabaseQueryDto) }, null );
                // The response is turned into a long by Refit's deserialization; nothing here
                // parses or checks the value.
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.ReportService.DatabaseQueryDto>> PredefinedQueries()
            {
                var arguments = new object[] {  };
                // PredefinedQueries has the same signature and return type as UserQueries, so the
                // name string is all that separates them; a misspelt name would build another
                // method's request or none at all.
                var func = requestBuilder.BuildRestResultFuncForMethod("PredefinedQueries", new global::System.Type[] {  }, null );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.ReportService.DatabaseQueryDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task SynchronizePredefinedQueries(string language)
            {
                // The language string is forwarded unchanged, null or empty included.
                var arguments = new object[] { language };
                var func = requestBuilder.BuildRestResultFuncForMethod("SynchronizePredefinedQueries", new global::System.Type[] { typeof(string) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<string> Execute(string queryString)
            {
                // The query text is passed through exactly as given; this method neither escapes
                // nor inspects it.
                var arguments = new object[] { queryString };
                var func = requestBuilder.BuildRestResultFuncForMethod("Execute", new global::System.Type[] { typeof(string) }, null );
                // The result stays a raw string; any interpretation of what the server sent back
                // is up to the caller.
                return (global::System.Threading.Tasks.Task<string>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.ReportService.DatabaseQueryDto>> global::ZalmeMex.Api.Client.Interfaces.ISqlClient.UserQueries()
            {
                // Calls made through an ISqlClient reference land in this explicit implementation
                // rather than in the public UserQueries. Both bodies must be kept in step, because
                // changing only one would make behaviour depend on the static type the caller
                // holds.
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("UserQueries", new global::System.Type[] {  }, null );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.ReportService.DatabaseQueryDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ISqlClient.DeleteUserQuery(long id)
            {
                // Same packing as the public DeleteUserQuery: id is boxed into a one-element array
                // matched by typeof(long).
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteUserQuery", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.ISqlClient.CreateUserQuery(global::ZalmeMex.ServiceInterfaces.ReportService.DatabaseQueryDto dto)
            {
                // Mirrors the public CreateUserQuery; the parameter type passed to the lookup must
                // stay the ReportService DatabaseQueryDto.
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateUserQuery", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.ReportService.DatabaseQueryDto) }, null );
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.ReportService.DatabaseQueryDto>> global::ZalmeMex.Api.Client.Interfaces.ISqlClient.PredefinedQueries()
            {
                // Interface callers asking for predefined queries arrive here; the lookup key is
                // the name plus an empty type array.
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("PredefinedQueries", new global::System.Type[] {  }, null );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.ReportService.DatabaseQueryDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ISqlClient.SynchronizePredefinedQueries(string language)
            {
                // Explicit counterpart of SynchronizePredefinedQueries, forwarding the language
                // string untouched.
                var arguments = new object[] { language };
                var func = requestBuilder.BuildRestResultFuncForMethod("SynchronizePredefinedQueries", new global::System.Type[] { typeof(string) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<string> global::ZalmeMex.Api.Client.Interfaces.ISqlClient.Execute(string queryString)
            {
                // Explicit counterpart of Execute; the query string and the string result pass
                // through unchanged.
                var arguments = new object[] { queryString };
                var func = requestBuilder.BuildRestResultFuncForMethod("Execute", new global::System.Type[] { typeof(string) }, null );
                return (global::System.Threading.Tasks.Task<string>)func(Client, arguments);
            }
        }

        /// <summary>
        /// These attributes keep the class out of coverage reports, out of debugger stepping and
        /// out of editor completion lists. Because the class is private, code outside Generated can
        /// reach it only through IStockTakingClient.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ZalmeMexApiClientInterfacesIStockTakingClient : global::ZalmeMex.Api.Client.Interfaces.IStockTakingClient
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Every method of this class uses this one request builder, and readonly keeps it
            /// fixed after construction.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;
            
            /// <summary>
            /// Neither argument is checked; a null requestBuilder fails with NullReferenceException
            /// on the first method call, not here.
            /// </summary>
            public ZalmeMexApiClientInterfacesIStockTakingClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Client has only a getter, so it is set once here and every request from this
                // instance goes through the same HttpClient.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentDto>> List(global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentFilterDto filter)
            {
                // The whole filter object is handed over; which of its values end up in the URL or
                // the body is decided by Refit, not here.
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentFilterDto) }, null );
                // The cast names the full generic type ListDto of StockTakingDocumentDto, which
                // must match the interface's declared return type.
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentDto> Get(long id)
            {
                // Get, Close, Delete, Positions, Criteria, CreateEmptyBasedOn and DeletePosition
                // all take a single long, so in this class the name string is what chooses the
                // endpoint.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task ImportPositions(long id, global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.StockTakingService.ImportStockTakingDocumentPositionDto> positions)
            {
                // Two arguments in parameter order: ImportPositions(7, list) yields the array {
                // 7L, list }, and the type array below lists long and then the list type in that
                // same order.
                var arguments = new object[] { id, positions };
                // The concrete List type is required in the lookup, not IList or IEnumerable,
                // because it is compared against the declared parameter type.
                var func = requestBuilder.BuildRestResultFuncForMethod("ImportPositions", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.StockTakingService.ImportStockTakingDocumentPositionDto>) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<long> Open(global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingParametersDto parameters)
            {
                // The parameters object is forwarded whole; the long in the returned task comes
                // back from the server's response.
                var arguments = new object[] { parameters };
                var func = requestBuilder.BuildRestResultFuncForMethod("Open", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingParametersDto) }, null );
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Book(long id, bool createInternalIncomeInternalOutcome)
            {
                // Book(42, true) packs { 42L, true }, boxing both values; swapping them would
                // break the positional binding.
                var arguments = new object[] { id, createInternalIncomeInternalOutcome };
                // The type array { long, bool } must follow the declared parameter order of Book.
                var func = requestBuilder.BuildRestResultFuncForMethod("Book", new global::System.Type[] { typeof(long), typeof(bool) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Close(long id)
            {
                // Close shares its exact signature with Delete and DeletePosition, so swapping
                // their name strings would silently send a different request.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Close", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Delete(long id)
            {
                // Only the name string "Delete" separates this request from Close; the argument
                // packing is identical.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task UpdatePosition(long id, global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentPositionDto position)
            {
                // UpdatePosition and AddPosition have identical parameter lists { long,
                // StockTakingDocumentPositionDto }, so only the name picks between them.
                var arguments = new object[] { id, position };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdatePosition", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentPositionDto) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task AddPosition(long id, global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentPositionDto position)
            {
                // For AddPosition(5, pos) the array is { 5L, pos }, in the same order as the type
                // array below.
                var arguments = new object[] { id, position };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddPosition", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentPositionDto) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentPositionDto>> Positions(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Positions", new global::System.Type[] { typeof(long) }, null );
                // The result is typed as IList of positions; the cast must match that exactly, not
                // ICollection or List.
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentPositionDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingOpeningCriteriaDto> Criteria(long id)
            {
                // Criteria returns the opening criteria object for the given id, deserialized by
                // Refit.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Criteria", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingOpeningCriteriaDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<long> CreateEmptyBasedOn(long id)
            {
                // The returned long comes from the server's response; no value is produced
                // locally.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateEmptyBasedOn", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task DeletePosition(long id)
            {
                // DeletePosition receives a single id; the method name alone tells it apart from
                // Delete.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeletePosition", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentDto>> global::ZalmeMex.Api.Client.Interfaces.IStockTakingClient.List(global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentFilterDto filter)
            {
                // Interface callers of List land here; the body must stay identical to the public
                // List above.
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentFilterDto) }, null );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.ListDto<global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentDto> global::ZalmeMex.Api.Client.Interfaces.IStockTakingClient.Get(long id)
            {
                // Explicit Get with the same single-long lookup as the public method.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IStockTakingClient.ImportPositions(long id, global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.StockTakingService.ImportStockTakingDocumentPositionDto> positions)
            {
                // Same two-element packing as the public ImportPositions, with the concrete List
                // type in the lookup.
                var arguments = new object[] { id, positions };
                var func = requestBuilder.BuildRestResultFuncForMethod("ImportPositions", new global::System.Type[] { typeof(long), typeof(global::System.Collections.Generic.List<global::ZalmeMex.ServiceInterfaces.StockTakingService.ImportStockTakingDocumentPositionDto>) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IStockTakingClient.Open(global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingParametersDto parameters)
            {
                // Explicit Open; forwards the parameters object and casts to Task of long.
                var arguments = new object[] { parameters };
                var func = requestBuilder.BuildRestResultFuncForMethod("Open", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingParametersDto) }, null );
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IStockTakingClient.Book(long id, bool createInternalIncomeInternalOutcome)
            {
                // Keeps the { id, flag } order used by the public Book so that both entry points
                // bind the same way.
                var arguments = new object[] { id, createInternalIncomeInternalOutcome };
                var func = requestBuilder.BuildRestResultFuncForMethod("Book", new global::System.Type[] { typeof(long), typeof(bool) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IStockTakingClient.Close(long id)
            {
                // Explicit Close; only the name string differs from the Delete body below.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Close", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IStockTakingClient.Delete(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IStockTakingClient.UpdatePosition(long id, global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentPositionDto position)
            {
                // Explicit UpdatePosition; packing and types match the public version.
                var arguments = new object[] { id, position };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdatePosition", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentPositionDto) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IStockTakingClient.AddPosition(long id, global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentPositionDto position)
            {
                // Explicit AddPosition, identical in shape to UpdatePosition apart from the name.
                var arguments = new object[] { id, position };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddPosition", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentPositionDto) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentPositionDto>> global::ZalmeMex.Api.Client.Interfaces.IStockTakingClient.Positions(long id)
            {
                // Explicit Positions; the IList cast must stay in step with the public method.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Positions", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.IList<global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentPositionDto>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingOpeningCriteriaDto> global::ZalmeMex.Api.Client.Interfaces.IStockTakingClient.Criteria(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Criteria", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingOpeningCriteriaDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IStockTakingClient.CreateEmptyBasedOn(long id)
            {
                // Explicit CreateEmptyBasedOn returning the server-supplied long.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateEmptyBasedOn", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IStockTakingClient.DeletePosition(long id)
            {
                // Explicit DeletePosition, keyed by name plus typeof(long).
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeletePosition", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::ZalmeMex.Api.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private partial class ZalmeMexApiClientInterfacesISupplierClient : global::ZalmeMex.Api.Client.Interfaces.ISupplierClient
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Request builder fixed at construction and shared by all supplier methods.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;
            
            /// <summary>
            /// Stores both arguments without checks, like the stock-taking constructor; a null
            /// builder only shows up on the first call.
            /// </summary>
            public ZalmeMexApiClientInterfacesISupplierClient(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Set once here, so every supplier request from this instance uses this
                // HttpClient.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<long> Create(global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto dto)
            {
                // Create packs the SupplierDto alone; the returned long comes from the response.
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto) }, null );
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<long> Import(global::ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto dto)
            {
                // Import takes a DTO from the RecipientService namespace, and the lookup below
                // must name that exact type.
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Import", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto) }, null );
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task SynchronizeFromRecipients()
            {
                // No arguments: the array is empty and the type array below is empty too.
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("SynchronizeFromRecipients", new global::System.Type[] {  }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto dto)
            {
                // Update(3, dto) packs { 3L, dto }; the type array must list long and then
                // SupplierDto in that order.
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierListDto> List(global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierFilterDto filterDto)
            {
                // List and ListPost share the same parameter and return types, so the name string
                // alone decides which request is built.
                var arguments = new object[] { filterDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierFilterDto) }, null );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierListDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto> Get(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task Delete(long id)
            {
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierListDto> ListPost(global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierFilterDto filter)
            {
                // ListPost takes the same SupplierFilterDto as List; only the name "ListPost"
                // selects it.
                var arguments = new object[] { filter };
                var func = requestBuilder.BuildRestResultFuncForMethod("ListPost", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierFilterDto) }, null );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierListDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto> GetFromGus(string taxNumber)
            {
                // The taxNumber string is forwarded unchanged; no format check happens here.
                var arguments = new object[] { taxNumber };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetFromGus", new global::System.Type[] { typeof(string) }, null );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.ISupplierClient.Create(global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto dto)
            {
                // Calls through an ISupplierClient reference reach this body; it must stay
                // identical to the public Create.
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto) }, null );
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.ISupplierClient.Import(global::ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto dto)
            {
                // Explicit Import; the RecipientService DTO type in the lookup must match the
                // public method.
                var arguments = new object[] { dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Import", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.RecipientService.ImportSupplierRecipientDto) }, null );
                return (global::System.Threading.Tasks.Task<long>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ISupplierClient.SynchronizeFromRecipients()
            {
                // Explicit SynchronizeFromRecipients, with empty argument and type arrays.
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("SynchronizeFromRecipients", new global::System.Type[] {  }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.ISupplierClient.Update(long id, global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto dto)
            {
                // Keeps the { id, dto } order of the public Update.
                var arguments = new object[] { id, dto };
                var func = requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto) }, null );
                return (global::System.Threading.Tasks.Task)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierListDto> global::ZalmeMex.Api.Client.Interfaces.ISupplierClient.List(global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierFilterDto filterDto)
            {
                // Explicit List; here the parameter is still named filterDto, though only its type
                // takes part in the lookup.
                var arguments = new object[] { filterDto };
                var func = requestBuilder.BuildRestResultFuncForMethod("List", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierFilterDto) }, null );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierListDto>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto> global::ZalmeMex.Api.Client.Interfaces.ISupplierClient.Get(long id)
            {
                // Explicit Get for suppliers, keyed by name plus typeof(long).
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("Get", new global::System.Type[] { typeof(long) }, null );
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto>)func(Client, arguments);
            }
        }
    }
}
