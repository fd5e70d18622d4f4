using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Tests.Catalogs;
using ZalmeMex.Tests.Integration;

namespace ZalmeMex.Tests.Desktop
{
    /// <summary>
    /// The catalog, topology and analysis views: each view opened under Mono as its caller opens
    /// it, with a record from the running API or the caller's own, one field filled, and what the caller
    /// reads back is the value filled (tests/Desktop.Harness/CatalogViews.cs, one run for the class). The
    /// import dialogs ask for a file in a file dialog: they are shown as their callers show them, and closed.
    /// </summary>
    public class CatalogViewTests
    {
        private static readonly Lazy<Task<Dictionary<string, string>>> Lines = new Lazy<Task<Dictionary<string, string>>>(async () =>
        {
            // What the desktop client cannot make itself: a price group and an outbound-order analysis
            // (started by an external system).
            var currency = await (await Catalog.Client<ICurrencyClient>()).GetDefault();
            var taxRate = await (await Catalog.Client<ITaxRateClient>()).GetDefault();
            await (await Catalog.Client<ICatalogRoutesClient>()).CreatePriceGroup(new PriceGroupDto { Reference = "VIEWSC-PG", Name = "Views C", DefaultCurrency = currency, DefaultTaxRate = taxRate });
            using (var http = await IntegrationData.ExternalSystemAsync(await ApiServer.Shared))
                await IntegrationData.CreatedIdAsync(await http.PostAsync("analysis/outcome-order?friendlyName=VIEWSC-OO", new StringContent("{\"ShippingDocuments\":[]}", Encoding.UTF8, "application/json")));
            return await DesktopClientTests.ProbeViews("CatalogViews");
        });

        public static TheoryData<string> Views => new TheoryData<string>
        {
            "AbcAnalysisParameterEditView",
            "AnalysisFilterEditView",
            "ChooseAnalysisDialogView",
            "ShippingAnalysisParameterEditView",
            "MaterialShippingAnalysisEditView",
            "OutcomeOrderAnalysisParametersEditView",
            "ChooseMaterialReferenceDialogView",
            "MaterialTradeInfoEditView",
            "AttachmentsEditView",
            "MaterialRecipeVersionEditView",
            "MeasurementUnitEditView",
            "MaterialListDialogView",
            "ServiceItemEditView",
            "ServiceItemTransactionsDialogView",
            "ProjectEditView",
            "ResourceEditView",
            "AddressEditView",
            "CompanyDetailEditView",
            "RecipientNotificationSettingEditView",
            "RewritePricesEditView",
            "ShippingPositionsDialogView",
            "WarehouseEditView",
            "SectorPropertiesEditView",
            "PlaceEditView",
            "PlacePropertiesEditView",
            "PlacesDetailsDialogView",
            "SelectPlaceOnVisualizationDialogView",
            "WarehouseTabView",
            "ImportMaterialDialogView",
            "ImportMaterialUpdateDialogView",
            "ImportMaterialOptimalMinDialogView",
            "ImportMaterialRecipeDialogView",
            "ImportMaterialReferencesDialogView",
            "ImportMaterialSupplierReferencesDialogView",
            "ImportMaterialSupplierPricesDialogView",
            "ImportMaterialRecipientReferencesDialogView",
            "ImportMaterialSizeDialogView",
            "ImportMaterialPriceGroupDialogView",
            "ImportMaterialWorkCellsDialogView",
            "ImportMaterialSideProductsDialogView",
            "ImportShoperMaterialsWizard",
            "ImportRecipientShippingAddressesDialogView",
            "ImportPlacesDialogView",
        };

        [Theory]
        [MemberData(nameof(Views))]
        public async Task The_view_opens_as_its_caller_opens_it_and_gives_back_the_value_filled(string view)
        {
            var lines = await Lines.Value;

            Assert.True(lines.TryGetValue(view, out var line), view + " was not probed");
            Assert.True(line.StartsWith($"ok {view} "), line);
        }
    }
}
