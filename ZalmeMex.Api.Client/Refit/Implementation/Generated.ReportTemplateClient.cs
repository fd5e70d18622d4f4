/*
 * Implements IReportTemplateClient by handing each call to Refit. Each method packs its arguments
 * into an object array in parameter order. It then asks requestBuilder for the request function
 * that matches the method name and parameter types, and invokes that function with the shared
 * Client. The function builds the HTTP request from the interface attributes, sends it and returns
 * a task, which is cast to the declared return type. Each operation appears twice, once as a
 * public method and once as an explicit interface implementation with the same body; calls made
 * through IReportTemplateClient reach the explicit one, so a change to either must be mirrored in
 * the other.
 */
namespace Refit.Implementation
{
    /// <inheritdoc />
    partial class Generated
    {
        private partial class ZalmeMexApiClientInterfacesIReportTemplateClient : global::ZalmeMex.Api.Client.Interfaces.IReportTemplateClient
        {
            /// <summary>
            /// Sends POST /reporttemplate with filter as the body and resolves to the returned
            /// template collection; the name and Type array here must match the interface method
            /// exactly, or requestBuilder cannot find it.
            /// </summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto>> GetReportTemplates(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateFilterDto filter)
            {
                // The builder reads these slots by position, so the array must follow the
                // parameter order of the interface method.
                var arguments = new object[] { filter };
                // The function returns the task typed as object; casting it to any Task type other
                // than the interface's return type would throw InvalidCastException.
                return (global::System.Threading.Tasks.Task<System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto>>)requestBuilder.BuildRestResultFuncForMethod("GetReportTemplates", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateFilterDto) })(Client, arguments);
            }

