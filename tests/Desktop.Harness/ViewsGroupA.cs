// The views of group A (settings, users, start-up, helper dialogs) for tests/ZalmeMex.Tests/Desktop/ViewGroupATests.cs:
// signs in, then probes each view as its caller opens it (ViewProbe), one line per view.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.EventService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.PurchaseService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Correction;
using ZalmeMex.Views.Courier;
using ZalmeMex.Views.Delivery;
using ZalmeMex.Views.Ecommerce;
using ZalmeMex.Views.Invoice;
using ZalmeMex.Views.Movement;
using ZalmeMex.Views.Panel;
using ZalmeMex.Views.Production;
using ZalmeMex.Views.Purchase;
using ZalmeMex.Views.Recipient;
using ZalmeMex.Views.Regions;
using ZalmeMex.Views.Reports.Events;
using ZalmeMex.Views.ServiceItems;
using ZalmeMex.Views.Settings;
using ZalmeMex.Views.Shared;
using ZalmeMex.Views.Shipping;
using ZalmeMex.Views.Supplier;
using ZalmeMex.Views.Users.ListLayout;

namespace Desktop.Harness
{
    public static class ViewsGroupA
    {
        public static string Run(string[] args)
        {
            Program.SignIn();
            return ViewProbe.Run(Probes().Where(p => args.Length == 0 || args.Contains(p.View)));
        }

