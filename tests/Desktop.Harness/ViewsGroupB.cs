// The views of group B (documents) for tests/ZalmeMex.Tests/Desktop/ViewGroupBTests.cs: signs in, makes the
// documents the callers start from through the API, then probes each view as its caller opens it (ViewProbe),
// one line per view.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.AttachmentService;
using ZalmeMex.ServiceInterfaces.Audit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.Reservations;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views;
using ZalmeMex.Views.Attachment;
using ZalmeMex.Views.Audit;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Courier;
using ZalmeMex.Views.DataExchange;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Invoice;
using ZalmeMex.Views.LogisticUnit;
using ZalmeMex.Views.Materials;
using ZalmeMex.Views.Movement;
using ZalmeMex.Views.Production;
using ZalmeMex.Views.Recipient;
using ZalmeMex.Views.Reports;
using ZalmeMex.Views.ReportTemplates;
using ZalmeMex.Views.Reservations;
using ZalmeMex.Views.Settings.Documents;
using ZalmeMex.Views.Shared;
using ZalmeMex.Views.Shipping;
using ZalmeMex.Views.StockTaking;
using ZalmeMex.Views.Tasks;
using ZalmeMex.Views.Topology.Place;
using Delivery = ZalmeMex.Views.Delivery;

namespace Desktop.Harness
{
    public static class ViewsGroupB
    {
        private static Data _data;
        private static ContinuousStockTakingDocumentDto _continuous;

