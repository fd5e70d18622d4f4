/*
 * Checks the result lines of one probe run over the settings, user, start-up and helper dialog
 * views, with one theory case per view name. All cases share the Lines task, so the probe named
 * "SettingsAndDialogViews" runs once for the class. Each case looks up only its own view's line
 * and requires it to begin with "ok", the view name and a space.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xunit;

namespace ZalmeMex.Tests.Desktop
{
    /// <summary>
    /// The settings, user, start-up and helper dialog views: each view opened under Mono as its
    /// caller opens it, with a DTO from the running API or the caller's own, one field filled, and what the
    /// caller reads back is the value filled (tests/Desktop.Harness/SettingsAndDialogViews.cs, one run for the class).
    /// </summary>
    public class SettingsAndDialogViewTests
    {
        /// <summary>
        /// Lazy in its default thread-safe mode creates the task once, so theory cases awaiting it
        /// in any order reuse a single probe run. If that run fails, every case awaiting it fails
        /// with the same exception.
        /// </summary>
        private static readonly Lazy<Task<Dictionary<string, string>>> Lines = new Lazy<Task<Dictionary<string, string>>>(() => DesktopClientTests.ProbeViews("SettingsAndDialogViews"));

        /// <summary>
        /// Each name here must be a key in the probe's result. A name the probe does not report is
        /// not skipped; it fails at the TryGetValue check.
        /// </summary>
        public static TheoryData<string> Views => new TheoryData<string>
        {
            "SiteEditView", "WorkerConfigEditView", "CustomLineFunctionEditView", "CustomLineFunctionTreeEditView", "ExportOptionsEditView",
            "AllegroConfigListEditView", "BaselinkerConfigListEditView", "MagentoConfigListEditView", "MagentoV1ConfigListEditView", "PrestashopConfigListEditView", "ShoperConfigListEditView", "ShoploConfigListEditView",
            "CorrectionDocumentFilterEditView", "CourierDocumentFilterEditView", "CourierPackageFilterEditView", "DeliveryDocumentFilterEditView", "DeliveryDocumentPositionFilterEditView", "DeliveryPositionItemFilterEditView", "EcommerceCourierFilterEditView", "EventOccurrenceFilterEditView", "InvoiceFilterEditView", "InvoiceHistoryFilterEditView", "MaterialFilterEditView", "ProductionPositionMobileFilterEditView", "PurchaseDocumentFilterEditView", "RecipientFilterEditView", "RegionFilterEditView", "ServiceItemFilterEditView",
            "LogisticUnitFilterEditView", "MovementDocumentFilterEditView", "ProductionDocumentFilterEditView", "ShippingDocumentFilterEditView", "ShippingDocumentPositionFilterEditView", "ShippingPositionItemFilterEditView", "AnalysisFilterEditView",
            "SingleParamDialogView", "SearchEditView", "ChooseWhenNoWarehouseDialogView", "SupplierListDialogView", "LicenceExceedingForm", "ExceptionDialogView",
            "CourierSettingsEditView", "DhlConfigEditView", "GeisConfigEditView", "GelConfigEditView", "InPostConfigEditView", "PolishPostConfigEditView", "SuusConfigEditView", "TorritorConfigEditView",
            "InitialSettingWizard", "ChoosePlaceStrategyView", "WarehouseWizardView", "SupplierWizardView", "RecipientWizardView", "MaterialWizardView", "MaterialSideProductEditView", "SelectWarehousesDialogView",
            "SetupForm", "ApplicationUpdateDialogView", "WaitForm",
        };

        [Theory]
        [MemberData(nameof(Views))]
        public async Task The_view_opens_as_its_caller_opens_it_and_gives_back_the_value_filled(string view)
        {
            var lines = await Lines.Value;

            Assert.True(lines.TryGetValue(view, out var line), view + " was not probed");
            // The space after the name stops a line such as "ok SetupFormX" from passing for
            // SetupForm. The whole line is the failure message, so the probe's own text shows when
            // the check fails.
            Assert.True(line.StartsWith($"ok {view} "), line);
        }
    }
}
