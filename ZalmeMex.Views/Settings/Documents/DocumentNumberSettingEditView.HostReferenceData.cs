/*
 * Loads the lookup data that the document number setting editor needs before it is shown. It
 * fetches external warehouses, currencies, document numbers, warehouses, price groups and mail
 * templates from the host's API client, and hands each result to the host's shared reference
 * information. It then fetches report templates for a fixed set of document report types and binds
 * them to the editor's incoming-document reports binding source. Each request is awaited in turn,
 * so the loads run one after another.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Settings.Documents
{
    public partial class DocumentNumberSettingEditView : BaseEditView<DocumentNumberSettingDto>
    {
        /// <summary>
        /// If any awaited call throws, the exception leaves this method, and the loads after it,
        /// including the binding source assignment, do not run.
        /// </summary>
        protected override async Task FillReferenceInformationAsync()
        { 
            // Lists 26 document report types, grouped as customer, vendor, external warehouse,
            // internal transfer, branch order, and conversion, dismantling and assembly documents.
            var reportTemplates = new List<ReportDataType>
            {
                ReportDataType.CustomerShippingDocument,
                ReportDataType.CustomerWaybillDocument,
                ReportDataType.CustomerDispatchDocument,
                ReportDataType.CustomerReturnDocument,
                ReportDataType.CustomerSalesDocument,

                ReportDataType.VendorReceiptDocument,
                ReportDataType.VendorWaybillDocument,
                ReportDataType.VendorConsignmentDocument,
                ReportDataType.VendorReturnDocument,
                ReportDataType.VendorSalesDocument,

                ReportDataType.ExternalWarehouseReceiptDocument,
                ReportDataType.ExternalWarehouseDispatchDocument,

                ReportDataType.InternalTransferDocument,
                ReportDataType.InternalTransferDetailDocument,
                ReportDataType.InternalTransferReceiveDetailDocument,
                ReportDataType.InternalTransferWaybillDocument,
                ReportDataType.InternalTransferSalesDocument,

                ReportDataType.BranchOrderDispatchDocument,
                ReportDataType.BranchOrderReceiptDocument,
                ReportDataType.BranchOrderReturnDocument,
                ReportDataType.BranchOrderSalesDocument,

                ReportDataType.ConversionDispatchDocument,
                ReportDataType.ConversionReceiptDocument,
                ReportDataType.DismantelDispatchDocument,
                ReportDataType.DismantlingOutputsDocument,
                ReportDataType.AssemblyConsumedDocument,
            };
            // Each result is added to the host's reference information before the next request
            // starts, because every call is awaited inline.
            Host.ReferenceInformation.AddOrUpdateReferenceData(await Host.ApiClient.TopologyService.GetExternalWarehousesAsync());
            Host.ReferenceInformation.AddOrUpdateReferenceData(await Host.ApiClient.InvoiceService.GetCurrencyAsync());
            Host.ReferenceInformation.AddOrUpdateReferenceData(await Host.ApiClient.SequenceService.GetDocumentNumbersAsync());
            Host.ReferenceInformation.AddOrUpdateReferenceData(await Host.ApiClient.TopologyService.GetWarehousesAsync());
            Host.ReferenceInformation.AddOrUpdateReferenceData(await Host.ApiClient.MaterialService.GetPriceGroupsAsync());
            Host.ReferenceInformation.AddOrUpdateReferenceData(await Host.ApiClient.MailService.GetMailTemplatesAsync());
            // Runs last, once the reference data above has been stored, and binds the templates
            // returned for the report types listed above.
            incomingDocumentReportsBidningSource.DataSource = await Host.ApiClient.ReportService.GetReportTemplatesAsync(reportTemplates,
                true);
        }
    }
}