        private static IEnumerable<ViewProbe> Probes()
        {
            // SettingsGhostView.EditSiteCommand: the first site, edited; the server keeps what is saved.
            yield return ViewProbe.Edit(typeof(SiteEditView), FirstSite, "Phone", "+48 22 000 00 28",
                async site => (await ClientProvider.Provide<ISiteClient>().List()).First(s => s.Id == site.Id).Phone, host => host.EditingMode = true);
            // SettingsGhostView.TaskSchedulerCommand: the worker settings read from the server, saved back.
            yield return ViewProbe.Edit(typeof(WorkerConfigEditView), () => ClientProvider.Provide<IWorkerClient>().Get(), "ServiceHostName", "worker-a",
                async _ => (await ClientProvider.Provide<IWorkerClient>().Get()).ServiceHostName);
            // CustomLineFunctionTreeEditView (add): a new line of the tree for the list's DTO type.
            yield return ViewProbe.Edit(typeof(CustomLineFunctionEditView), () => Task.FromResult(new CustomLineFunctionDto { Guid = Guid.NewGuid() }), "Name", "Linia A",
                setup: host => ((CustomLineFunctionEditView)host.EditView).DtoType = typeof(SupplierDto));

            // GridViewHelper.Export: the options of an export to a spreadsheet; the caller reads the file name.
            var export = ViewProbe.Edit<EmptyEntityDto>(typeof(ExportOptionsEditView), () => Task.FromResult<EmptyEntityDto>(null), "buttonEditFileName", "/tmp/export-a.xlsx",
                setup: host => ((ExportOptionsEditView)host.EditView).FileType = ZalmeMex.Views.Helpers.GridViewExportFileType.Xlsx);
            export.Read = form => Task.FromResult<object>(((ExportOptionsEditView)((EditViewHost<EmptyEntityDto>)form).EditView).FileName);
            yield return export;

            // SettingsGhostView, e-commerce commands: the shop connections; one is added, named and saved to the server.
            yield return ConfigList(typeof(AllegroConfigListEditView), "Allegro A", c => c.AllegroConfigs());
            yield return ConfigList(typeof(BaselinkerConfigListEditView), "Baselinker A", c => c.BaselinkerConfigs());
            yield return ConfigList(typeof(MagentoConfigListEditView), "Magento A", c => c.MagentoV2Configs());
            yield return ConfigList(typeof(MagentoV1ConfigListEditView), "Magento1 A", c => c.MagentoV1Configs());
            yield return ConfigList(typeof(PrestashopConfigListEditView), "Presta A", c => c.PrestaShopConfigs());
            yield return ConfigList(typeof(ShoperConfigListEditView), "Shoper A", c => c.ShoperConfigs());
            yield return ConfigList(typeof(ShoploConfigListEditView), "Shoplo A", c => c.ShoploConfigs());

            // FilterHelper.ShowFilterDialog: the list's live filter.
            yield return Filter<CorrectionDocumentFilterDto>(typeof(CorrectionDocumentFilterEditView));
            yield return Filter<CourierDocumentFilterDto>(typeof(CourierDocumentFilterEditView));
            yield return Filter<CourierPackageFilterDto>(typeof(CourierPackageFilterEditView));
            yield return Filter<DeliveryDocumentFilterDto>(typeof(DeliveryDocumentFilterEditView));
            yield return Filter<DeliveryDocumentPositionFilterDto>(typeof(DeliveryDocumentPositionFilterEditView));
            yield return Filter<DeliveryPositionItemFilterDto>(typeof(DeliveryPositionItemFilterEditView));
            yield return Filter<EcommerceCourierFilterDto>(typeof(EcommerceCourierFilterEditView));
            yield return Filter<EventOccurrenceFilterDto>(typeof(EventOccurrenceFilterEditView));
            yield return Filter<InvoiceFilterDto>(typeof(InvoiceFilterEditView));
            yield return Filter<SalesHistoryFilterDto>(typeof(InvoiceHistoryFilterEditView));
            yield return Filter<LogisticUnitFilterDto>(typeof(LogisticUnitFilterEditView));
            yield return Filter<MaterialFilterDto>(typeof(MaterialFilterEditView));
            yield return Filter<MovementDocumentFilterDto>(typeof(MovementDocumentFilterEditView));
            yield return Filter<ProductionDocumentFilterDto>(typeof(ProductionDocumentFilterEditView));
            yield return Filter<ProductionPositionMobileFilterDto>(typeof(ProductionPositionMobileFilterEditView));
            yield return Filter<PurchaseDocumentFilterDto>(typeof(PurchaseDocumentFilterEditView));
            yield return Filter<RecipientFilterDto>(typeof(RecipientFilterEditView));
            yield return Filter<RegionFilterDto>(typeof(RegionFilterEditView));
            yield return Filter<ServiceItemFilterDto>(typeof(ServiceItemFilterEditView));
            yield return Filter<ShippingDocumentFilterDto>(typeof(ShippingDocumentFilterEditView));
            yield return Filter<ShippingDocumentPositionFilterDto>(typeof(ShippingDocumentPositionFilterEditView));
            yield return Filter<ShippingPositionItemFilterDto>(typeof(ShippingPositionItemFilterEditView));

            // BaseView (save layout) and LogisticUnitReportView: the text entered.
            yield return ViewProbe.Dialog(() => new SingleParamDialogView("Nazwa widoku"), "textEditParam", "Widok A", form => form.Result);
            // CustomLineFunctionTreeEditView: the DTO's fields searched; the caller reads GetData().
            yield return Pick(ViewProbe.Dialog(() => new SearchEditView(typeof(SupplierDto), new List<string>()), "GetData", "Name", form => string.Join(",", form.GetData())),
                form => ((CheckedListBoxControl)ViewProbe.FindEditor(form, "checkedListBoxControlFields")).Items["Name"].CheckState = CheckState.Checked);
            // SettingsGhostView (a site without a warehouse): the decision taken by its button.
            var decision = ViewProbe.Dialog(() => new ChooseWhenNoWarehouseDialogView { Decision = ChooseWhenNoWarehouseDecision.Cancel }, "Decision",
                ChooseWhenNoWarehouseDecision.AutoCreateWarehose, form => form.Decision);
            decision.Fill = form => Task.CompletedTask;
            decision.Ok = "simpleButtonAutoCreateWarehouse";
            yield return decision;
            // ViewHolder.GetSupplier: the supplier list, loaded by Initialize; the caller reads the supplier chosen.
            var supplier = Pick(ViewProbe.Dialog(() => new SupplierListDialogView("ViewsGroupA"), "Supplier.Name", "Dostawca A", form => form.Supplier?.Name),
                form => FocusRow(GridOf(form), "Name", "Dostawca A"));
            var openSupplierList = supplier.Open;
            supplier.Open = async () =>
            {
                await EnsureSupplier("Dostawca A");
                var form = (SupplierListDialogView)await openSupplierList();
                await form.Initialize();
                return form;
            };
            supplier.Ok = "simpleButtonOk";
            yield return supplier;
            // ZalmeMex.Client and CourierSettingsEditView: the notice of a licence exceeded, closed with OK.
            yield return ViewProbe.Dialog(() => new LicenceExceedingForm(), null, null, form => form.DialogResult);
            // MessageBoxHelper.ExceptionError: the error shown, closed with OK.
            yield return ViewProbe.Dialog(() => new ExceptionDialogView { StartPosition = FormStartPosition.CenterParent, Exception = new InvalidOperationException("Błąd A"), Comment = null },
                null, null, form => ViewProbe.FindEditor(form, "labelControlMessage").Text);
        }