            /// <summary>
            /// Update(42, dto) becomes PUT /reporttemplate/42 with dto as the body; the task
            /// carries no value and completes once the response is handled.
            /// </summary>
            public System.Threading.Tasks.Task Update(long id, global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto dto)
            {
                // id comes first so it lines up with typeof(long) and fills the {id} placeholder,
                // while dto fills the body.
                var arguments = new object[] { id, dto };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto) })(Client, arguments);
            }

            /// <summary>
            /// Posts dto to /reporttemplate/new and resolves to the long read from the response.
            /// </summary>
            public System.Threading.Tasks.Task<long> Create(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto dto)
            {
                var arguments = new object[] { dto };
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto) })(Client, arguments);
            }

            /// <summary>
            /// Delete(5) becomes DELETE /reporttemplate/5; the long is boxed in the array and
            /// formatted into the path.
            /// </summary>
            public System.Threading.Tasks.Task Delete(long id)
            {
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) })(Client, arguments);
            }

            /// <summary>
            /// PrepareGenerateReport(7, {1, 2}, 3) becomes POST
            /// /reporttemplate/7/generate?copiesCount=3 with body [1,2]: templateId fills the
            /// route, itemIdList is the body, and copiesCount, which matches no placeholder, goes
            /// to the query string.
            /// </summary>
            public System.Threading.Tasks.Task<byte[]> PrepareGenerateReport(long templateId, System.Collections.Generic.ICollection<long> itemIdList, int copiesCount)
            {
                var arguments = new object[] { templateId, itemIdList, copiesCount };
                return (global::System.Threading.Tasks.Task<byte[]>)requestBuilder.BuildRestResultFuncForMethod("PrepareGenerateReport", new global::System.Type[] { typeof(long), typeof(System.Collections.Generic.ICollection<long>), typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// The languages collection is sent as the body of POST /reporttemplate/synchronize,
            /// and nothing is returned.
            /// </summary>
            public System.Threading.Tasks.Task Synchronize(System.Collections.Generic.ICollection<global::ZalmeMex.Common.Enums.Language> languages)
            {
                var arguments = new object[] { languages };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Synchronize", new global::System.Type[] { typeof(System.Collections.Generic.ICollection<global::ZalmeMex.Common.Enums.Language>) })(Client, arguments);
            }

            /// <summary>
            /// Default(9, true) becomes POST /reporttemplate/9/default with the bare value true as
            /// the body.
            /// </summary>
            public System.Threading.Tasks.Task Default(long id, bool def)
            {
                var arguments = new object[] { id, def };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Default", new global::System.Type[] { typeof(long), typeof(bool) })(Client, arguments);
            }

            /// <summary>
            /// Uses the same filter body as GetReportTemplates, but posts it to
            /// /reporttemplate/getdefault and decodes the response as a single template.
            /// </summary>
            public System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto> GetDefault(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateFilterDto filter)
            {
                var arguments = new object[] { filter };
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto>)requestBuilder.BuildRestResultFuncForMethod("GetDefault", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateFilterDto) })(Client, arguments);
            }

            /// <summary>
            /// Sample(dto, 4) becomes POST /reporttemplate/sample?items=4 with dto as the body,
            /// because the interface aliases itemsCount to items; the response resolves to a byte
            /// array.
            /// </summary>
            public System.Threading.Tasks.Task<byte[]> Sample(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto reportTemplateDto, int itemsCount)
            {
                var arguments = new object[] { reportTemplateDto, itemsCount };
                return (global::System.Threading.Tasks.Task<byte[]>)requestBuilder.BuildRestResultFuncForMethod("Sample", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto), typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// PrepareGenerateJson(7, json, 2) becomes POST
            /// /reporttemplate/7/generateJson?copiesCount=2 with json as the body.
            /// </summary>
            public System.Threading.Tasks.Task<byte[]> PrepareGenerateJson(long templateId, string json, int copiesCount)
            {
                var arguments = new object[] { templateId, json, copiesCount };
                return (global::System.Threading.Tasks.Task<byte[]>)requestBuilder.BuildRestResultFuncForMethod("PrepareGenerateJson", new global::System.Type[] { typeof(long), typeof(string), typeof(int) })(Client, arguments);
            }

            /// <summary>
            /// Each operation is implemented again from here, explicitly for IReportTemplateClient;
            /// a caller holding the interface runs these bodies rather than the public ones above,
            /// so both copies must stay identical.
            /// </summary>
            global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto>> global::ZalmeMex.Api.Client.Interfaces.IReportTemplateClient.GetReportTemplates(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateFilterDto filter)
            {
                var arguments = new object[] { filter };
                return (global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto>>)requestBuilder.BuildRestResultFuncForMethod("GetReportTemplates", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateFilterDto) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IReportTemplateClient.Update(long id, global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto dto)
            {
                var arguments = new object[] { id, dto };
                // Builds the same request as the public Update; typeof(long) must stay first to
                // mirror the parameter list.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Update", new global::System.Type[] { typeof(long), typeof(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<long> global::ZalmeMex.Api.Client.Interfaces.IReportTemplateClient.Create(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto dto)
            {
                var arguments = new object[] { dto };
                return (global::System.Threading.Tasks.Task<long>)requestBuilder.BuildRestResultFuncForMethod("Create", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IReportTemplateClient.Delete(long id)
            {
                var arguments = new object[] { id };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Delete", new global::System.Type[] { typeof(long) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<byte[]> global::ZalmeMex.Api.Client.Interfaces.IReportTemplateClient.PrepareGenerateReport(long templateId, System.Collections.Generic.ICollection<long> itemIdList, int copiesCount)
            {
                var arguments = new object[] { templateId, itemIdList, copiesCount };
                // The Type array lists the declared ICollection<long> rather than the runtime type
                // of itemIdList, because the lookup matches the interface signature and not the
                // object passed in.
                return (global::System.Threading.Tasks.Task<byte[]>)requestBuilder.BuildRestResultFuncForMethod("PrepareGenerateReport", new global::System.Type[] { typeof(long), typeof(System.Collections.Generic.ICollection<long>), typeof(int) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IReportTemplateClient.Synchronize(System.Collections.Generic.ICollection<global::ZalmeMex.Common.Enums.Language> languages)
            {
                var arguments = new object[] { languages };
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Synchronize", new global::System.Type[] { typeof(System.Collections.Generic.ICollection<global::ZalmeMex.Common.Enums.Language>) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task global::ZalmeMex.Api.Client.Interfaces.IReportTemplateClient.Default(long id, bool def)
            {
                var arguments = new object[] { id, def };
                // The bool is boxed into the array and becomes the body, so def=false sends false
                // rather than leaving the body out.
                return (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("Default", new global::System.Type[] { typeof(long), typeof(bool) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto> global::ZalmeMex.Api.Client.Interfaces.IReportTemplateClient.GetDefault(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateFilterDto filter)
            {
                var arguments = new object[] { filter };
                return (global::System.Threading.Tasks.Task<global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto>)requestBuilder.BuildRestResultFuncForMethod("GetDefault", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateFilterDto) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<byte[]> global::ZalmeMex.Api.Client.Interfaces.IReportTemplateClient.Sample(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto reportTemplateDto, int itemsCount)
            {
                var arguments = new object[] { reportTemplateDto, itemsCount };
                // itemsCount is listed as typeof(int) here, while the query key actually sent is
                // items, taken from the interface's alias.
                return (global::System.Threading.Tasks.Task<byte[]>)requestBuilder.BuildRestResultFuncForMethod("Sample", new global::System.Type[] { typeof(global::ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto), typeof(int) })(Client, arguments);
            }

            global::System.Threading.Tasks.Task<byte[]> global::ZalmeMex.Api.Client.Interfaces.IReportTemplateClient.PrepareGenerateJson(long templateId, string json, int copiesCount)
            {
                var arguments = new object[] { templateId, json, copiesCount };
                // typeof(string) matches the json parameter, and copiesCount still lands in the
                // query string.
                return (global::System.Threading.Tasks.Task<byte[]>)requestBuilder.BuildRestResultFuncForMethod("PrepareGenerateJson", new global::System.Type[] { typeof(long), typeof(string), typeof(int) })(Client, arguments);
            }
        }
    }
}
