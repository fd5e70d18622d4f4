// The settings, user, start-up and helper dialog views for tests/ZalmeMex.Tests/Desktop/SettingsAndDialogViewTests.cs:
// signs in, then probes each view as its caller opens it (ViewProbe), one line per view.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.AnalysisService;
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
using ZalmeMex.Views.Analysis;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Correction;
using ZalmeMex.Views.Courier;
using ZalmeMex.Views.Delivery;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.Ecommerce;
using ZalmeMex.Views.Invoice;
using ZalmeMex.Views.Materials;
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
using ZalmeMex.Views.Topology;
using ZalmeMex.Views.Users.ListLayout;

namespace Desktop.Harness
{
    public static class SettingsAndDialogViews
    {
        private static readonly string Prefix = "VA" + DateTime.Now.ToString("MMddHHmmss");

        public static string Run(string[] args)
        {
            Program.SignIn();
            Task.Run(Prepare).Wait();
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
            // MobileSettingEditView (a list layout button): a layout whose root carries no Guid (imported without Guids) and one
            // line under it; saved, the caller serializes the tree with its line.
            var layout = ViewProbe.Edit(typeof(CustomLineFunctionTreeEditView), () => Task.FromResult(new CustomLineFunctionDto
                {
                    FunctionLines = new List<CustomLineFunctionDto> { new CustomLineFunctionDto { Guid = Guid.NewGuid(), Name = "Linia A" } },
                }), "FunctionLines", "Linia A", tree => Task.FromResult<object>(string.Join(",", tree.FunctionLines.Select(x => x.Name))),
                host => ((CustomLineFunctionTreeEditView)host.EditView).DtoType = typeof(SupplierDto));
            layout.Fill = form => Task.CompletedTask;
            yield return layout;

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
            // AnalysisDataHelper.ShowCustomizationForm: the analysis filter, typed in and confirmed; the filter action gets it.
            yield return AnalysisFilter();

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
            var supplier = Pick(ViewProbe.Dialog(() => new SupplierListDialogView("SettingsAndDialogViews"), "Supplier.Name", "Dostawca A", form => form.Supplier?.Name),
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

            // The general tab's sender name is saved as a server setting; the carriers' settings go back as loaded.
            yield return Courier(nameof(CourierSettingsEditView), "textEditCourierSenderName", "Nadawca A",
                async () => (await ClientProvider.Provide<ISettingClient>().DbSettings()).First(s => s.Name == DbSettingEnum.CourierSenderName).Value);
            yield return Carrier(typeof(DhlConfigEditView), "Dhl", async c => (await c.Dhl()).Name);
            yield return Carrier(typeof(GeisConfigEditView), "Geis", async c => (await c.Geis()).Name);
            yield return Carrier(typeof(GelConfigEditView), "Gel", async c => (await c.Gel()).Name);
            yield return Carrier(typeof(InPostConfigEditView), "Inpost", async c => (await c.InPost()).Name);
            yield return Carrier(typeof(PolishPostConfigEditView), "Poczta Polska", async c => (await c.PolishPost()).Name);
            yield return Carrier(typeof(SuusConfigEditView), "Suus", async c => (await c.suus()).Name);
            yield return Carrier(typeof(TorritorConfigEditView), "Torritor", async c => (await c.Torritor()).Name);

            // The wizard's site page: the street typed in, saved by Next, kept by the server.
            var street = Prefix + " Polna";
            var site = Wizard(typeof(SiteEditView), "Street", street, async form =>
            {
                for (var i = 0; i < 50 && (await FirstSite()).Address?.Street != street; i++)
                    await Task.Delay(200);
                return (await FirstSite()).Address?.Street;
            });
            site.View = nameof(InitialSettingWizard);
            site.Fill = async form =>
            {
                var editor = ViewProbe.FindEditor(form, "Street");
                ((BaseEdit)editor).EditValue = street;
                ViewProbe.Validate(editor);
                await Next(site, ViewProbe.Controls(form).OfType<WizardControl>().First());
            };
            yield return site;
            // The wizard's strategy page: one place for the whole site, saved by Next; the wizard then skips the
            // warehouse page. The site is set back to warehouses afterwards for the other views.
            var strategy = Wizard(typeof(ChoosePlaceStrategyView), "checkEditOnePlace", true, async form =>
            {
                var onePlace = (await ClientProvider.Provide<ISiteClient>().List()).First().OnlyPlace != null;
                await ClientProvider.Provide<ITopologyClient>().SetIfSiteHasOnePlace(false);
                ViewCache.CleanCurrentSite();
                return onePlace;
            });
            strategy.Fill = async form =>
            {
                ((BaseEdit)ViewProbe.FindEditor(form, "checkEditOnePlace")).EditValue = true;
                await Next(strategy, ViewProbe.Controls(form).OfType<WizardControl>().First());
            };
            yield return strategy;
            // The wizard's list pages: what was made through the API is listed.
            foreach (var listPage in new[] { (typeof(WarehouseWizardView), " magazyn"), (typeof(SupplierWizardView), " dostawca"), (typeof(RecipientWizardView), " odbiorca"), (typeof(MaterialWizardView), " material") })
            {
                var probe = Wizard(listPage.Item1, "Name", Prefix + listPage.Item2, Listed(listPage.Item1, Prefix + listPage.Item2));
                probe.Fill = form => Task.CompletedTask;
                yield return probe;
            }

            // MaterialHelper.EditMaterialSideProducts: the material with its side products read from the server; a ratio
            // changed in the grid, saved, read back.
            var sideProducts = ViewProbe.Edit(typeof(MaterialSideProductEditView), async () =>
            {
                var material = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto { Filter = Prefix + "-M" });
                material.SideProducts = await ClientProvider.Provide<IMaterialClient>().SideProductsList(material.Id);
                return material;
            }, "ValueRatio", 2.5, async material => (double)(await ClientProvider.Provide<IMaterialClient>().SideProductsList(material.Id)).Single().ValueRatio);
            sideProducts.Fill = form =>
            {
                GridOf(form).SetRowCellValue(0, "ValueRatio", 2.5m);
                return Task.CompletedTask;
            };
            yield return sideProducts;

            // WorkerViewsHelper.SetButtonWarehouses (which nothing calls): the warehouses checked, which the caller reads.
            var warehouses = Pick(ViewProbe.Dialog(() => new SelectWarehousesDialogView { WarehouseIds = new List<long>() }, "Name", Prefix + " magazyn",
                form => string.Join(";", form.SelectedWarehouses.Select(w => w.Name))), form =>
            {
                foreach (var item in ((CheckedListBoxControl)ViewProbe.FindEditor(form, "checkedListBoxControlWarehouses")).Items)
                    item.CheckState = ((WarehouseDto)item.Value).Name == Prefix + " magazyn" ? CheckState.Checked : CheckState.Unchecked;
            });
            warehouses.Loaded = form => ((CheckedListBoxControl)ViewProbe.FindEditor(form, "checkedListBoxControlWarehouses")).Items.Count > 0;
            yield return warehouses;

            // Built as their callers build them, not shown: the start-up account setup (ZalmeMex.Client, a new
            // database), the update notice (SettingsGhostView.CheckForUpdatesCommand) and the wait form (Do.ActionWithWaitForm).
            yield return Built(() => new SetupForm(), form => ViewProbe.FindEditor(form, "textEditLogin").Name);
            yield return Built(() => new ApplicationUpdateDialogView { StartPosition = FormStartPosition.CenterScreen, LocalVersion = "1.0", ServerVersion = "1.1", CanUpdate = true, Changes = "" },
                form => form.ServerVersion);
            yield return Built(() =>
            {
                var wait = (Form)Activator.CreateInstance(typeof(ZalmeMex.Views.Common.WaitForm.Do).Assembly.GetType("ZalmeMex.Views.Common.WaitForm.WaitForm"), true);
                wait.GetType().GetMethod("SetMessage").Invoke(wait, new object[] { "Proszę czekać" });
                wait.StartPosition = FormStartPosition.CenterParent;
                return wait;
            }, form => ViewProbe.Controls(form).Single().Text, "WaitForm");
        }