        private static ViewProbe Filter<T>(Type view) where T : class, new()
        {
            return ViewProbe.Edit(view, () => Task.FromResult(new T()), "RefreshOnViewChange", true);
        }

        private static ViewProbe ConfigList<TConfig>(Type view, string name, Func<IEcommerceClient, Task<IList<TConfig>>> list)
        {
            var probe = ViewProbe.Edit<EmptyEntityDto>(view, () => Task.FromResult<EmptyEntityDto>(null), "Name", name,
                async _ => ViewProbe.MemberValue((await list(ClientProvider.Provide<IEcommerceClient>())).LastOrDefault(), "Name"));
            probe.Before = form =>
            {
                ViewProbe.Press(form, "simpleButtonAdd");
                return Task.CompletedTask;
            };
            return probe;
        }

        private static ViewProbe Pick(ViewProbe probe, Action<Form> fill)
        {
            probe.Fill = form =>
            {
                fill(form);
                return Task.CompletedTask;
            };
            return probe;
        }

        private static GridView GridOf(Form form)
        {
            return ViewProbe.Controls(form).OfType<DevExpress.XtraGrid.GridControl>().Select(g => g.MainView).OfType<GridView>().First();
        }

        private static void FocusRow(GridView view, string member, object value)
        {
            for (var row = 0; row < view.RowCount; row++)
            {
                if (Equals(ViewProbe.MemberValue(view.GetRow(row), member), value))
                {
                    view.FocusedRowHandle = row;
                    return;
                }
            }
            throw new InvalidOperationException($"no row {member}={value} among {view.RowCount}");
        }

        private static async Task EnsureSupplier(string name)
        {
            var suppliers = ClientProvider.Provide<ISupplierClient>();
            await suppliers.Create(new SupplierDto
            {
                Reference = name,
                Name = name,
                Address = new AddressDto { Street = "Polna", HomeNumber = "1", PostalCode = "00-001", City = "Warszawa" },
                CompanyDetail = new CompanyDetailDto { Nip = "525-000-00-28" },
            });
        }

        /// <summary>The first site, as the settings read it; the start-up wizard has made one on a new database.</summary>
        private static async Task<SiteDto> FirstSite()
        {
            var sites = ClientProvider.Provide<ISiteClient>();
            if (!(await sites.List()).Any())
                await sites.Create(new SiteDto { Name = "ZalmeMex", NameLine1 = "ZalmeMex", Address = new AddressDto { Street = "Polna", HomeNumber = "1", PostalCode = "00-001", City = "Warszawa" } });
            return (await sites.List()).First();
        }
    }
}
