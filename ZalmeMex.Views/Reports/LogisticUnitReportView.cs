/*
 * Shows logistic units in a DevExpress grid that a data helper fills through a binding source.
 * Each unit row can expand into its reservations, which are fetched from the shipping document
 * client only when that row is expanded. Ribbon commands work on the focused or selected rows: a
 * read-only information view, a history view, an interior outcome order built from the selection,
 * and a CSV export. The row context menu starts a move task for the focused unit. The three print
 * commands for empty units follow one flow: ask for a count, pick a numbering sequence (and for
 * print and fast print a template), take that many new references one at a time, then wrap each
 * one in a printing document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Communication;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Tasks;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.Reservations;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.LogisticUnit;
using ZalmeMex.Views.ReportTemplates;
using ZalmeMex.Views.Shared;
using ZalmeMex.Views.Shipping;
using ZalmeMex.Views.Tasks;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Cache;
using ZalmeMex.Api.Client;
using ZalmeMex.ServiceInterfaces.UserService;
using DevExpress.Utils.Menu;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.ServiceInterfaces.TaskService;

namespace ZalmeMex.Views.Reports
{
    /// <summary>
    /// The class-level attributes register the view, with its right, icon and group, and list the
    /// ribbon pages and groups it publishes to. Each command is declared on its own method below
    /// with a RibbonCommand attribute.
    /// </summary>
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.LogisticUnits)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Edi)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.EmptyLogisticUnits)]
    [RibbonGridCommand]
    [MainView(
    RightEnum.WarehouseStock,
    "Bookshelf16",
    20,
    "LogisticUnitsLots"
    )]
    [MainViewGroup(Group.Report, Group.WarehouseStockSub)]
    public class LogisticUnitReportView : BaseView
    {
        /// <summary>
        /// Context menu entries are built once in the constructor and reused for every row menu.
        /// </summary>
        private DXMenuItem[] _menuItems;
        private readonly ReportTemplateHelper _reportTemplateHelper;

        /// <summary>
        /// Owns the binding source created in InitializeComponent. Dispose releases it together
        /// with anything else added to this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource bindingSourceLogisticUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseReference;
        private DevExpress.XtraGrid.Columns.GridColumn colSectorReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colLotDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExpirationTimePeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExternalName;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialType;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialIsDangerous;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colLotNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageName;
        private DevExpress.XtraGrid.Columns.GridColumn colNestedPlace;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnitBlocked;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxRateValue;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingBlocked;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupReference;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colFeatureReference;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightTara;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colLotDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colLenght;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colMixUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colReservation;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReservations;
        /// <summary>
        /// gridColumn1 and gridColumn2 belong to the reservations detail view, not to the unit
        /// grid. They show the shipping document number reached through the reservation's position,
        /// and the reserved quantity.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// Despite their names, these three columns bind to Lot.Supplier.Reference, Material.Ean
        /// and Material.SupplierReferences.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterial1;

        /// <summary>
        /// The focused selected unit, or null when nothing is selected.
        /// </summary>
        private LogisticUnitDto Current
        {
            // The getter runs again on every access, so each use reads the grid's selection at
            // that moment. Two reads separated by an await or a refresh can return different
            // units.
            get { return GridViewHelper.GetSelectedItem<LogisticUnitDto>(gridView); }
        }

        /// <summary>
        /// All selected units, used when an action applies to a multi-selection.
        /// </summary>
        private IEnumerable<LogisticUnitDto> CurrentList
        {
            // This is also recomputed on each read, so it reflects whatever is selected when it is
            // read, not when the command started.
            get { return GridViewHelper.GetSelectedItems<LogisticUnitDto>(gridView); }
        }

        /// <summary>
        /// Order matters here. InitializeComponent must run first so that gridView and the binding
        /// source exist before they are handed to DefaultGridView, the data helper and the event
        /// subscriptions.
        /// </summary>
        public LogisticUnitReportView()
        {
            InitializeComponent();
            DefaultGridView = gridView;
            // The data helper owns loading and refreshing the grid through this binding source;
            // the position counter is updated through SetPositionCount.
            DataHelper = new Helpers.DataHelpers.LogisticUnitDataHelper(this, FilterType.LogisticUnitReportViewLookUp, DefaultGridView, bindingSourceLogisticUnits, SetPositionCount);
            // _menuItems must be filled before any popup can open, because the popup handler
            // iterates over it without a null check.
            InitializeMenuItems();
            gridView.PopupMenuShowing += GridViewOnPopupMenuShowing;
            // These five master-row handlers together drive the detail level: how many relations a
            // row has, their name, whether a row is empty, which view shows the detail, and the
            // child list fetched on expand.
            gridView.MasterRowGetChildList += PositionsGridViewOnMasterRowGetChildList;
            gridView.MasterRowEmpty += PositionsGridViewOnMasterRowEmpty;
            gridView.MasterRowGetRelationCount += PositionsGridViewOnMasterRowGetRelationCount;
            gridView.MasterRowGetRelationName += PositionsGridViewOnMasterRowGetRelationName;
            gridView.MasterRowGetLevelDefaultView += PositionsGridViewOnMasterRowGetLevelDefaultView;
            // This helper field is not used by the print commands, which each create their own
            // helper for the same report type.
            _reportTemplateHelper = new ReportTemplateHelper(ReportDataType.LogisticUnitReportView);
        }

        private void PositionsGridViewOnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Every detail level uses the reservations view, whose columns bind to reservation
            // fields rather than unit fields.
            e.DefaultView = gridViewReservations;
        }

        private void PositionsGridViewOnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // The same name is returned for every row, which fits the single relation reported by
            // the count handler.
            e.RelationName = "Rezerwacje";
        }

        private void PositionsGridViewOnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Each unit row has exactly one detail relation: its reservations.
            e.RelationCount = 1;
        }

        private void PositionsGridViewOnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Negative handles are not data rows, so they never get a reservation detail.
            if (e.RowHandle < 0)
            {
                e.IsEmpty = true;
                return;
            }

            // Rows with no reserved quantity get no reservation detail, so no reservation request
            // is made for them.
            var currentItem = GridViewHelper.GetRow<LogisticUnitDto>(gridView, e.RowHandle);
            // ReservationQuantity is already on the loaded row, so this check needs no server
            // call. Any non-zero value, positive or negative, makes the row expandable; for
            // example, 0 gives an empty detail and 2.5 does not.
            e.IsEmpty = currentItem.ReservationQuantity == 0;
        }

        private void PositionsGridViewOnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Negative handles have no bound item, so no child list is supplied for them.
            if (e.RowHandle < 0)
            {
                return;
            }

            // Reservations are fetched per expanded row and filtered to this one unit only, so
            // other units' reservations do not appear.
            var currentItem = GridViewHelper.GetRow<LogisticUnitDto>(gridView, e.RowHandle);
            // A client is obtained and a request is sent for each expansion, so expanding five
            // rows sends five separate requests.
            var shippingDocumentClient = ClientProvider.Provide<IShippingDocumentClient>();
            var reservationsTask = shippingDocumentClient.Reservations(
                new ReservationFilterDto
                {
                    LogisticUnits = new List<long> { currentItem.Id },
                    IncludeAllLogisticUnits = false,
                });
            // The pending request is handed over unawaited; the helper fills the detail when it
            // completes.
            this.FetchMasterRowChildren(e, reservationsTask);
        }

        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.LogisticUnits, "ViewInformation", "Tasks48", Shortcut.None)]
        private async Task ViewLogisticUnitInformationCommand()
        {
            // Checking here shows a warning instead of opening the edit view with a null data
            // source.
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // Opens the same edit view as elsewhere, forced into read-only mode, so nothing can be
            // changed from this report.
            using (var form = EditViewProvider<LogisticUnitDto>.Provide(typeof(LogisticUnitEditView)))
            {
                ((LogisticUnitEditView)form.EditView).Mode = Mode.ReadOnly;
                // Current is read again here rather than reused from the check above. The form is
                // disposed by the using block once the dialog closes.
                form.DataSource = Current;
                await form.ShowDialogAsync();
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.LogisticUnits, "ModificationHistory", "Calendar48", Shortcut.None)]
        private async Task ViewLogisticUnitHistoryCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // Unlike the information command, no Mode is set here, so the history view opens in
            // its own default mode.
            using (var form = EditViewProvider<LogisticUnitDto>.Provide(typeof(LogisticUnitHistoryEditView)))
            {
                form.DataSource = Current;
                await form.ShowDialogAsync();
            }
        }

        /// <summary>
        /// The Right argument ties this command to the NewDocuments right, on top of the right the
        /// view itself is registered with.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.LogisticUnits, "CreateInteriorOutcomeOrder", "ArrowUpOrange48", Shortcut.None, Right = RightEnum.NewDocuments)]
        private async Task CreateInteriorOutcomeOrderCommand()
        {
            // Only the focused row is checked. With a multi-selection, the whole selection is
            // passed on further down.
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // Refreshes first so that the order is built from current stock and reservations. The
            // selection is read again after the refresh, not before it.
            await DataHelper.RefreshCurrentList(true);
            // All selected units are passed, not only the focused one.
            await InvokeActionRequest(
                new InvokeActionRequestEventArgs(typeof(InteriorOutcomeOrderCollectionView),
                "AddInteriorOutcomeOrderWithReservationFromLogisticUnits",
                CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Edi, "ExportToEdi", "ArrowUpOrange48", Shortcut.None, Right = RightEnum.ExportToEdi)]
        private async Task ExportEdiOrderCommand()
        {
            // A selected row is required, but the export itself covers whatever the server
            // returns, not just the selection.
            ValidationHelper.ValidateNotNull(Current);
            // If the export call throws, the save dialog never opens and nothing is written.
            IList<string> exportRows = null;
            var logisticUnitClient = ClientProvider.Provide<ILogisticUnitClient>();
            exportRows = await logisticUnitClient.Export();

            // The dialog is shown after the export call, so cancelling here still costs the server
            // round trip.
            var fileDialog = new SaveFileDialog()
            {
                Filter = Captions.CSVFiles,
                Title = Captions.SelectingFileToExport
            };
            // When the dialog is cancelled, the exported rows are simply dropped.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // Writes one line per returned row and overwrites any existing file.
                File.WriteAllLines(fileDialog.FileName, exportRows);
            }
        }

        private void GridViewOnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Menu items are added only when the click lands on a data row. The same item
            // instances are added again each time the menu opens.
            if (e.HitInfo.InRow)
            {
                foreach (var item in _menuItems)
                {
                    ((DXSubMenuItem)e.Menu).Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Builds the single move-unit entry. Its handler is an async delegate assigned to an
        /// EventHandler, so nothing awaits it and the click returns at the first await inside
        /// CreateMovementTask.
        /// </summary>
        private void InitializeMenuItems()
        {
            var moveUnitMenuItem = new DXMenuItem(
                        Captions.MoveUnit,
                        async delegate (object sender, EventArgs args)
                        {
                            await CreateMovementTask();
                        }
            );

            // Anything added to this array is added to every row context menu by
            // GridViewOnPopupMenuShowing.
            _menuItems = new[]
                            {
                                moveUnitMenuItem
                            };
        }

        /// <summary>
        /// Opens a new task form owned by the logged-in user. Once the edit view has initialized,
        /// it is filled in as a move of the focused unit from that unit's place.
        /// </summary>
        private async Task CreateMovementTask()
        {
            using (var form = EditViewProvider<TaskDto>.Provide(typeof(TaskEditView)))
            {
                // The login from Credentials becomes the task owner, so the task is recorded under
                // the user who started it.
                var d = new TaskDto()
                {
                    Owner = Credentials.Login
                };
                form.DataSource = d;
                var preciseForm = (TaskEditView)form.EditView;
                // Values are set only after the edit view has initialized, so they are not
                // overwritten by its own setup. The task type is set before the place and the
                // unit, and Current is read at that moment rather than when the menu was clicked.
                preciseForm.AfterInitialize += async delegate (object sender, EventArgs args)
                {
                    preciseForm.SetTaskType(TaskType.Move);
                    // SetPlace is awaited before SetLogisticUnit, so the unit is set only after
                    // the place call has finished.
                    await preciseForm.SetPlace(Current.PlaceReference);
                    await preciseForm.SetLogisticUnit(Current.Reference);
                };

                // The offer to open the task queue appears only when the task dialog is confirmed.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    if (MessageBoxHelper.Question(Messages.TheTaskHasBeenAddedCorrectlyGoToTaskView) ==
                        DialogResult.Yes)
                        await InvokeShowViewRequest(
                            new ShowViewRequestEventArgs(typeof(TaskQueueView), false));
                }
            }
        }
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.EmptyLogisticUnits, "PrintPreview", "TemplatePrintPreview48", Shortcut.None)]
        private async Task TemplatePrintPreviewCommandLogisticUnit()
        {
            // The number is only taken after a valid count is entered, so a cancel or bad input
            // does not use up any references.
            var result = GetNumbers();
            // GetNumbers returns -1, 0 or the requested count. Only a positive count gets past
            // this switch, so the later steps always receive at least 1.
            switch (result)
            {
                case -1:
                    MessageBoxHelper.Info(Messages.Please_enter_only_numbers);
                    return;
                case 0:
                    return;
            }
            // The sequence is chosen before the references are generated, because every new
            // reference comes from that sequence.
            var documentNumberId = await GetDocumentNumber();
            var reportTemplateHelpter = new ReportTemplateHelper(ReportDataType.LogisticUnitReportView);
            // References are generated before the preview opens, one awaited call per label. For
            // example, a count of 4 makes four calls before anything is shown.
            var unitsList = await GetReferences(result, documentNumberId);
            await reportTemplateHelpter.PrintPreview(GetUnifiedPrintingModelsLogisticUnit(unitsList));
        }

        /// <summary>
        /// This matches the preview command except that it also asks for a template and ends in
        /// Print instead of PrintPreview.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.EmptyLogisticUnits, "Print", "TemplatePrintCalm48", Shortcut.None, WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommandLogisticUnit()
        {
            var result = GetNumbers();
            switch (result)
            {
                case -1:
                    MessageBoxHelper.Info(Messages.Please_enter_only_numbers);
                    return;
                case 0:
                    return;
            }

            // The sequence id may be 0 when there is only one sequence or the choice was
            // cancelled, and that 0 is passed to every reference call.
            var documentNumberId = await GetDocumentNumber();
            // The template is chosen before any references are taken, so cancelling the template
            // choice still leads on to numbering and printing.
            var templateId = await GetTemplate();
            var reportTemplateHelpter = new ReportTemplateHelper(ReportDataType.LogisticUnitReportView);
            var unitsList = await GetReferences(result, documentNumberId);
            await reportTemplateHelpter.Print(GetUnifiedPrintingModelsLogisticUnit(unitsList, templateId));
        }

        /// <summary>
        /// This follows the same steps as Print and only differs in the final FastPrint call. The
        /// count checks, the sequence choice, the template choice and the reference generation are
        /// all identical.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.EmptyLogisticUnits, "FastPrint", "TemplateFastPrint48", Shortcut.None, WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommandLogisticUnit()
        {
            var result = GetNumbers();
            switch (result)
            {
                case -1:
                    MessageBoxHelper.Info(Messages.Please_enter_only_numbers);
                    return;
                case 0:
                    return;
            }

            var documentNumberId = await GetDocumentNumber();
            var templateId = await GetTemplate();
            // A new helper is built for each command, for the same report data type used when the
            // documents are created.
            var reportTemplateHelpter = new ReportTemplateHelper(ReportDataType.LogisticUnitReportView);
            var unitsList = await GetReferences(result, documentNumberId);
            await reportTemplateHelpter.FastPrint(GetUnifiedPrintingModelsLogisticUnit(unitsList, templateId));
        }

        /// <summary>
        /// Only asks the user when more than one numbering sequence exists for logistic units. With
        /// zero or one sequence, or when the dialog is cancelled, it returns 0 and that 0 is passed
        /// on as the sequence id.
        /// </summary>
        private async Task<long> GetDocumentNumber()
        {
            // The filter names only the LogisticUnit document type, so sequences for other
            // document types are not offered.
            var client = ClientProvider.Provide<IDocumentNumberClient>();
            var documentNumbers = await client.List(new DocumentNumberFilterDto { IncludeAllTypes = false, Types = new List<DocumentType> { DocumentType.LogisticUnit } });
            if (documentNumbers.Count > 1)
            {
                using (var form = new ChooseDocumentNumberDialogView
                {
                    DocumentNumbers = documentNumbers,
                    StartPosition = FormStartPosition.CenterScreen,
                })
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // form.Result is read only after OK, so a cancelled dialog never touches
                        // it.
                        return form.Result.Id;
                    }

                    return 0;
                }
            }
            return 0;
        }
        /// <summary>
        /// Asks for how many empty unit labels to print. Returns the count, 0 when cancelled or
        /// left empty, or -1 for text that is not all digits.
        /// </summary>
        private int GetNumbers()
        {
            // result stays null unless the dialog is confirmed with non-empty text. That null is
            // what later turns a cancel into 0.
            string result = null;
            using (var form = new SingleParamDialogView(Captions.Enter_the_quantity)
            {
                StartPosition = FormStartPosition.CenterScreen,
            })
            {
                // Both conditions must hold. OK with an empty box is treated the same as a cancel.
                if (form.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(form.Result))
                {
                    form.Name = Captions.Enter_the_quantity;
                    result = form.Result;
                }
            }
            // A cancelled or empty dialog leaves result null, which passes this check and converts
            // to 0, so the caller stops silently. Any non-digit text, including a minus sign,
            // gives -1 and a message. For example "5" gives 5, "5a" gives -1 and no input gives 0.
            if(IsDigitsOnly(result))
                return Convert.ToInt32(result);
            // A string of digits too large for an int makes Convert.ToInt32 above throw
            // OverflowException instead of reaching this -1.
            return -1;
        }

        /// <summary>
        /// Only asks the user when more than one template exists for this report type. With zero or
        /// one template, or when the dialog is cancelled, it returns 0, the same value used for no
        /// explicit template.
        /// </summary>
        private async Task<long> GetTemplate()
        {
            // Templates come from the view cache and are filtered on the client to this report
            // type before they are counted. With exactly one match, its id is not returned and 0
            // is used instead.
            var templates = (await ViewCache.GetReportTemplates()).Where(x => x.ReportDataType == ReportDataType.LogisticUnitReportView).ToList();
            if (templates.Count > 1)
            {
                using (var form = new ChooseTemplateDialogView
                {
                    Templates = templates,
                    StartPosition = FormStartPosition.CenterScreen
                })
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // form.Result is read only after OK, so cancelling returns 0 without
                        // reading it.
                        return form.Result.Id;
                    }

                    return 0;
                }
            }
            return 0;
        }

        /// <summary>
        /// A null string counts as valid here so that the caller can turn a cancelled dialog into
        /// 0; an empty string is never passed in because the caller leaves result null in that
        /// case.
        /// </summary>
        bool IsDigitsOnly(string str)
        {
            // The check compares characters against the ASCII range '0' to '9', so signs, spaces
            // and separators all fail. For example, "12" passes, while " 12", "-3" and "1.5" fail.
            return str == null || str.All(c => c >= '0' && c <= '9');
        }
        /// <summary>
        /// Creates count new units that hold only a reference. Each reference comes from its own
        /// awaited call, made one after another, so the list order matches the order in which
        /// numbers were taken. For example, a count of 3 makes three calls.
        /// </summary>
        private async Task<IList<LogisticUnitDto>> GetReferences(int count,long documentNumberId)
        {
            // Each await finishes before the next reference is requested, so no two requests
            // overlap.
            var logisticUnits = new List<LogisticUnitDto>();
            // A count of 0 never reaches here, because the callers return first on 0 and on -1.
            for (int i = 0; i < count; i++)
            {
                // Only Reference is set; every other field keeps the DTO's default, which is what
                // the printed template receives.
                logisticUnits.Add(new LogisticUnitDto
                {
                    Reference = await NumberClientHelper.GetUserBaseTypeAndUpdate(DocumentType.LogisticUnit, documentNumberId),
                });
            }
            return logisticUnits;
        }
        /// <summary>
        /// The template id defaults to 0, which is what preview passes, and every document in the
        /// list gets the same id.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModelsLogisticUnit(IList<LogisticUnitDto> units, long id = 0)
        {
            // An empty unit list gives an empty document list. The callers never pass one, because
            // a count of at least 1 is guaranteed.
            var reportList = new List<TemplatePrintingDocument>();
            // ToList copies the input into a List so that ForEach can be used. Each unit becomes
            // the Obj of its own document, tagged with this view's report data type.
            units.ToList().ForEach(x => reportList.Add(new TemplatePrintingDocument
            {
                ReportDataType = ReportDataType.LogisticUnitReportView,
                Obj = (x),
                DefaultReportTemplate = id
            }));
            return reportList;
        }

        /// <summary>
        /// components is created in InitializeComponent, so the null check only matters if
        /// construction failed before that point.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the reservation detail view and the unit grid, binds the grid to
        /// bindingSourceLogisticUnits typed as LogisticUnitDto, and applies captions and layout
        /// from the resources. The unit grid allows multi-select, is not editable, and shows an
        /// auto-filter row and a footer with summaries. Columns bind through FieldName paths such
        /// as Material.Reference or Lot.Time, so these strings must match the DTO property paths
        /// exactly. The level tree links the reservations view as the only detail level.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogisticUnitReportView));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewReservations = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLogisticUnits = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWarehouseReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSectorReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpirationTimePeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialExternalName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialIsDangerous = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNestedPlace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticUnitBlocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRateValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingBlocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeatureReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightTara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLenght = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMixUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReservation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterial1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReservations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLogisticUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewReservations
            // 
            resources.ApplyResources(this.gridViewReservations, "gridViewReservations");
            this.gridViewReservations.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridViewReservations.GridControl = this.gridControl;
            this.gridViewReservations.Name = "gridViewReservations";
            this.gridViewReservations.OptionsBehavior.Editable = false;
            this.gridViewReservations.OptionsBehavior.ReadOnly = true;
            this.gridViewReservations.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "ShippingDocumentPosition.ShippingDocument.Number";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.DisplayFormat.FormatString = "n5";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "Quantity";
            this.gridColumn2.MinWidth = 25;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.bindingSourceLogisticUnits;
            this.gridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl.EmbeddedNavigator.AccessibleDescription");
            this.gridControl.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl.EmbeddedNavigator.AccessibleName");
            this.gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl.EmbeddedNavigator.Anchor")));
            this.gridControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImage")));
            this.gridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl.EmbeddedNavigator.ImeMode")));
            this.gridControl.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl.EmbeddedNavigator.MaximumSize")));
            this.gridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl.EmbeddedNavigator.TextLocation")));
            this.gridControl.EmbeddedNavigator.ToolTip = resources.GetString("gridControl.EmbeddedNavigator.ToolTip");
            this.gridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl.EmbeddedNavigator.ToolTipTitle");
            gridLevelNode1.LevelTemplate = this.gridViewReservations;
            gridLevelNode1.RelationName = "Reservations";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.gridViewReservations});
            // 
            // bindingSourceLogisticUnits
            // 
            this.bindingSourceLogisticUnits.DataSource = typeof(LogisticUnitDto);
            // 
            // gridView
            // 
            resources.ApplyResources(this.gridView, "gridView");
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWarehouseReference,
            this.colSectorReference,
            this.colPlaceReference,
            this.colMaterialReference,
            this.colMaterialName,
            this.colLotDate,
            this.colExpirationTimePeriod,
            this.colQuantity,
            this.colUnit,
            this.colSingleUnitPrice,
            this.colValue,
            this.colMaterialExternalReference,
            this.colMaterialExternalName,
            this.colMaterialType,
            this.colLogisticUnit,
            this.colWeight,
            this.colMaterialIsDangerous,
            this.colOwner,
            this.colLotNumber,
            this.colPackageReference,
            this.colPackageName,
            this.colNestedPlace,
            this.colProductionTime,
            this.colLogisticUnitBlocked,
            this.colTaxRate,
            this.colTaxRateValue,
            this.colShippingBlocked,
            this.colGroupReference,
            this.colGroupName,
            this.colFeatureReference,
            this.colWeightTara,
            this.colWeightBrutto,
            this.colLotDescription,
            this.colLenght,
            this.colId,
            this.colMixUnit,
            this.colWidth,
            this.colHeight,
            this.colReservation,
            this.colLot,
            this.colMaterial,
            this.colMaterial1});
            this.gridView.DetailHeight = 284;
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary"))), resources.GetString("gridView.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary2"))), resources.GetString("gridView.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary4"))), resources.GetString("gridView.GroupSummary5"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary6"))), resources.GetString("gridView.GroupSummary7"))});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colWarehouseReference
            // 
            resources.ApplyResources(this.colWarehouseReference, "colWarehouseReference");
            this.colWarehouseReference.FieldName = "WarehouseReference";
            this.colWarehouseReference.MinWidth = 17;
            this.colWarehouseReference.Name = "colWarehouseReference";
            this.colWarehouseReference.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colSectorReference
            // 
            resources.ApplyResources(this.colSectorReference, "colSectorReference");
            this.colSectorReference.FieldName = "SectorReference";
            this.colSectorReference.MinWidth = 17;
            this.colSectorReference.Name = "colSectorReference";
            // 
            // colPlaceReference
            // 
            resources.ApplyResources(this.colPlaceReference, "colPlaceReference");
            this.colPlaceReference.FieldName = "PlaceReference";
            this.colPlaceReference.MinWidth = 17;
            this.colPlaceReference.Name = "colPlaceReference";
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
            this.colMaterialReference.FieldName = "Material.Reference";
            this.colMaterialReference.MinWidth = 17;
            this.colMaterialReference.Name = "colMaterialReference";
            // 
            // colMaterialName
            // 
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "Material.Name";
            this.colMaterialName.MinWidth = 17;
            this.colMaterialName.Name = "colMaterialName";
            // 
            // colLotDate
            // 
            resources.ApplyResources(this.colLotDate, "colLotDate");
            this.colLotDate.DisplayFormat.FormatString = "g";
            this.colLotDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLotDate.FieldName = "Lot.Time";
            this.colLotDate.MinWidth = 17;
            this.colLotDate.Name = "colLotDate";
            // 
            // colExpirationTimePeriod
            // 
            resources.ApplyResources(this.colExpirationTimePeriod, "colExpirationTimePeriod");
            this.colExpirationTimePeriod.DisplayFormat.FormatString = "d";
            this.colExpirationTimePeriod.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExpirationTimePeriod.FieldName = "Lot.ExpirationTime";
            this.colExpirationTimePeriod.MinWidth = 17;
            this.colExpirationTimePeriod.Name = "colExpirationTimePeriod";
            // 
            // colQuantity
            // 
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.DisplayFormat.FormatString = "n5";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 17;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colQuantity.Summary"))), resources.GetString("colQuantity.Summary1"), resources.GetString("colQuantity.Summary2"))});
            // 
            // colUnit
            // 
            resources.ApplyResources(this.colUnit, "colUnit");
            this.colUnit.FieldName = "Material.Unit.Description";
            this.colUnit.MinWidth = 17;
            this.colUnit.Name = "colUnit";
            // 
            // colSingleUnitPrice
            // 
            resources.ApplyResources(this.colSingleUnitPrice, "colSingleUnitPrice");
            this.colSingleUnitPrice.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPrice.FieldName = "NetUnitPrice";
            this.colSingleUnitPrice.MinWidth = 17;
            this.colSingleUnitPrice.Name = "colSingleUnitPrice";
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.DisplayFormat.FormatString = "n2";
            this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.FieldName = "Value";
            this.colValue.MinWidth = 17;
            this.colValue.Name = "colValue";
            this.colValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colValue.Summary"))), resources.GetString("colValue.Summary1"), resources.GetString("colValue.Summary2"))});
            // 
            // colMaterialExternalReference
            // 
            resources.ApplyResources(this.colMaterialExternalReference, "colMaterialExternalReference");
            this.colMaterialExternalReference.FieldName = "Material.ExternalReference";
            this.colMaterialExternalReference.MinWidth = 17;
            this.colMaterialExternalReference.Name = "colMaterialExternalReference";
            // 
            // colMaterialExternalName
            // 
            resources.ApplyResources(this.colMaterialExternalName, "colMaterialExternalName");
            this.colMaterialExternalName.FieldName = "Material.ExternalName";
            this.colMaterialExternalName.MinWidth = 17;
            this.colMaterialExternalName.Name = "colMaterialExternalName";
            // 
            // colMaterialType
            // 
            resources.ApplyResources(this.colMaterialType, "colMaterialType");
            this.colMaterialType.FieldName = "Material.Type";
            this.colMaterialType.MinWidth = 17;
            this.colMaterialType.Name = "colMaterialType";
            // 
            // colLogisticUnit
            // 
            resources.ApplyResources(this.colLogisticUnit, "colLogisticUnit");
            this.colLogisticUnit.FieldName = "Reference";
            this.colLogisticUnit.MinWidth = 17;
            this.colLogisticUnit.Name = "colLogisticUnit";
            // 
            // colWeight
            // 
            resources.ApplyResources(this.colWeight, "colWeight");
            this.colWeight.DisplayFormat.FormatString = "n4";
            this.colWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWeight.FieldName = "Weight";
            this.colWeight.MinWidth = 17;
            this.colWeight.Name = "colWeight";
            // 
            // colMaterialIsDangerous
            // 
            resources.ApplyResources(this.colMaterialIsDangerous, "colMaterialIsDangerous");
            this.colMaterialIsDangerous.FieldName = "Material.IsDangerous";
            this.colMaterialIsDangerous.MinWidth = 17;
            this.colMaterialIsDangerous.Name = "colMaterialIsDangerous";
            // 
            // colOwner
            // 
            resources.ApplyResources(this.colOwner, "colOwner");
            this.colOwner.FieldName = "Owner.Reference";
            this.colOwner.MinWidth = 17;
            this.colOwner.Name = "colOwner";
            // 
            // colLotNumber
            // 
            resources.ApplyResources(this.colLotNumber, "colLotNumber");
            this.colLotNumber.FieldName = "Lot.Number";
            this.colLotNumber.MinWidth = 17;
            this.colLotNumber.Name = "colLotNumber";
            // 
            // colPackageReference
            // 
            resources.ApplyResources(this.colPackageReference, "colPackageReference");
            this.colPackageReference.FieldName = "Package.Reference";
            this.colPackageReference.MinWidth = 17;
            this.colPackageReference.Name = "colPackageReference";
            // 
            // colPackageName
            // 
            resources.ApplyResources(this.colPackageName, "colPackageName");
            this.colPackageName.FieldName = "Package.Name";
            this.colPackageName.MinWidth = 17;
            this.colPackageName.Name = "colPackageName";
            // 
            // colNestedPlace
            // 
            resources.ApplyResources(this.colNestedPlace, "colNestedPlace");
            this.colNestedPlace.FieldName = "NestedPlace";
            this.colNestedPlace.MinWidth = 17;
            this.colNestedPlace.Name = "colNestedPlace";
            // 
            // colProductionTime
            // 
            resources.ApplyResources(this.colProductionTime, "colProductionTime");
            this.colProductionTime.DisplayFormat.FormatString = "g";
            this.colProductionTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colProductionTime.FieldName = "Lot.ProductionTime";
            this.colProductionTime.MinWidth = 17;
            this.colProductionTime.Name = "colProductionTime";
            // 
            // colLogisticUnitBlocked
            // 
            resources.ApplyResources(this.colLogisticUnitBlocked, "colLogisticUnitBlocked");
            this.colLogisticUnitBlocked.FieldName = "Blocked";
            this.colLogisticUnitBlocked.MinWidth = 17;
            this.colLogisticUnitBlocked.Name = "colLogisticUnitBlocked";
            // 
            // colTaxRate
            // 
            resources.ApplyResources(this.colTaxRate, "colTaxRate");
            this.colTaxRate.FieldName = "TaxRateName";
            this.colTaxRate.MinWidth = 17;
            this.colTaxRate.Name = "colTaxRate";
            // 
            // colTaxRateValue
            // 
            resources.ApplyResources(this.colTaxRateValue, "colTaxRateValue");
            this.colTaxRateValue.DisplayFormat.FormatString = "n2";
            this.colTaxRateValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxRateValue.FieldName = "TaxRateValue";
            this.colTaxRateValue.MinWidth = 17;
            this.colTaxRateValue.Name = "colTaxRateValue";
            // 
            // colShippingBlocked
            // 
            resources.ApplyResources(this.colShippingBlocked, "colShippingBlocked");
            this.colShippingBlocked.FieldName = "ShippingBlocked";
            this.colShippingBlocked.MinWidth = 17;
            this.colShippingBlocked.Name = "colShippingBlocked";
            // 
            // colGroupReference
            // 
            resources.ApplyResources(this.colGroupReference, "colGroupReference");
            this.colGroupReference.FieldName = "Material.MaterialGroup.Reference";
            this.colGroupReference.MinWidth = 17;
            this.colGroupReference.Name = "colGroupReference";
            // 
            // colGroupName
            // 
            resources.ApplyResources(this.colGroupName, "colGroupName");
            this.colGroupName.FieldName = "Material.MaterialGroup.Name";
            this.colGroupName.MinWidth = 17;
            this.colGroupName.Name = "colGroupName";
            // 
            // colFeatureReference
            // 
            resources.ApplyResources(this.colFeatureReference, "colFeatureReference");
            this.colFeatureReference.FieldName = "Feature.Reference";
            this.colFeatureReference.MinWidth = 17;
            this.colFeatureReference.Name = "colFeatureReference";
            // 
            // colWeightTara
            // 
            resources.ApplyResources(this.colWeightTara, "colWeightTara");
            this.colWeightTara.DisplayFormat.FormatString = "n4";
            this.colWeightTara.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWeightTara.FieldName = "WeightTara";
            this.colWeightTara.MinWidth = 17;
            this.colWeightTara.Name = "colWeightTara";
            // 
            // colWeightBrutto
            // 
            resources.ApplyResources(this.colWeightBrutto, "colWeightBrutto");
            this.colWeightBrutto.DisplayFormat.FormatString = "n4";
            this.colWeightBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWeightBrutto.FieldName = "WeightBrutto";
            this.colWeightBrutto.MinWidth = 17;
            this.colWeightBrutto.Name = "colWeightBrutto";
            // 
            // colLotDescription
            // 
            resources.ApplyResources(this.colLotDescription, "colLotDescription");
            this.colLotDescription.FieldName = "Lot.Description";
            this.colLotDescription.MinWidth = 17;
            this.colLotDescription.Name = "colLotDescription";
            // 
            // colLenght
            // 
            resources.ApplyResources(this.colLenght, "colLenght");
            this.colLenght.DisplayFormat.FormatString = "n4";
            this.colLenght.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLenght.FieldName = "Lenght";
            this.colLenght.MinWidth = 17;
            this.colLenght.Name = "colLenght";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 17;
            this.colId.Name = "colId";
            // 
            // colMixUnit
            // 
            resources.ApplyResources(this.colMixUnit, "colMixUnit");
            this.colMixUnit.FieldName = "MixUnit.Reference";
            this.colMixUnit.MinWidth = 17;
            this.colMixUnit.Name = "colMixUnit";
            // 
            // colWidth
            // 
            resources.ApplyResources(this.colWidth, "colWidth");
            this.colWidth.DisplayFormat.FormatString = "n4";
            this.colWidth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWidth.FieldName = "Width";
            this.colWidth.MinWidth = 17;
            this.colWidth.Name = "colWidth";
            // 
            // colHeight
            // 
            resources.ApplyResources(this.colHeight, "colHeight");
            this.colHeight.DisplayFormat.FormatString = "n4";
            this.colHeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHeight.FieldName = "Height";
            this.colHeight.MinWidth = 25;
            this.colHeight.Name = "colHeight";
            // 
            // colReservation
            // 
            resources.ApplyResources(this.colReservation, "colReservation");
            this.colReservation.FieldName = "Reservation";
            this.colReservation.MinWidth = 25;
            this.colReservation.Name = "colReservation";
            // 
            // colLot
            // 
            resources.ApplyResources(this.colLot, "colLot");
            this.colLot.FieldName = "Lot.Supplier.Reference";
            this.colLot.MinWidth = 25;
            this.colLot.Name = "colLot";
            // 
            // colMaterial
            // 
            resources.ApplyResources(this.colMaterial, "colMaterial");
            this.colMaterial.FieldName = "Material.Ean";
            this.colMaterial.MinWidth = 25;
            this.colMaterial.Name = "colMaterial";
            // 
            // colMaterial1
            // 
            resources.ApplyResources(this.colMaterial1, "colMaterial1");
            this.colMaterial1.FieldName = "Material.SupplierReferences";
            this.colMaterial1.MinWidth = 25;
            this.colMaterial1.Name = "colMaterial1";
            this.colMaterial1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // LogisticUnitReportView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "LogisticUnitReportView";
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReservations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLogisticUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