        public static string Run(string[] args)
        {
            Program.SignIn();
            _data = Task.Run(Data.Create).Result;
            // When a view fails, the probe closes its host: a host still saving refuses with a warning, one
            // with changes asks whether to close without saving. Both are answered as closing, so the probe
            // can fail the view and go on.
            var unsaved = (string)typeof(BaseView).Assembly.GetType("ZalmeMex.Views.Resources.Messages")?.GetProperty("DoYouWantToCloseTheWindowWithoutSavingTheChanges",
                System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)?.GetValue(null);
            // An error dialog the probe has already reported (it is older than the probe's time limit) is closed too.
            var seen = new Dictionary<Form, DateTime>();
            var guard = new Timer { Interval = 500 };
            guard.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (box.GetType().Name == "ExceptionDialogView" && !seen.ContainsKey(box))
                        seen[box] = DateTime.Now;
                    if (seen.TryGetValue(box, out var since) && DateTime.Now - since > TimeSpan.FromSeconds(40))
                        box.DialogResult = DialogResult.OK;
                    if (Shows(box, ZalmeMex.Resources.Messages.BackgroundOperationInProgressWindowCanNotBeClosed))
                        box.DialogResult = DialogResult.OK;
                    else if (unsaved != null && Shows(box, unsaved))
                        box.DialogResult = DialogResult.Yes;
                }
            };
            guard.Start();
            return ViewProbe.Run(Probes().Where(p => args.Length == 0 || args.Contains(p.View)));
        }

        private static IEnumerable<ViewProbe> Probes()
        {
            // AttachmentsEditView (add): a new attachment; the file dialog's choice is given as its handler writes it.
            yield return ViewProbe.Edit(typeof(AttachmentEditView), () => Task.FromResult(new AttachmentDto
            {
                CreateDate = DateTime.Now, Content = new byte[] { 37, 80, 68, 70 }, Name = "umowa", Extension = ".pdf", Size = 4, AttachmentType = AttachmentType.PDF,
            }), "Comment", "Załącznik B");
            // AuditDocumentCollectionView (add): the next number, dates of now; the server keeps the comment.
            yield return ViewProbe.Edit(typeof(AuditDocumentEditView), async () => new AuditDocumentDto
            {
                PlannedDate = DateTime.Now, IssueDate = DateTime.Now, Number = (await NumberClientHelper.GetUserBaseType(DocumentType.AuditDocument))?.Next ?? Unique("AUD"),
            }, "UserComment", "Audyt B", async audit => (await ClientProvider.Provide<IAuditDocumentClient>().List(new AuditDocumentFilterDto())).First(a => a.Id == audit.Id).UserComment);
            // AuditDocumentCollectionView.ShowFilterCriteriaCommand: the stored filter, read back by its key.
            yield return ViewProbe.Edit(typeof(DateFilterEditView), () => Task.FromResult(FilterHelperOld.GetFilter<DateFilterDto>("AuditDocument")), "DateFromAvailable", true,
                _ => Task.FromResult<object>(FilterHelperOld.GetFilter<DateFilterDto>("AuditDocument").DateFromAvailable), host => ((DateFilterEditView)host.EditView).FilterName = "AuditDocument");

            // Delivery and shipping documents at the desk: the quantity taken in / released of the first position.
            yield return Cell(ViewProbe.Edit(typeof(Delivery.DoDeliveryEditView), async () => await Api<IDeliveryDocumentClient>().Get((await D()).NewDeliveryId), "Quantity", 3m,
                async doc => (await Api<IDeliveryDocumentClient>().DocumentPositions(doc.Id)).OrderBy(p => p.PositionOrder).First().Quantity));
            yield return Cell(ViewProbe.Edit(typeof(DoShippingEditView), async () => await Api<IShippingDocumentClient>().Get((await D()).NewShippingId), "Quantity", 2m,
                async doc => (await Api<IShippingDocumentClient>().Positions(doc.Id)).OrderBy(p => p.PositionOrder).First().Quantity));
            // DeliveryDocumentCollectionView / ShippingDocumentCollectionView: the service edit; the server keeps the comment.
            yield return ViewProbe.Edit(typeof(Delivery.AdvancedDeliveryDocumentEditView), async () => await Api<IDeliveryDocumentClient>().Get((await D()).DeliveryId), "UserComment", "Serwis B",
                async doc => (await Api<IDeliveryDocumentClient>().Get(doc.Id)).UserComment);
            yield return ViewProbe.Edit(typeof(AdvancedShippingDocumentEditView), async () => await Api<IShippingDocumentClient>().Get((await D()).ShippingId), "UserComment", "Serwis B",
                async doc => (await Api<IShippingDocumentClient>().Get(doc.Id)).UserComment);
            // DeliveryDocumentCollectionView: the delivery bound to a purchase document of its supplier.
            var binding = ViewProbe.Edit(typeof(Delivery.DeliveryDocumentBindingPurchaseDocumentEditView), async () => await Api<IDeliveryDocumentClient>().Get((await D()).DeliveryId),
                "PurchaseDocument", null, async doc => (await Api<IDeliveryDocumentClient>().Get(doc.Id)).PurchaseDocument?.Number);
            binding.Fill = async form =>
            {
                var editor = (LookUpEdit)ViewProbe.FindEditor(form, "PurchaseDocument");
                var purchase = ((IEnumerable<ZalmeMex.ServiceInterfaces.PurchaseService.PurchaseDocumentDto>)editor.Properties.DataSource).First(p => p.Number == _data.PurchaseNumber);
                binding.Value = purchase.Number;
                editor.EditValue = purchase;
                ViewProbe.Validate(editor);
                await Task.CompletedTask;
            };
            yield return binding;
            // The orders' unhandled positions: shown only (InvokeSaveOnOk = false); the number of rows read.
            yield return Rows(ViewProbe.Edit(typeof(Delivery.UnhandledPositionsEditView), async () => await Api<IDeliveryDocumentClient>().Get((await D()).DeliveryOrderId), null, null,
                setup: host => host.InvokeSaveOnOk = false), 2, "Delivery.UnhandledPositionsEditView");
            yield return Rows(ViewProbe.Edit(typeof(UnhandledPositionsEditView), async () => await Api<IShippingDocumentClient>().Get((await D()).ShippingOrderId), null, null,
                setup: host => host.InvokeSaveOnOk = false), 2, "Shipping.UnhandledPositionsEditView");
            // ShippingDocumentCollectionView: the packing list of a released document.
            yield return Rows(ViewProbe.Edit(typeof(FlatPackingListEditView), async () => await Api<IShippingDocumentClient>().Get((await D()).ShippingId), null, null), -1);
            // Order lists: the caller reads the order picked.
            yield return Pick(ViewProbe.Dialog(() => new Delivery.SelectOrderDialogView(), "SelectedOrder.Number", null, f => f.SelectedOrder?.Number), () => _data.DeliveryOrderNumber, "Number", "Delivery.SelectOrderDialogView");
            yield return Pick(ViewProbe.Dialog(() => new SelectOrderDialogView(), "SelectedOrder.Number", null, f => f.SelectedOrder?.Number), () => _data.ShippingOrderNumber, "Number", "Shipping.SelectOrderDialogView");
            // InteriorOutcomeOrderCollectionView: the reservations of an order; the server keeps the quantity.
            yield return Cell(ViewProbe.Edit(typeof(ShippingReservationEditView), async () => await Api<IShippingDocumentClient>().Get((await D()).ShippingOrderId), "Quantity", 1m,
                async doc => (await Api<IShippingDocumentClient>().Reservations(new ReservationFilterDto { IncludeAllShippingDocuments = false, ShippingDocuments = new List<long> { doc.Id } })).FirstOrDefault()?.Quantity));

            // Collections' small dialogs.
            yield return ViewProbe.Dialog(() => new SetPaidAmountForm("FV/B/1", 123.45m, 0m, "PLN") { StartPosition = FormStartPosition.CenterScreen }, "spinEditAmountPaid", 40.5m, f => f.AmountPaid);
            var discount = ViewProbe.Dialog(() => new DiscountEditView(), "Discount", 0.1m, f => f.Discount);
            discount.Fill = form => Set(form, "spinEditDiscount", 10m);
            yield return discount;
            yield return ViewProbe.Dialog(() => new EditableTextDialogView("Jednostki logistyczne", "LU-1" + Environment.NewLine), "memoEditText", "LU-1 LU-2", f => ViewProbe.FindEditor(f, "memoEditText").Text);
            var reverse = ViewProbe.Dialog(() => new ConfirmDeleteReverseDialogView { StartPosition = FormStartPosition.CenterScreen }, "checkEditReverse", true, f => f.Reverse);
            yield return AnswerYes(reverse);
            yield return ViewProbe.Dialog(() => new DocumentNumberTabList(_data.ShippingNumbering), null, null, f => ((DocumentNumberDto)GridOf(f).GetFocusedRow())?.Id);
            yield return Pick(ViewProbe.Dialog(() => new UserListDialogView(), "User.Login", null, f => f.User?.Login), () => "admin", "Login");
            yield return Pick(ViewProbe.Dialog(() => new PlaceListDialogView { StartPosition = FormStartPosition.CenterScreen }, "Place.Reference", null, f => f.Place?.Reference), () => _data.PlaceReference, "Reference");
            yield return Pick(ViewProbe.Dialog(() => new ChooseRecipientAddressDialogView { ShippingAddresses = _data.Addresses }, "Result.Name", null, f => f.Result?.Name), () => _data.Addresses.Last().Name, "Name");
            yield return Pick(ViewProbe.Dialog(() => new ChooseRecipientAddressOrNewDialogView { ShippingAddresses = _data.Addresses }, "Result.Name", null, f => f.Result?.Name), () => _data.Addresses.Last().Name, "Name");
            yield return Pick(ViewProbe.Dialog(() => new CourierDocumentShippingDocumentListDialogView(_data.ShippingDocuments), "Result.Number", null, f => f.Result?.Number), () => _data.ShippingDocuments.Last().Number, "Number");
            yield return Pick(ViewProbe.Dialog(() => new ChooseMaterialPriceForm { MaterialSellDtos = _data.Prices, StartPosition = FormStartPosition.CenterScreen }, "Result.PriceNetto", null, f => f.Result?.PriceNetto), () => _data.Prices.Last().PriceNetto, "PriceNetto");
            yield return Pick(ViewProbe.Dialog(() => new ChooseDocumentNumberDialogView { DocumentNumbers = _data.Numberings }, "Result.Id", null, f => f.Result?.Id), () => _data.ShippingNumbering.Id, "Id");
            yield return Pick(ViewProbe.Dialog(() => new ChooseTemplateDialogView { Templates = _data.Templates }, "Result.Name", null, f => f.Result?.Name), () => _data.Templates.Last().Name, "Name");

            // Edit views of their collections; the server keeps what is saved.
            yield return ViewProbe.Edit(typeof(ExchangeRateEditView), async () => new ExchangeRateDto { RateDate = DateTime.Now, Currency = await ViewCache.GetDefaultCurrencyAsync() }, "Rate", 4.2512m,
                async rate => (await Api<IExchangeRateClient>().ExchangeRates()).First(r => r.Id == rate.Id).Rate.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture));
            yield return ViewProbe.Edit(typeof(LogisticUnitEditView), async () => await Api<ILogisticUnitClient>().One((await D()).LogisticUnitId), "UserComment", "Paleta B",
                async unit => (await Api<ILogisticUnitClient>().One(unit.Id)).UserComment, host => host.EditingMode = true);
            yield return ViewProbe.Edit(typeof(ReportTemplateEditView), () => Task.FromResult(new ReportTemplateDto()), "Name", Unique("Szablon B"),
                async template => (await Api<IReportTemplateClient>().GetReportTemplates(new ReportTemplateFilterDto())).First(t => t.Id == template.Id).Name);
            // ShippingOrderDocumentCollectionView: the shop's product number mapped to a material.
            var ecommerceNumber = Unique("SKU");
            yield return ViewProbe.Edit(typeof(EcommerceMaterialEditView), async () => new MaterialEcommerceDto { EcommerceNumber = ecommerceNumber, Material = (await D()).Material }, "EcommerceNumber", ecommerceNumber,
                async m => (await Api<IMaterialEcommerceClient>().List(ecommerceNumber)).FirstOrDefault()?.EcommerceNumber, host => host.EditingMode = true);
            // RecipientEditView (add address): the caller reads the new address.
            yield return ViewProbe.Edit(typeof(ShippingAddressEditView), () => Task.FromResult(new ShippingAddressDto()), "City", "Gdańsk");
            // MovementDocumentEditView (add position): the position with a material picked; the caller keeps it.
            yield return ViewProbe.Edit(typeof(MovementDocumentPositionEditView), async () => new MovementDocumentPositionDto { Id = 0, Material = (await D()).Material }, "PlannedQuantity", 5m);
            // StockTakingDocumentPositionsCollectionView (add): a position of the open stock-taking.
            yield return ViewProbe.Edit(typeof(StockTakingDocumentPositionEditView), async () => new StockTakingDocumentPositionDto { StockTakingDocumentId = (await D()).StockTaking.Id, PlaceAfterReference = _data.PlaceReference, MaterialAfterReference = _data.Material.Reference },
                "QuantityAfter", 7m, async p => (await Api<IStockTakingClient>().Positions(p.StockTakingDocumentId.Value)).Select(x => x.QuantityAfter?.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture)).LastOrDefault());
            // CourierDocumentCollectionView (edit many): the planned delivery date given to the documents.
            var courier = ViewProbe.Edit(typeof(CourierDocumentsEditView), async () => (await Api<ICourierClient>().Get((await D()).CourierId)).Clone(), "Comment", null);
            courier.Member = "DatePackageShipping";
            courier.Value = DateTime.Today.AddDays(3);
            courier.Read = async form => (await Api<ICourierClient>().Get(_data.CourierId)).DatePackageShipping;
            yield return courier;
            yield return CourierSettings<DhlDocumentConfigDto>(typeof(DhlDocumentConfigEditView), CourierTypeEnum.DHL, "ServiceType", DhlServiceType.D09);
            yield return CourierSettings<GeisDocumentConfigDto>(typeof(GeisDocumentConfigEditView), CourierTypeEnum.Geis, "Wrap", "Folia B");

            // File and wizard dialogs: the file is named in the editor the file dialog fills.
            yield return Acknowledged(ViewProbe.Dialog(() => new WarehouseJpkWizardView(), "buttonEditExportPath", "/tmp/viewsB-jpk-mag.xml", f => ViewProbe.FindEditor(f, "buttonEditExportPath").Text));
            yield return Acknowledged(ViewProbe.Dialog(() => new InvoiceJpkWizardView(), "buttonEditExportPath", "/tmp/viewsB-jpk-fa.xml", f => ViewProbe.FindEditor(f, "buttonEditExportPath").Text));
            var settings = ViewProbe.Dialog(() => new MalaKsiegowoscSettingsForm { StartPosition = FormStartPosition.CenterScreen }, "textEditKonto", "201-B", f => f);
            settings.Read = async f => (await Api<ISettingClient>().DbSettings()).First(s => s.Name == DbSettingEnum.MkKonto).Value;
            yield return settings;
            yield return ViewProbe.Edit(typeof(ImportCourierDocumentsEditView), () => Task.FromResult<EmptyEntityDto>(null), "buttonEditFile", WriteFile("viewsB-courier.csv", ""), null);
            yield return ViewProbe.Edit(typeof(ImportEdiCsvShippingDocumentDialogView), () => Task.FromResult<ShippingDocumentDto>(null), "buttonEditFile", WriteFile("viewsB-edi.csv", ""), null);
            // InvoiceEditView (import): the positions are read when the file dialog closes, so none are read here; the caller reads Result.
            var positions = ViewProbe.Edit(typeof(ImportDocumentPositionsEditView), () => Task.FromResult<EmptyEntityDto>(null), null, null);
            positions.Read = form => Task.FromResult<object>(((ImportDocumentPositionsEditView)((EditViewHost<EmptyEntityDto>)form).EditView).Result.Count);
            yield return positions;
            yield return ViewProbe.Dialog(() => new StockTakingDocumentPositionImportView(_data.StockTaking, new Dictionary<string, string>()), "buttonEditFile", "/tmp/viewsB-stocktaking.xlsx", null);
            yield return ViewProbe.Dialog(() => new StockTakingOpeningWizard { StartPosition = FormStartPosition.CenterParent }, "textEditName", "Inwentaryzacja B", f => f.StockTakingDocument?.Name);
            var booking = ViewProbe.Dialog(() => new StockTakingBookingWizard { StockTakingDocument = _data.StockTaking, StartPosition = FormStartPosition.CenterParent }, "checkEditCreateInternalDocuments", false, f => f);
            booking.Read = async f => (await Api<IStockTakingClient>().Get(_data.StockTaking.Id)).Status;
            booking.Member = null;
            yield return booking;
            yield return ViewProbe.Dialog(() => new ContinuousStockTakingOpeningWizard { StartPosition = FormStartPosition.CenterParent }, "memoEditComment", "Ciągła B", f => (_continuous = f.StockTakingDocument)?.Comment);
            // ContinuousStockTakingDocumentPositionsCollectionView: the document just opened; the first position checked is archived.
            yield return Cell(ViewProbe.Dialog(() => new ContinuousStockTakingArchivingWizard { StockTakingDocument = _continuous, StartPosition = FormStartPosition.CenterParent }, "Selected", true,
                f => ((ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingPositionDto)GridOf(f).GetRow(0)).Selected));
            yield return ViewProbe.Dialog(() => new ImportShoperLogisticUnitResourcessWizard { StartPosition = FormStartPosition.CenterScreen }, null, null, f => f.DialogResult);
            yield return Cell(ViewProbe.Dialog(() => new FinishedShippingListDialogView { StartPosition = FormStartPosition.CenterScreen }, "Selected", true, f => f.CheckedDocuments.Count == 1));

            // Dialogs that only show: closed as the user closes them; the rows shown are read.
            yield return ShowOnly(ViewProbe.Dialog(() => new SalesHistoryDialogView(new SalesHistoryFilterDto()) { StartPosition = FormStartPosition.CenterParent }, null, null, f => GridOf(f).RowCount));
            yield return ShowOnly(ViewProbe.Dialog(() => new ProductionCapacityDialogView("ZP/B/1", new List<MaterialRecipeDto> { new MaterialRecipeDto { Product = _data.Material, Quantity = 2 } }), null, null, f => GridOf(f).RowCount));
            yield return ShowOnly(ViewProbe.Dialog(() => new UserEventOccurrenceDialogView(ZalmeMex.Common.Enums.Event.EventTransactionType.Padd, "ZP/B/1") { StartPosition = FormStartPosition.CenterScreen }, null, null, f => GridOf(f).RowCount));
            yield return ShowOnly(ViewProbe.Dialog(() => new ScanPackageDialogView(), null, null, f => f.Visible));
            yield return ShowOnly(ViewProbe.Dialog(() => new PdfPrintViewer(new List<byte[]> { Pdf() }) { WindowState = FormWindowState.Maximized }, null, null, f => f.Text));
            yield return ShowOnly(ViewProbe.Dialog(() => new TemplatePrintViewer(new MemoryStream(Pdf())) { StartPosition = FormStartPosition.CenterScreen }, null, null, f => f.Text));
            yield return ShowOnly(new ViewProbe { View = nameof(TaskQueueView), Open = () => Task.FromResult(Hosted(new TaskQueueView())), Read = f => Task.FromResult<object>(GridOf(f).RowCount) });

            // Production.
            var products = ViewProbe.Edit<EmptyEntityDto>(typeof(ProductQuantityEditView), () => Task.FromResult<EmptyEntityDto>(null), "Quantity", 4m,
                setup: host => ((ProductQuantityEditView)host.EditView).Products = new List<MaterialRecipeDto> { new MaterialRecipeDto { Product = _data.Material, Quantity = 1 } });
            products.Read = form => Task.FromResult<object>(((ProductQuantityEditView)((EditViewHost<EmptyEntityDto>)form).EditView).Products.First().Quantity);
            yield return Cell(products);
            yield return Rows(ViewProbe.Edit(typeof(ProductionDerivedEditView), async () => await Api<IProductionDocumentClient>().Get((await D()).ProductionId), null, null), 0);
        }

        // ---- what the probe does not have: cells, rows, pick lists, answers other than OK, message boxes, dialogs without OK ----

        /// <summary>Fills the cell of Member in the first row of the view's first grid.</summary>
        private static ViewProbe Cell(ViewProbe probe)
        {
            probe.Fill = async form =>
            {
                var grid = GridOf(form);
                for (var i = 0; i < 50 && grid.RowCount == 0; i++)
                    await Task.Delay(100);
                if (grid.RowCount == 0)
                    throw new InvalidOperationException("no rows in " + grid.Name);
                grid.FocusedRowHandle = 0;
                grid.SetRowCellValue(0, probe.Member, probe.Value);
            };
            return probe;
        }

        /// <summary>Nothing filled: the number of rows the view shows is read (expected when not negative).</summary>
        private static ViewProbe Rows(ViewProbe probe, int expected, string name = null)
        {
            probe.View = name ?? probe.View;
            var read = 0;
            probe.Fill = form =>
            {
                read = GridOf(form).RowCount;
                return Task.CompletedTask;
            };
            probe.Member = expected < 0 ? null : "rows";
            probe.Value = expected;
            probe.Read = form => Task.FromResult<object>(read);
            return probe;
        }

        /// <summary>A pick list: the row with member = value is focused (once the list has it), OK reads the row picked.</summary>
        private static ViewProbe Pick(ViewProbe probe, Func<object> value, string member, string name = null)
        {
            probe.View = name ?? probe.View;
            probe.Fill = async form =>
            {
                probe.Value = value();
                var grid = GridOf(form);
                for (var i = 0; i < 50 && grid.RowCount == 0; i++)
                    await Task.Delay(100);
                for (var row = 0; row < grid.RowCount; row++)
                {
                    if (Equals(ViewProbe.MemberValue(grid.GetRow(row), member), probe.Value))
                    {
                        grid.FocusedRowHandle = row;
                        return;
                    }
                }
                throw new InvalidOperationException($"no row {member}={probe.Value} among {grid.RowCount}");
            };
            return probe;
        }

        /// <summary>The dialog's OK answers Yes (the caller asks for Yes); the answer is read with the value.</summary>
        private static ViewProbe AnswerYes(ViewProbe probe)
        {
            var answer = DialogResult.None;
            var open = probe.Open;
            probe.Open = async () =>
            {
                var form = await open();
                form.FormClosing += (s, e) =>
                {
                    answer = form.DialogResult;
                    if (answer == DialogResult.Yes)
                        form.DialogResult = DialogResult.OK;
                };
                return form;
            };
            var read = probe.Read;
            probe.Read = async form => answer == DialogResult.Yes ? await read(form) : "answer " + answer;
            return probe;
        }

        /// <summary>The work ends with a message box of success, which the user closes with OK.</summary>
        private static ViewProbe Acknowledged(ViewProbe probe)
        {
            probe.Before = form =>
            {
                Acknowledge(form);
                return Task.CompletedTask;
            };
            return probe;
        }

        /// <summary>Whether a message box shows the text (Mono's box paints its text, kept in a field).</summary>
        private static bool Shows(Form box, string text)
        {
            return box.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Any(f => (string)f.GetValue(box) == text) || ViewProbe.Controls(box).Any(c => c.Text == text);
        }

        private static async void Acknowledge(Form form)
        {
            var until = DateTime.Now.AddSeconds(30);
            while (!form.IsDisposed && DateTime.Now < until)
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible && Shows(f, ZalmeMex.Resources.Messages.OperationSucceeded));
                if (box != null)
                {
                    box.DialogResult = DialogResult.OK;
                    return;
                }
                await Task.Delay(100);
            }
        }

        /// <summary>
        /// A dialog that only shows has no OK: its caller ignores how it is closed. The window is
        /// closed by a button of the harness that gives OK, as the probe wants.
        /// </summary>
        private static ViewProbe ShowOnly(ViewProbe probe)
        {
            object shown = null;
            var read = probe.Read;
            probe.Before = async form =>
            {
                await Task.Delay(1500);
                shown = await read(form);
                var close = new Button { Name = "harnessClose", DialogResult = DialogResult.OK, Width = 1, Height = 1 };
                form.Controls.Add(close);
            };
            probe.Ok = "harnessClose";
            probe.Read = form => Task.FromResult(shown);
            return probe;
        }

        /// <summary>
        /// CourierDocumentEditView (edit) shows the carrier's own settings view in its panel; the
        /// document's CustomSettingJson keeps what was filled there.
        /// </summary>
        private static ViewProbe CourierSettings<TConfig>(Type view, CourierTypeEnum type, string member, object value)
        {
            var probe = ViewProbe.Edit(typeof(CourierDocumentEditView), async () =>
            {
                var document = await Api<ICourierClient>().Get(_data.CourierId);
                document.CourierType = type;
                return document;
            }, member, value, async doc => ViewProbe.MemberValue(Newtonsoft.Json.JsonConvert.DeserializeObject<TConfig>((await Api<ICourierClient>().Get(doc.Id)).CustomSettingJson ?? "null"), member),
                host => host.EditingMode = true);
            probe.View = view.Name;
            probe.Loaded = form => ViewProbe.Controls(form).Any(c => c.GetType() == view);
            return probe;
        }

        private static Form Hosted(Control view)
        {
            var form = new Form { Width = 800, Height = 600, Text = view.Text };
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            return form;
        }

        private static Task Set(Form form, string name, object value)
        {
            var editor = ViewProbe.FindEditor(form, name);
            ((BaseEdit)editor).EditValue = value;
            ViewProbe.Validate(editor);
            return Task.CompletedTask;
        }

        private static GridView GridOf(Control form)
        {
            return ViewProbe.Controls(form).OfType<DevExpress.XtraGrid.GridControl>().Select(g => g.MainView).OfType<GridView>().FirstOrDefault();
        }

        private static string WriteFile(string name, string text)
        {
            var path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(path, text);
            return path;
        }

        private static byte[] Pdf()
        {
            return System.Text.Encoding.ASCII.GetBytes("%PDF-1.4\n1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj 2 0 obj<</Type/Pages/Kids[3 0 R]/Count 1>>endobj 3 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 200 200]>>endobj\ntrailer<</Root 1 0 R>>\n%%EOF");
        }

        private static T Api<T>() => ClientProvider.Provide<T>();

        private static string Unique(string prefix) => prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 6);

        private static async Task<Data> D() => _data ?? (_data = await Data.Create());

        /// <summary>What the callers start from, made through the API under a fresh prefix.</summary>
        private sealed class Data
        {
            public string PlaceReference;
            public MaterialDto Material;
            public long DeliveryId, NewDeliveryId, DeliveryOrderId, ShippingId, NewShippingId, ShippingOrderId, LogisticUnitId, CourierId, ProductionId;
            public string DeliveryOrderNumber, ShippingOrderNumber, PurchaseNumber;
            public List<ShippingAddressDto> Addresses;
            public List<ShippingDocumentDto> ShippingDocuments;
            public List<MaterialPriceDto> Prices;
            public List<DocumentNumberDto> Numberings;
            public DocumentNumberDto ShippingNumbering;
            public List<ReportTemplateDto> Templates;
            public StockTakingDocumentDto StockTaking;

            public static async Task<Data> Create()
            {
                var data = new Data();
                var prefix = Unique("VB");
                var topology = Api<ITopologyClient>();
                var warehouseId = await topology.CreateWarehouse(new WarehouseDto { Name = prefix, Reference = prefix + "-W" });
                var sectorId = await topology.CreateSector(new SectorDto { Name = prefix, Reference = prefix + "-S" }, warehouseId);
                data.PlaceReference = prefix + "-P";
                await topology.CreatePlace(new PlaceDto { Name = data.PlaceReference, Reference = data.PlaceReference, Number = 1, Level = 1 }, sectorId);
                var supplierId = await Api<ISupplierClient>().Create(new SupplierDto { Reference = prefix + "-SUP", Name = prefix + " dostawca" });
                var unit = await Api<IMeasurementUnitClient>().GetDefault();
                var rate = await Api<ITaxRateClient>().GetDefault();
                var materialId = await Api<IMaterialClient>().Create(new MaterialDto { Reference = prefix + "-M", Name = prefix + " materiał", Unit = unit, TaxRate = rate });
                data.Material = new MaterialDto { Id = materialId, Reference = prefix + "-M", Name = prefix + " materiał", Unit = unit, TaxRate = rate };
                // The numberings the settings define before these documents are made.
                var numbers = Api<IDocumentNumberClient>();
                var defined = await numbers.List(new DocumentNumberFilterDto());
                foreach (var type in new[] { DocumentType.StockTaking, DocumentType.ContinuousStockTaking, DocumentType.ProductionDocument, DocumentType.CourierDocument, DocumentType.AuditDocument })
                {
                    if (!defined.Any(n => n.DocumentType == type && n.Definition == null))
                        await numbers.Create(new DocumentNumberDto { DocumentType = type, DocumentName = type.ToString().Substring(0, 3).ToUpperInvariant(), ActualPattern = "[Name]/[Year]/[Number]", ResetYearly = true, Parent = new DocumentNumberDto() });
                }
                data.Numberings = (await numbers.List(new DocumentNumberFilterDto())).ToList();
                data.ShippingNumbering = data.Numberings.First(n => n.DocumentType == DocumentType.ShippingDocument);

                var deliveries = Api<IDeliveryDocumentClient>();
                Func<string, DeliveryDocumentType, Task<long>> delivery = (number, type) => deliveries.Create(new DeliveryDocumentDto
                {
                    Number = number, DocumentType = type, DocumentNumber = data.Numberings.First(n => n.DocumentType == DocumentType.Reception),
                    Supplier = new SupplierDto { Id = supplierId },
                    Positions = new List<DeliveryDocumentPositionDto>
                    {
                        new DeliveryDocumentPositionDto { PositionOrder = 1, Material = new MaterialDto { Id = materialId }, PlannedQuantity = 10m, NetUnitPriceInCurrency = 2m, Unit = unit, TaxRate = rate },
                        new DeliveryDocumentPositionDto { PositionOrder = 2, Material = new MaterialDto { Id = materialId }, PlannedQuantity = 5m, NetUnitPriceInCurrency = 2m, Unit = unit, TaxRate = rate },
                    },
                });
                data.DeliveryId = await delivery(prefix + "/PZ", DeliveryDocumentType.General);
                var received = await deliveries.Get(data.DeliveryId);
                received.Positions = await deliveries.DocumentPositions(data.DeliveryId);
                foreach (var position in received.Positions)
                {
                    position.DeliveryDocument = null;
                    position.LogisticUnits = new List<LogisticUnitDto> { new LogisticUnitDto { Reference = prefix + "-LU" + position.PositionOrder, Material = new MaterialDto { Id = materialId }, PlaceReference = data.PlaceReference, Quantity = position.PlannedQuantity, NetUnitPrice = position.NetUnitPrice } };
                }
                await deliveries.Receive(data.DeliveryId, received);
                data.LogisticUnitId = (await Api<ILogisticUnitClient>().One(prefix + "-LU1")).Id;
                data.NewDeliveryId = await delivery(prefix + "/PZ2", DeliveryDocumentType.General);
                data.DeliveryOrderNumber = prefix + "/ZD";
                data.DeliveryOrderId = await delivery(data.DeliveryOrderNumber, DeliveryDocumentType.Normal);

                var recipients = Api<IRecipientClient>();
                var recipientId = await recipients.Create(new RecipientDto
                {
                    Reference = prefix + "-R", Name = prefix + " odbiorca",
                    Address = new AddressDto { Street = "Polna", HomeNumber = "1", PostalCode = "00-001", City = "Warszawa", Country = "PL" },
                });
                await recipients.UpdateShippingAddresses(recipientId, new List<ShippingAddressDto>
                {
                    new ShippingAddressDto { Name = prefix + " magazyn 1", Street = "Długa 1", PostalCode = "80-001", City = "Gdańsk" },
                    new ShippingAddressDto { Name = prefix + " magazyn 2", Street = "Krótka 2", PostalCode = "30-001", City = "Kraków" },
                });
                data.Addresses = (await recipients.ShippingAddresses(recipientId)).ToList();
                var recipient = await recipients.Get(recipientId);
                var shippings = Api<IShippingDocumentClient>();
                var currency = await Api<ICurrencyClient>().GetDefault();
                Func<string, ShippingDocumentType, Task<long>> shipping = (number, type) => shippings.Create(new ShippingDocumentDto
                {
                    Number = number, DocumentType = type, DocumentNumber = data.ShippingNumbering, Recipient = recipient,
                    Currency = currency, PlannedDate = DateTime.Now,
                    Positions = new List<ShippingDocumentPositionDto>
                    {
                        new ShippingDocumentPositionDto { PositionOrder = 1, Material = new MaterialDto { Id = materialId }, PlannedQuantity = 2m, NetUnitPriceInCurrency = 10m, Unit = unit, TaxRate = rate },
                        new ShippingDocumentPositionDto { PositionOrder = 2, Material = new MaterialDto { Id = materialId }, PlannedQuantity = 1m, NetUnitPriceInCurrency = 10m, Unit = unit, TaxRate = rate },
                    },
                });
                data.ShippingId = await shipping(prefix + "/WZ", ShippingDocumentType.Shipping);
                await shippings.AutoRelease(data.ShippingId);
                data.NewShippingId = await shipping(prefix + "/WZ2", ShippingDocumentType.Shipping);
                data.ShippingOrderNumber = prefix + "/ZS";
                data.ShippingOrderId = await shipping(data.ShippingOrderNumber, ShippingDocumentType.Order);
                await shippings.ReservationCreate(data.ShippingOrderId);
                data.ShippingDocuments = new List<ShippingDocumentDto> { await shippings.Get(data.ShippingId), await shippings.Get(data.NewShippingId) };

                data.Prices = new List<MaterialPriceDto>
                {
                    new MaterialPriceDto { Material = data.Material, TaxRate = rate, PriceNetto = 10m, PriceBrutto = 12.3m },
                    new MaterialPriceDto { Material = data.Material, TaxRate = rate, PriceNetto = 20m, PriceBrutto = 24.6m },
                };
                await Api<IReportTemplateClient>().Create(new ReportTemplateDto { Name = prefix + " szablon" });
                data.Templates = (await Api<IReportTemplateClient>().GetReportTemplates(new ReportTemplateFilterDto())).ToList();

                var stockTakingId = await Api<IStockTakingClient>().Open(new StockTakingParametersDto
                {
                    Name = prefix, AllMaterials = true, AllWarehouses = true, AllSites = true, AllPlaces = false, PlacesReferences = new List<string> { data.PlaceReference },
                    DocumentNumberId = data.Numberings.First(n => n.DocumentType == DocumentType.StockTaking).Id,
                });
                data.StockTaking = await Api<IStockTakingClient>().Get(stockTakingId);
                data.CourierId = await Api<ICourierClient>().Create(new CourierDocumentDto
                {
                    CourierType = CourierTypeEnum.DHL, DocumentType = CourierDocumentType.Courier, Comment = prefix,
                    DocumentNumber = data.Numberings.FirstOrDefault(n => n.DocumentType == DocumentType.CourierDocument),
                    ShippingAddress = new ShippingAddressDto { Name = prefix, Street = "Kwiatowa 12", PostalCode = "00-950", City = "Warszawa", Country = (await Api<ICountryClient>().FindAll()).First(c => c.IsoAlfaReference == "PL") },
                    Packages = new List<CourierPackageDto> { new CourierPackageDto { Reference = prefix + "-K1", Weight = 5m, Width = 30m, Height = 20m, Length = 40m } },
                });
                data.ProductionId = await Api<IProductionDocumentClient>().Create(new ProductionDocumentDto
                {
                    Number = prefix + "/ZP", IssueDate = DateTime.Now, PlannedDate = DateTime.Now.AddDays(1), Recipient = new RecipientDto { Id = recipientId }, Currency = currency,
                    DocumentNumber = data.Numberings.FirstOrDefault(n => n.DocumentType == DocumentType.ProductionDocument), Positions = new List<ProductionDocumentPositionDto>(),
                });
                return data;
            }
        }
    }
}