        /// <summary>The records the wizard's pages and the side products list show, made through the API.</summary>
        private static async Task Prepare()
        {
            await FirstSite();
            await ClientProvider.Provide<ITopologyClient>().CreateWarehouse(new WarehouseDto { Name = Prefix + " magazyn", Reference = Prefix + "-W" });
            await ClientProvider.Provide<ISupplierClient>().Create(new SupplierDto { Reference = Prefix + "-S", Name = Prefix + " dostawca" });
            await ClientProvider.Provide<IRecipientClient>().Create(new RecipientDto { Reference = Prefix + "-R", Name = Prefix + " odbiorca" });
            var unit = await ClientProvider.Provide<IMeasurementUnitClient>().GetDefault();
            var taxRate = await ClientProvider.Provide<ITaxRateClient>().GetDefault();
            var materials = ClientProvider.Provide<IMaterialClient>();
            var sideProductId = await materials.Create(new MaterialDto { Reference = Prefix + "-SP", Name = Prefix + " produkt uboczny", Unit = unit, TaxRate = taxRate });
            var materialId = await materials.Create(new MaterialDto { Reference = Prefix + "-M", Name = Prefix + " material", Unit = unit, TaxRate = taxRate });
            await materials.SaveSideProducts(materialId, new MaterialDto
            {
                Id = materialId,
                SideProducts = new List<MaterialSideProductDto> { new MaterialSideProductDto { SideProduct = new MaterialDto { Id = sideProductId }, ValueRatio = 1 } },
            });
        }

        /// <summary>
        /// SettingsGhostView.CourierSettingCommand: the server settings and every carrier's settings loaded (the carriers'
        /// on their tabs), saved with the dialog, read back from the server.
        /// </summary>
        private static ViewProbe Courier(string view, string member, string value, Func<Task<string>> read)
        {
            var probe = ViewProbe.Edit<EmptyEntityDto>(typeof(CourierSettingsEditView), () => Task.FromResult<EmptyEntityDto>(null), member, value, async _ => await read());
            probe.View = view;
            // The view loads the carriers' settings in its own OnInitializeAsync and the server settings from its constructor.
            probe.Loaded = form => ViewProbe.Controls(form).Where(c => c.GetType().Namespace == typeof(DhlConfigEditView).Namespace).All(c => ViewProbe.MemberValue(c, "DataSource") != null)
                                   && ((BaseEdit)ViewProbe.FindEditor(form, "lookUpEditCourierIntegrationType")).EditValue != null;
            return probe;
        }

        /// <summary>
        /// A carrier's tab: on the trial licence its tab is marked and opens the licence notice only, so nothing is
        /// filled there; the settings it loaded from the server are what the dialog's save sends back.
        /// </summary>
        private static ViewProbe Carrier(Type tab, string name, Func<ICourierConfigClient, Task<string>> read)
        {
            var probe = Courier(tab.Name, "Name", name, () => read(ClientProvider.Provide<ICourierConfigClient>()));
            probe.Fill = form => Task.CompletedTask;
            return probe;
        }

        /// <summary>
        /// SettingsGhostView.InitialSettingCommand: the wizard paged with Next up to the page that shows the view;
        /// the wizard is left with Cancel (its caller reads no result).
        /// </summary>
        private static ViewProbe Wizard(Type page, string member, object value, Func<Form, Task<object>> read)
        {
            var probe = ViewProbe.Dialog(() => new InitialSettingWizard { StartPosition = FormStartPosition.CenterParent }, member, value, form => null);
            probe.View = page.Name;
            probe.Before = async form =>
            {
                var wizard = ViewProbe.Controls(form).OfType<WizardControl>().First();
                while (!ViewProbe.Controls(wizard.SelectedPage).Any(c => c.GetType() == page))
                    await Next(probe, wizard);
            };
            probe.Read = read;
            probe.Ok = "Cancel";
            probe.Result = DialogResult.Cancel;
            return probe;
        }

        /// <summary>The wizard's Next button, then the next page loaded (the wizard marks a page loaded in its Tag).</summary>
        private static async Task Next(ViewProbe probe, WizardControl wizard)
        {
            var page = wizard.SelectedPage;
            ViewProbe.Press(wizard.FindForm(), "Next >");
            await probe.Until(() => wizard.SelectedPage != page && wizard.SelectedPage.Tag != null, "next page");
        }

        /// <summary>A wizard page's list: the name of the row made through the API.</summary>
        private static Func<Form, Task<object>> Listed(Type page, string name)
        {
            return form => Task.FromResult<object>(ViewProbe.MemberValue(((System.Collections.IEnumerable)ViewProbe.Controls(ViewProbe.Controls(form).First(c => c.GetType() == page))
                .OfType<DevExpress.XtraGrid.GridControl>().First().DataSource).Cast<object>().FirstOrDefault(row => Equals(ViewProbe.MemberValue(row, "Name"), name)), "Name"));
        }

        private static ViewProbe Filter<T>(Type view) where T : class, new()
        {
            return ViewProbe.Edit(view, () => Task.FromResult(new T()), "RefreshOnViewChange", true);
        }

        private static ViewProbe AnalysisFilter()
        {
            AnalysisFilterDto passed = null;
            var helper = new AnalysisDataHelper(filter => passed = filter, () => Task.CompletedTask);
            var probe = Built(() => new Form(), _ => null, nameof(AnalysisFilterEditView));
            probe.Member = "NameDocument";
            probe.Value = "Analiza A";
            probe.Read = async _ =>
            {
                var confirmed = Confirm();
                await helper.ShowCustomizationForm();
                await confirmed;
                return passed?.NameDocument;
            };
            return probe;

            async Task Confirm()
            {
                var open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                Form dialog = null;
                for (var i = 0; i < 100 && dialog == null; i++)
                {
                    await Task.Delay(100);
                    dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !open.Contains(f));
                }
                if (ViewProbe.FindEditor(dialog, probe.Member) is BaseEdit editor)
                {
                    editor.EditValue = probe.Value;
                    ViewProbe.Validate(editor);
                }
                ViewProbe.Press(dialog);
            }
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

        private static ViewProbe Built<TForm>(Func<TForm> open, Func<TForm, object> read, string view = null) where TForm : Form
        {
            var probe = ViewProbe.Dialog(open, null, null, read);
            probe.View = view ?? typeof(TForm).Name;
            probe.Shown = false;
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
        internal static async Task<SiteDto> FirstSite()
        {
            var sites = ClientProvider.Provide<ISiteClient>();
            if (!(await sites.List()).Any())
                await sites.Create(new SiteDto { Name = "ZalmeMex", NameLine1 = "ZalmeMex", Address = new AddressDto { Street = "Polna", HomeNumber = "1", PostalCode = "00-001", City = "Warszawa" } });
            return (await sites.List()).First();
        }
    }
}
