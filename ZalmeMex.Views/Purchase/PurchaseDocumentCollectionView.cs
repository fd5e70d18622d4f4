/*
 * Shows purchase documents in a master grid, with each document's positions in a detail grid, and
 * turns ribbon commands into edit dialogs and IPurchaseDocumentClient calls. The constructor hands
 * the grid view, the binding source and the SetPositionCount callback to
 * PurchaseDocumentDataHelper, which loads, refreshes and adds rows. Commands read the selected row
 * through Current, open a host from GetHostForPurchaseDocumentEdit, and on OK either add the
 * result through the helper or refresh the list. Several commands refresh before reading Current
 * again, because each await can replace the row instance. Issuing a delivery sends a clone with
 * its positions to DeliveryDocumentCollectionView, and AddFromDeliveryOrder builds a document from
 * delivery orders. Grid events fill the payment-days and expense-path cells and decide which
 * position cells are disabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Behaviors.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Extensions;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Purchase;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.PurchaseService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.DataExchange;
using ZalmeMex.Views.Delivery;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.Invoice;
using PurchaseDocumentDataHelper = ZalmeMex.Views.Helpers.DataHelpers.PurchaseDocumentDataHelper;
using ImageResources = ZalmeMex.Views.Resources.Icons;

namespace ZalmeMex.Views.Purchase;

/// <summary>
/// Purchase-document list view. The ribbon attributes publish its commands into the
/// PurchaseDocument, ConnectedDocuments and Jpk groups. The view is gated by the InvoiceG16 right
/// and the Basic licence.
/// </summary>
[RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.PurchaseDocument)]
[RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.ConnectedDocuments)]
[RibbonCommandsPublisher(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Jpk)]
[RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
[RibbonGridCommand]
[MainView(RightEnum.InvoiceG16, nameof(RightEnum.InvoiceG16), caption: "Purchase_documents", order: 10)]
[MainViewGroup(Group.ExteriorDocument)]
[RequiredLicence(LicenceType.Basic)]
public class PurchaseDocumentCollectionView : BaseViews.BaseView
{
    /// <summary>
    /// Owns the binding source, the behavior manager and the disabled-cell event components created
    /// with it; Dispose releases them all through this container.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Hosts both views: documentsGridView is the main view, and positionsGridView is shown as its
    /// detail level under the "Positions" relation.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridControl;
    /// <summary>
    /// Typed to PurchaseDocumentDto at design time; the data helper fills it at run time, and
    /// gridControl binds to it.
    /// </summary>
    private System.Windows.Forms.BindingSource BindingSourcePurchase;
    /// <summary>
    /// Master view of documents, with MultiSelect on, an auto-filter row and a footer, sorted by
    /// colId descending.
    /// </summary>
    private DevExpress.XtraGrid.Views.Grid.GridView documentsGridView;
    /// <summary>
    /// Read-only detail view of a document's positions; filtering and grouping are turned off.
    /// </summary>
    private DevExpress.XtraGrid.Views.Grid.GridView positionsGridView;
    private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
    private DevExpress.XtraGrid.Columns.GridColumn colValue;
    /// <summary>
    /// Positions column bound to MeasurementUnit.Description.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    /// <summary>
    /// Positions column bound to TaxRate.Name.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
    private DevExpress.XtraGrid.Columns.GridColumn colNumber;
    private DevExpress.XtraGrid.Columns.GridColumn colIssueTime;
    private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
    /// <summary>
    /// Bound to PaymentTime; the field name is spelled as it stands.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn colPaymantTime;
    private DevExpress.XtraGrid.Columns.GridColumn colPaymentWay;
    private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
    private DevExpress.XtraGrid.Columns.GridColumn colSumNet;
    private DevExpress.XtraGrid.Columns.GridColumn colSumGross;
    private DevExpress.XtraGrid.Columns.GridColumn colAmountPaid;
    /// <summary>
    /// Unbound decimal computed as GrossValueInCurrency minus AmountPaid. For example, a gross of
    /// 1000 with 400 paid shows 600. The cell is highlighted whenever the two values differ.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn colToPayLeft;
    private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
    private DevExpress.XtraGrid.Columns.GridColumn colExchangeRateDate;
    private DevExpress.XtraGrid.Columns.GridColumn colExchangeRate;
    private DevExpress.XtraGrid.Columns.GridColumn colExchangeDetails;
    private DevExpress.XtraGrid.Columns.GridColumn colSupplierRef;
    private DevExpress.XtraGrid.Columns.GridColumn colSupplierNip;
    private DevExpress.XtraGrid.Columns.GridColumn colServiceTime;
    /// <summary>
    /// Positions column bound to NetUnitPriceInCurrency, shown with two decimals.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn colSumNetInCurrency;
    private DevExpress.XtraGrid.Columns.GridColumn colSumGrossInCurrency;
    private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    /// <summary>
    /// Unbound integer column whose value comes from documentsGridView_CustomUnboundColumnData.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn colPaymentDays;
    private DevExpress.XtraGrid.Columns.GridColumn colCreator;
    /// <summary>
    /// Positions column bound to the line's UserComment.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    /// <summary>
    /// Attaches a disabled-cell behavior to positionsGridView, using disabledCellEvents3 as its
    /// event source.
    /// </summary>
    private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
    private DevExpress.XtraGrid.Columns.GridColumn colIsCorrected;
    private DevExpress.XtraGrid.Columns.GridColumn colPaymentWayDetails;
    private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
    private DevExpress.XtraGrid.Columns.GridColumn colType;
    private DevExpress.XtraGrid.Columns.GridColumn colCorrectionTo;
    private DevExpress.XtraGrid.Columns.GridColumn colExpenseType;
    /// <summary>
    /// Unbound string column whose value comes from documentsGridView_CustomUnboundColumnData.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn colExpenseTypePath;
    private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDocument;
    private DevExpress.Utils.Behaviors.Common.DisabledCellEvents disabledCellEvents1;
    private DevExpress.Utils.Behaviors.Common.DisabledCellEvents disabledCellEvents2;
    /// <summary>
    /// The behavior on positionsGridView raises ProcessingCell through this component, and that
    /// event is routed to disabledCellEvents2_ProcessingCell.
    /// </summary>
    private DevExpress.Utils.Behaviors.Common.DisabledCellEvents disabledCellEvents3;

    /// <summary>
    /// This is the document that is currently selected, or null when nothing is selected. Each
    /// command re-reads it after awaits, so a list refresh can swap in a different instance.
    /// </summary>
    PurchaseDocumentDto Current => documentsGridView.GetSelectedItem<PurchaseDocumentDto>();

    /// <summary>
    /// All selected documents, because MultiSelect is enabled on documentsGridView. Only the delete
    /// command acts on more than one document.
    /// </summary>
    IEnumerable<PurchaseDocumentDto> CurrentList => documentsGridView.GetSelectedItems<PurchaseDocumentDto>();

    public PurchaseDocumentCollectionView()
    {
        InitializeComponent();

        // The helper takes DefaultGridView as a constructor argument, so this assignment must come
        // before it is created.
        DefaultGridView = documentsGridView;

        // SetPositionCount is handed to the helper as a callback. The helper owns loading,
        // refreshing and adding items through BindingSourcePurchase.
        DataHelper = new PurchaseDocumentDataHelper(this, FilterType.InvoiceFilter, DefaultGridView,
            BindingSourcePurchase, SetPositionCount);

        // Row search matches on the document Number property.
        RowSearchColumnName = nameof(PurchaseDocumentDto.Number);

        // Applied to the detail view, positionsGridView, not to the master view.
        SetGridRowNumber(positionsGridView);
    }

    /// <summary>
    /// Builds the edit dialog shared by add, edit, clone, correction and delivery-order flows. Each
    /// call adds one extra button that marks the document as fully paid through SetTotalPaid.
    /// </summary>
    EditViewHost<PurchaseDocumentDto> GetHostForPurchaseDocumentEdit()
    {
        // Each call builds a new host, so every caller wraps it in using and disposes it when the
        // command ends.
        var editForm = EditViewProvider<PurchaseDocumentDto>.Provide(typeof(PurchaseDocumentEditView));

        // The button's Action matches SetTotalPaid's signature: it receives the edited dto and the
        // control that invoked it.
        editForm.Buttons.Add(new EditViewHostActionButton<PurchaseDocumentDto>
        {
            Action = SetTotalPaid,
            Checked = false,
            Order = 1,
            EditViewHostAction = EditViewHostAction.SetCurrentInvoice
        });

        return editForm;
    }

    #region Commands

    [RibbonCommand(WmsRibbonPage.Operations,
        WmsRibbonPageGroup.PurchaseDocument,
        "Add_document",
        nameof(ImageResources.Add),
        Shortcut.None,
        Right = RightEnum.InvoiceG17,
        WmsAction = WmsActions.InvoiceAddDocument)]
    async Task AddInvoiceCommand()
    {
        // The using declaration disposes the host when the command returns, whether the dialog is
        // confirmed or cancelled.
        using var form = GetHostForPurchaseDocumentEdit();

        // All three dates start at the same moment, and the default currency is awaited before the
        // dialog is shown.
        form.DataSource = new PurchaseDocumentDto
        {
            PaymentTime = DateTime.Now,
            ServiceTime = DateTime.Now,
            IssueTime = DateTime.Now,
            Currency = await ViewCache.GetDefaultCurrencyAsync()
        };

        // The new document is sent to the helper only when the dialog returns OK. Cancelling
        // discards it without any server call.
        if (await form.ShowDialogAsync() is DialogResult.OK)
        {
            await DataHelper.AddItem(form.DataSource);
        }
    }

    /// <summary>
    /// A double-click on a document row runs this edit command.
    /// </summary>
    [DefaultDoubleClickAction]
    [RibbonCommand(WmsRibbonPage.Operations,
        WmsRibbonPageGroup.PurchaseDocument,
        "Edit_document",
        nameof(ImageResources.Edit),
        Shortcut.None,
        Right = RightEnum.InvoiceG19)]
    async Task EditInvoiceCommand()
    {
        // Checks the selection made before the refresh; Current is read again once the refresh
        // completes.
        ValidationHelper.ValidateNotNull(Current);

        // The list is refreshed before the dialog opens so that the form edits current server
        // data. Current is read again after this await.
        await DataHelper.RefreshCurrentList(true);

        using var form = GetHostForPurchaseDocumentEdit();

        // The refreshed row object is bound directly, not cloned, so the dialog edits the instance
        // held by the list.
        form.DataSource = Current;
        // Marks the dialog as editing an existing document; the clone and add flows leave this
        // false.
        form.EditingMode = true;

        if (await form.ShowDialogAsync() is DialogResult.OK)
        {
            // The refresh after saving passes false, while the refresh before the dialog passes
            // true.
            await DataHelper.RefreshCurrentList(false);
        }
    }

    [RibbonCommand(WmsRibbonPage.Operations,
        WmsRibbonPageGroup.PurchaseDocument,
        "CloneDocument", nameof(ImageResources.Copy48),
        Shortcut.None,
        Right = RightEnum.InvoiceG20)]
    async Task CloneInvoiceCommand()
    {
        // Runs before the correction check, which reads Current.CorrectionTo and would otherwise
        // hit a null selection.
        ValidationHelper.ValidateNotNull(Current);

        // A correction document cannot be cloned. Only plain documents reach the copy logic below.
        if (Current.CorrectionTo != null)
        {
            MessageBoxHelper.Warning(ErrorMessages.You_cannot_perform_this_operation_for_the_correction_document);

            return;
        }

        // Refreshes only after the correction check, so a correction document is refused without a
        // server call.
        await DataHelper.RefreshCurrentList(true);

        // Clones the refreshed row. The positions attached below come from the server, not from
        // whatever the grid had loaded.
        var cloned = Current.Clone();

        // The clone must not point at the source's delivery document. Without this, two purchase
        // documents would share one delivery link.
        cloned.DeliveryDocument = null;
        // Positions are fetched in full (FetchAll, PageSize int.MaxValue) so that the copy carries
        // every line, not only one page of them.
        cloned.Positions = (await ClientProvider.Provide<IPurchaseDocumentClient>().Positions(Current.Id, 
                new PurchaseDocumentPositionFilterDto { FetchAll = true, FetchPurchaseDocument = false, PageSize = int.MaxValue }))
            .ToList();

        using var editForm = GetHostForPurchaseDocumentEdit();
        editForm.DataSource = cloned;
        // The dates are reset to now so that the copy does not reuse the source's issue, service
        // and payment dates.
        editForm.DataSource.IssueTime = DateTime.Now;
        editForm.DataSource.ServiceTime = DateTime.Now;
        editForm.DataSource.PaymentTime = DateTime.Now;
        // With EditingMode off, the dialog treats the copy as new, and on OK it goes to AddItem
        // instead of a refresh.
        editForm.EditingMode = false;

        if (await editForm.ShowDialogAsync() is DialogResult.OK)
        {
            await DataHelper.AddItem(editForm.DataSource);
        }
    }

    [RibbonCommand(WmsRibbonPage.Operations,
        WmsRibbonPageGroup.PurchaseDocument,
        "Delete_document", nameof(ImageResources.Remove),
        Shortcut.None,
        Right = RightEnum.InvoiceG21)]
    async Task RemoveInvoiceCommand()
    {
        // Only checks that something is selected; the delete loop below acts on every row in
        // CurrentList.
        ValidationHelper.ValidateNotNull(Current);

        // Nothing is deleted unless the answer is Yes; any other answer leaves the list unchanged.
        if (MessageBoxHelper.Question(Messages.AreYouSureToRemoveItems) is DialogResult.Yes)
        {
            // One delete request per selected document, all running at once. If any request fails,
            // WhenAll throws and the refresh and toast below are skipped.
            var tasks = new List<Task>();

            // The loop variable holds each selected PurchaseDocumentDto despite its name. With
            // three rows selected, three Delete calls are started before any is awaited.
            foreach (var customer in CurrentList)
            {
                tasks.Add(ClientProvider.Provide<IPurchaseDocumentClient>().Delete(customer.Id));
            }

            await Task.WhenAll(tasks);

            await DataHelper.RefreshCurrentList(false);

            // The toast joins the two resource texts with a single space and is shown only after
            // the refresh succeeds.
            PushToastMessage(Captions.ItemRemovedProperly + " " + Messages.RememberAboutChangingNumber);
        }
    }

    [RibbonCommand(WmsRibbonPage.Operations,
        WmsRibbonPageGroup.PurchaseDocument,
        "SetPayment", nameof(ImageResources.Money),
        Shortcut.None,
        Right = RightEnum.InvoiceG17)]
    async Task SetInvoiceAmountPaidCommand()
    {
        // Current is dereferenced just below, so the selection check must come first.
        ValidationHelper.ValidateNotNull(Current);

        // Null amounts are turned into 0 before .Value is read.
        Current.GrossValueInCurrency ??= 0;
        Current.AmountPaid ??= 0;

        // The dialog works on the gross value in the document's currency. This matches the grid
        // rules, which compare AmountPaid with GrossValueInCurrency.
        var form = new SetPaidAmountForm(Current.Number, Current.GrossValueInCurrency.Value, Current.AmountPaid.Value,
            Current.Currency.Symbol)
        {
            StartPosition = FormStartPosition.CenterScreen
        };

        // Shown with the synchronous ShowDialog and centred on the screen instead of on the view.
        if (form.ShowDialog() is DialogResult.OK)
        {
            // Sends the amount entered in the form for the selected document's Id.
            await ClientProvider.Provide<IPurchaseDocumentClient>().SetAmountPaid(Current.Id, form.AmountPaid);

            // Refreshes so that AmountPaid and the unbound to-pay column show the new server
            // value.
            await DataHelper.RefreshCurrentList(true);
        }
    }

    /// <summary>
    /// This handler is bound to the edit dialog button. It passes null as the amount to
    /// SetAmountPaid; what null means is decided on the server side.
    /// </summary>
    private async Task SetTotalPaid(PurchaseDocumentDto dto, Control invoker)
    {
        // Does not refresh the list itself; the calling flow refreshes or reloads after the dialog
        // closes.
        await ClientProvider.Provide<IPurchaseDocumentClient>().SetAmountPaid(dto.Id, null);
    }

    [RibbonCommand(WmsRibbonPage.Operations,
        WmsRibbonPageGroup.PurchaseDocument,
        "Correct_the_document",
        nameof(ImageResources.Pen48),
        Shortcut.None,
        Right = RightEnum.InvoiceG17)]
    async Task AddCorrectionInvoiceCommand()
    {
        // All three checks below read Current, so a null selection is rejected first.
        ValidationHelper.ValidateNotNull(Current);

        // A correction is refused for three cases: a document that is already corrected, a
        // proforma, and a document that is itself a correction. This keeps corrections to one
        // level only.
        if (Current.IsCorrected)
        {
            MessageBoxHelper.Info(Messages.ACorrectionHasAlreadyBeenCreatedForTheSelectedDocument);
            return;
        }

        if (Current.IsProforma)
        {
            MessageBoxHelper.Info(Messages.It_is_not_possible_to_create_a_correction_for_the_selected_document);
            return;
        }

        if (Current.CorrectionTo != null)
        {
            MessageBoxHelper.Info(ErrorMessages.You_cannot_perform_this_operation_for_the_correction_document);
            return;
        }

        // Refreshes only after every check passes, so a refused correction makes no server call.
        await DataHelper.RefreshCurrentList(true);

        // Positions are loaded onto Current before it is cloned, so the correction starts with
        // every line of the source document.
        Current.Positions = (await ClientProvider.Provide<IPurchaseDocumentClient>()
            .Positions(Current.Id,
                new PurchaseDocumentPositionFilterDto
                {
                    FetchAll = true,
                    FetchPurchaseDocument = false,
                    PageSize = int.MaxValue
                })).ToList();

        using var form = GetHostForPurchaseDocumentEdit();

        // Cloned after the positions are set on Current, so the correction starts with the full
        // set of lines.
        var correctionInvoice = Current.Clone();
        // Links back to the refreshed source row, the same object shown in the grid.
        correctionInvoice.CorrectionTo = Current;
        // Cleared so that the correction does not carry the source's delivery link.
        correctionInvoice.DeliveryDocument = null;
        // Id 0 together with the Correction type marks this as a new document that links back to
        // the original through CorrectionTo.
        correctionInvoice.Id = 0;
        correctionInvoice.Type = PurchaseDocumentType.Correction;

        form.DataSource = correctionInvoice;

        if (await form.ShowDialogAsync() is DialogResult.OK)
        {
            // A full reload is used instead of refreshing the current rows, because saving a
            // correction also changes the source row's IsCorrected flag.
            await DataHelper.LoadDataAsync();
        }
    }

    [RibbonCommand(WmsRibbonPage.Operations,
        WmsRibbonPageGroup.ConnectedDocuments,
        "Issue_a_delivery_document",
        nameof(ImageResources.Delivery48),
        Shortcut.None,
        Right = RightEnum.InvoiceG24)]
    async Task IssueInvoiceCommand()
    {
        // Checks explicitly and shows a warning, where the other commands call
        // ValidationHelper.ValidateNotNull.
        if (Current == null)
        {
            MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
            return;
        }

        if (Current.IsProforma)
        {
            MessageBoxHelper.Info(ErrorMessages.You_cannot_perform_this_operation_for_the_correction_document);

            return;
        }

        if (Current.CorrectionTo != null)
        {
            MessageBoxHelper.Warning(ErrorMessages.You_cannot_perform_this_operation_for_the_correction_document);

            return;
        }

        // The proforma and correction checks run on the row as selected; everything after this
        // point uses the refreshed Current.
        await DataHelper.RefreshCurrentList(true);

        // This check runs only after the refresh, so a delivery document issued elsewhere in the
        // meantime is still detected.
        if (Current.DeliveryDocument != null)
        {
            MessageBoxHelper.Warning(Messages.A_delivery_document_has_already_been_issued_for_the_selected_document +
                                     " (" + Current.DeliveryDocument.Number + ")");

            return;
        }

        // Cloned only after the delivery-link check, so the clone sent to the delivery view never
        // has one.
        var purchaseDocument = Current.Clone();

        // Only FetchAll is set here; PageSize and FetchPurchaseDocument keep the filter's
        // defaults.
        purchaseDocument.Positions = (await ClientProvider.Provide<IPurchaseDocumentClient>()
            .Positions(
                purchaseDocument.Id, new PurchaseDocumentPositionFilterDto { FetchAll = true })).ToList();

        // A delivery needs materials. The action stops when no line has one, and asks the user
        // first when only some lines have one.
        var positionWithMaterials = purchaseDocument.Positions.Count(x => x.Material != null);

        // For example, five lines with no material at all stop here with an error, before any
        // question is asked.
        if (positionWithMaterials == 0)
        {
            MessageBoxHelper.Error(ErrorMessages.There_is_no_position_with_assigned_material);

            return;
        }

        // With three of five lines holding a material, the user is asked and anything but Yes
        // stops the action; with five of five, no question is shown.
        if (positionWithMaterials < purchaseDocument.Positions.Count &&
            MessageBoxHelper.Question(Messages.Not_all_positions_have_an_assigned_material + ". " +
                                      Messages.Do_you_want_to_continue) is not DialogResult.Yes)
        {
            return;
        }

        // Current is refreshed again because the question dialog may have stayed open for a while.
        await DataHelper.RefreshCurrentList(true);

        // The delivery view is opened first, then AddDeliveryFromPurchaseDocument is called on it
        // with the clone that carries the positions.
        await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(DeliveryDocumentCollectionView), false));

        // Passes the clone with its positions. The refresh just before does not change this
        // object, because it was cloned earlier.
        await InvokeActionRequest(new InvokeActionRequestEventArgs(
            typeof(DeliveryDocumentCollectionView),
            nameof(DeliveryDocumentCollectionView.AddDeliveryFromPurchaseDocument),
            purchaseDocument));

        // Refreshes once more after the delivery view's action returns, so the row shows any
        // change that action made to the document.
        await DataHelper.RefreshCurrentList(true);
    }

    #endregion

    /// <summary>
    /// Fills the unbound cells of colPaymentDays and colExpenseTypePath row by row. Only reads
    /// (IsGetData) are handled; unbound values are never written back.
    /// </summary>
    private void documentsGridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
        if (e.IsGetData)
        {
            // Cast with as, and both branches below dereference it without a null check, so each
            // row must be a PurchaseDocumentDto.
            var purchaseDocumentDto = e.Row as PurchaseDocumentDto;

            if (e.Column == colPaymentDays)
            {
                // Counts calendar days from issue to payment, ignoring the time of day. For
                // example, issued 1st 23:00 and paid 15th 01:00 gives 14. The result is negative
                // when payment comes before issue.
                e.Value = (purchaseDocumentDto.PaymentTime.Date - purchaseDocumentDto.IssueTime.Date).Days;
            }

            if (e.Column == colExpenseTypePath)
            {
                // expenseTypes comes from the helper's cache. The path is built from
                // ExpenseType.Id with " -> " between levels, and the cell stays empty when no
                // expense type is set.
                var expenseTypes = ((PurchaseDocumentDataHelper)DataHelper).expenseTypes;

                if (purchaseDocumentDto.ExpenseType != null)
                {
                    // For a type nested two levels deep, the result has the form "parent ->
                    // child", built by ExpenseTypeHelper from the cached list.
                    e.Value = ExpenseTypeHelper.GeneratePath(expenseTypes, purchaseDocumentDto.ExpenseType.Id, " -> ");
                }
            }
        }
    }

    /// <summary>
    /// Builds one purchase document from one or more delivery orders. An empty sequence throws at
    /// First(). Currency and Supplier are taken from the first order only, with the default
    /// currency used when that order has none.
    /// </summary>
    public async Task AddFromDeliveryOrder(IEnumerable<DeliveryDocumentDto> orders)
    {
        // The orders sequence is enumerated here, again by Select for the number list, and again
        // by the loop, so it must give the same items each time.
        var orderFirst = orders.First();
        // Not-yet-saved positions get negative ids: -1, -2 and so on. This keeps them unique and
        // distinct from stored ids, which are positive.
        var pozId = -1L;

        var document = new PurchaseDocumentDto
        {
            PaymentTime = DateTime.Now,
            ServiceTime = DateTime.Now,
            IssueTime = DateTime.Now,
            Currency = orderFirst.Currency ?? await ViewCache.GetDefaultCurrencyAsync(),
            Supplier = orderFirst.Supplier,
            DeliveryOrderNumber = string.Join(" ", orders.Select(x => x.Number)),
            Positions = new List<PurchaseDocumentPositionDto>()
        };

        // Each order's positions are fetched in turn and appended in order sequence, so pozId
        // keeps counting down across all orders.
        foreach (var order in orders)
        {
            // Null planned quantities and net prices become 0. The gross price is net times (1 +
            // TaxRate.Value); with a TaxRate.Value of 0.23, a net price of 100 gives 123.
            foreach (var position in
                     await ClientProvider.Provide<IDeliveryDocumentClient>().DocumentPositions(order.Id))
            {
                // position.Material.Name and TaxRate.Value are read without null checks, so every
                // delivery line must have both a material and a tax rate.
                document.Positions.Add(new PurchaseDocumentPositionDto
                {
                    Id = pozId--,
                    Material = position.Material,
                    Name = position.Material.Name,
                    MeasurementUnit = position.Unit,
                    Quantity = position.PlannedQuantity ?? default,
                    NetUnitPriceInCurrency = position.NetUnitPriceInCurrency ?? default,
                    TaxRate = position.TaxRate,
                    GrossUnitPriceInCurrency = (position.NetUnitPriceInCurrency ?? default) *
                                                (1 + position.TaxRate.Value)
                });
            }
        }

        using var editForm = GetHostForPurchaseDocumentEdit();
        editForm.DataSource = document;

        // Cancelling discards the built document, but the position requests have already been made
        // by this point.
        if (await editForm.ShowDialogAsync() is DialogResult.OK)
        {
            await DataHelper.AddItem(editForm.DataSource);
        }
    }

    /// <summary>
    /// Assumes the detail view is bound to a List of PurchaseDocumentPositionDto. The row is looked
    /// up by its data-source index, not its visible index, so sorting does not shift which row is
    /// checked.
    /// </summary>
    private void disabledCellEvents2_ProcessingCell(object sender, ProcessCellEventArgs e)
    {
        // Positions are read straight from the detail view's data source, not through the grid's
        // row accessors.
        var source =
            (List<PurchaseDocumentPositionDto>)((GridView)e.Source).DataSource;
        // GetDataSourceRowIndex maps the event's RecordId to an index into that list.
        var row = source[((GridView)e.Source).GetDataSourceRowIndex(e.RecordId)];

        // Lines with negative quantities are shown as disabled.
        e.Disabled = row.Quantity < 0;
    }

    #region Export

    /// <summary>
    /// Unlike the other commands, this attribute sets no Right, only the page, group, caption and
    /// icon.
    /// </summary>
    [RibbonCommand(WmsRibbonPage.DataExport,
        WmsRibbonPageGroup.Jpk,
        "ExportToInvoiceJpkV7",
        nameof(ImageResources.ArrowUpOrange48),
        Shortcut.None)]
    void ExportInvoiceJpkV7Command()
    {
        // The wizard is shown modally and disposed when it closes; nothing in this view is
        // refreshed afterwards.
        using var view = new InvoiceJpkV7WizardView();
        view.ShowDialog();
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        // Disposes the component container only on an explicit dispose, not when called from a
        // finalizer, and then always lets the base class run.
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Designer setup: builds both grid views and their columns, makes positionsGridView the detail
    /// level for "Positions", adds the row and cell format rules, and wires the unbound-data and
    /// disabled-cell handlers between BeginInit and EndInit.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DevExpress.Utils.AppearanceObject appearanceObject1 = new DevExpress.Utils.AppearanceObject();
        DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
        DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
        DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseDocumentCollectionView));
        DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
        DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
        DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
        DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
        DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
        this.positionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.BindingSourcePurchase = new System.Windows.Forms.BindingSource(this.components);
        this.documentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colIssueTime = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPaymantTime = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPaymentWay = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPaymentWayDetails = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSumNet = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSumGross = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAmountPaid = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colToPayLeft = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colExchangeRateDate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colExchangeRate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colExchangeDetails = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSupplierRef = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSupplierNip = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colServiceTime = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSumNetInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSumGrossInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPaymentDays = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colIsCorrected = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCorrectionTo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colExpenseType = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colExpenseTypePath = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDeliveryDocument = new DevExpress.XtraGrid.Columns.GridColumn();
        this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
        this.disabledCellEvents3 = new DevExpress.Utils.Behaviors.Common.DisabledCellEvents(this.components);
        this.disabledCellEvents1 = new DevExpress.Utils.Behaviors.Common.DisabledCellEvents(this.components);
        this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
        this.disabledCellEvents2 = new DevExpress.Utils.Behaviors.Common.DisabledCellEvents(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.BindingSourcePurchase)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
        this.SuspendLayout();
        // 
        // positionsGridView
        // 
        this.positionsGridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.White;
        this.positionsGridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
        this.positionsGridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
        this.positionsGridView.Appearance.Row.Options.UseBackColor = true;
        this.behaviorManager1.SetBehaviors(this.positionsGridView, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.Behaviors.Common.DisabledCellBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.GridViewDisabledCellSource), "", appearanceObject1, this.disabledCellEvents3)});
        this.positionsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMaterialReference,
            this.colQuantity,
            this.gridColumn1,
            this.colValue,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
        this.positionsGridView.DetailHeight = 284;
        styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
        styleFormatCondition1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor2")));
        styleFormatCondition1.Appearance.BorderColor = System.Drawing.Color.Red;
        styleFormatCondition1.Appearance.Options.UseBackColor = true;
        styleFormatCondition1.Appearance.Options.UseBorderColor = true;
        styleFormatCondition1.ApplyToRow = true;
        styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
        styleFormatCondition1.Value1 = "Główna";
        styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
        styleFormatCondition2.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor21")));
        styleFormatCondition2.Appearance.Options.UseBackColor = true;
        styleFormatCondition2.ApplyToRow = true;
        styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
        styleFormatCondition2.Value1 = "Pochodna";
        styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
        styleFormatCondition3.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor22")));
        styleFormatCondition3.Appearance.Options.UseBackColor = true;
        styleFormatCondition3.ApplyToRow = true;
        styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
        styleFormatCondition3.Value1 = "Zwrócona";
        this.positionsGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
        this.positionsGridView.GridControl = this.gridControl;
        this.positionsGridView.Name = "positionsGridView";
        this.positionsGridView.OptionsBehavior.Editable = false;
        this.positionsGridView.OptionsCustomization.AllowFilter = false;
        this.positionsGridView.OptionsCustomization.AllowGroup = false;
        this.positionsGridView.OptionsDetail.ShowDetailTabs = false;
        this.positionsGridView.OptionsView.ShowGroupPanel = false;
        // 
        // colMaterialReference
        // 
        resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
        this.colMaterialReference.FieldName = "Name";
        this.colMaterialReference.MinWidth = 17;
        this.colMaterialReference.Name = "colMaterialReference";
        this.colMaterialReference.OptionsColumn.AllowEdit = false;
        this.colMaterialReference.OptionsColumn.ReadOnly = true;
        // 
        // colQuantity
        // 
        resources.ApplyResources(this.colQuantity, "colQuantity");
        this.colQuantity.DisplayFormat.FormatString = "n4";
        this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colQuantity.FieldName = "Quantity";
        this.colQuantity.MinWidth = 17;
        this.colQuantity.Name = "colQuantity";
        // 
        // gridColumn1
        // 
        resources.ApplyResources(this.gridColumn1, "gridColumn1");
        this.gridColumn1.FieldName = "MeasurementUnit.Description";
        this.gridColumn1.MinWidth = 17;
        this.gridColumn1.Name = "gridColumn1";
        // 
        // colValue
        // 
        resources.ApplyResources(this.colValue, "colValue");
        this.colValue.DisplayFormat.FormatString = "n2";
        this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colValue.FieldName = "NetUnitPrice";
        this.colValue.MinWidth = 17;
        this.colValue.Name = "colValue";
        // 
        // gridColumn2
        // 
        resources.ApplyResources(this.gridColumn2, "gridColumn2");
        this.gridColumn2.FieldName = "TaxRate.Name";
        this.gridColumn2.MinWidth = 17;
        this.gridColumn2.Name = "gridColumn2";
        // 
        // gridColumn3
        // 
        resources.ApplyResources(this.gridColumn3, "gridColumn3");
        this.gridColumn3.DisplayFormat.FormatString = "n2";
        this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.gridColumn3.FieldName = "NetUnitPriceInCurrency";
        this.gridColumn3.MinWidth = 17;
        this.gridColumn3.Name = "gridColumn3";
        // 
        // gridColumn4
        // 
        resources.ApplyResources(this.gridColumn4, "gridColumn4");
        this.gridColumn4.FieldName = "UserComment";
        this.gridColumn4.MinWidth = 25;
        this.gridColumn4.Name = "gridColumn4";
        // 
        // gridControl
        // 
        this.gridControl.DataSource = this.BindingSourcePurchase;
        resources.ApplyResources(this.gridControl, "gridControl");
        this.gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
        this.gridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl.EmbeddedNavigator.Anchor")));
        this.gridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout")));
        this.gridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl.EmbeddedNavigator.ImeMode")));
        this.gridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl.EmbeddedNavigator.TextLocation")));
        this.gridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType")));
        gridLevelNode1.LevelTemplate = this.positionsGridView;
        gridLevelNode1.RelationName = "Positions";
        this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
        this.gridControl.MainView = this.documentsGridView;
        this.gridControl.Name = "gridControl";
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentsGridView,
            this.positionsGridView});
        // 
        // BindingSourcePurchase
        // 
        this.BindingSourcePurchase.DataSource = typeof(ZalmeMex.ServiceInterfaces.PurchaseService.PurchaseDocumentDto);
        // 
        // documentsGridView
        // 
        this.documentsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colType,
            this.colNumber,
            this.colIssueTime,
            this.colUserComment,
            this.colPaymantTime,
            this.colPaymentWay,
            this.colPaymentWayDetails,
            this.colSupplierName,
            this.colSumNet,
            this.colSumGross,
            this.colAmountPaid,
            this.colToPayLeft,
            this.colCurrency,
            this.colExchangeRateDate,
            this.colExchangeRate,
            this.colExchangeDetails,
            this.colSupplierRef,
            this.colSupplierNip,
            this.colServiceTime,
            this.colSumNetInCurrency,
            this.colSumGrossInCurrency,
            this.colDocumentNumber,
            this.colId,
            this.colPaymentDays,
            this.colCreator,
            this.colIsCorrected,
            this.colCorrectionTo,
            this.colExpenseType,
            this.colExpenseTypePath,
            this.colDeliveryDocument});
        this.documentsGridView.DetailHeight = 284;
        gridFormatRule1.Column = this.colAmountPaid;
        gridFormatRule1.Name = "Format0";
        formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
        formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
        formatConditionRuleExpression1.Expression = "[AmountPaid] <> [GrossValueInCurrency]";
        gridFormatRule1.Rule = formatConditionRuleExpression1;
        gridFormatRule2.Column = this.colToPayLeft;
        gridFormatRule2.Name = "Format1";
        formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
        formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
        formatConditionRuleExpression2.Expression = "[AmountPaid] <> [GrossValueInCurrency]";
        gridFormatRule2.Rule = formatConditionRuleExpression2;
        this.documentsGridView.FormatRules.Add(gridFormatRule1);
        this.documentsGridView.FormatRules.Add(gridFormatRule2);
        this.documentsGridView.GridControl = this.gridControl;
        this.documentsGridView.Name = "documentsGridView";
        this.documentsGridView.OptionsBehavior.Editable = false;
        this.documentsGridView.OptionsDetail.ShowDetailTabs = false;
        this.documentsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.documentsGridView.OptionsSelection.MultiSelect = true;
        this.documentsGridView.OptionsView.ShowAutoFilterRow = true;
        this.documentsGridView.OptionsView.ShowFooter = true;
        this.documentsGridView.OptionsView.ShowGroupPanel = false;
        this.documentsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colId, DevExpress.Data.ColumnSortOrder.Descending)});
        this.documentsGridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.documentsGridView_CustomUnboundColumnData);
        // 
        // colType
        // 
        this.colType.FieldName = "Type";
        this.colType.Name = "colType";
        resources.ApplyResources(this.colType, "colType");
        // 
        // colNumber
        // 
        resources.ApplyResources(this.colNumber, "colNumber");
        this.colNumber.FieldName = "Number";
        this.colNumber.MinWidth = 17;
        this.colNumber.Name = "colNumber";
        // 
        // colIssueTime
        // 
        resources.ApplyResources(this.colIssueTime, "colIssueTime");
        this.colIssueTime.DisplayFormat.FormatString = "d";
        this.colIssueTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.colIssueTime.FieldName = "IssueTime";
        this.colIssueTime.MinWidth = 17;
        this.colIssueTime.Name = "colIssueTime";
        // 
        // colUserComment
        // 
        resources.ApplyResources(this.colUserComment, "colUserComment");
        this.colUserComment.FieldName = "UserComment";
        this.colUserComment.MinWidth = 17;
        this.colUserComment.Name = "colUserComment";
        // 
        // colPaymantTime
        // 
        resources.ApplyResources(this.colPaymantTime, "colPaymantTime");
        this.colPaymantTime.FieldName = "PaymentTime";
        this.colPaymantTime.MinWidth = 17;
        this.colPaymantTime.Name = "colPaymantTime";
        // 
        // colPaymentWay
        // 
        resources.ApplyResources(this.colPaymentWay, "colPaymentWay");
        this.colPaymentWay.FieldName = "PaymentWay";
        this.colPaymentWay.MinWidth = 17;
        this.colPaymentWay.Name = "colPaymentWay";
        // 
        // colPaymentWayDetails
        // 
        resources.ApplyResources(this.colPaymentWayDetails, "colPaymentWayDetails");
        this.colPaymentWayDetails.FieldName = "PaymentWayDetails";
        this.colPaymentWayDetails.Name = "colPaymentWayDetails";
        // 
        // colSupplierName
        // 
        resources.ApplyResources(this.colSupplierName, "colSupplierName");
        this.colSupplierName.FieldName = "Supplier.Name";
        this.colSupplierName.MinWidth = 17;
        this.colSupplierName.Name = "colSupplierName";
        // 
        // colSumNet
        // 
        resources.ApplyResources(this.colSumNet, "colSumNet");
        this.colSumNet.DisplayFormat.FormatString = "n2";
        this.colSumNet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colSumNet.FieldName = "NetValue";
        this.colSumNet.MinWidth = 17;
        this.colSumNet.Name = "colSumNet";
        this.colSumNet.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumNet.Summary"))), resources.GetString("colSumNet.Summary1"), resources.GetString("colSumNet.Summary2"))});
        // 
        // colSumGross
        // 
        resources.ApplyResources(this.colSumGross, "colSumGross");
        this.colSumGross.DisplayFormat.FormatString = "n2";
        this.colSumGross.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colSumGross.FieldName = "GrossValue";
        this.colSumGross.MinWidth = 17;
        this.colSumGross.Name = "colSumGross";
        this.colSumGross.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumGross.Summary"))), resources.GetString("colSumGross.Summary1"), resources.GetString("colSumGross.Summary2"))});
        // 
        // colAmountPaid
        // 
        resources.ApplyResources(this.colAmountPaid, "colAmountPaid");
        this.colAmountPaid.DisplayFormat.FormatString = "n2";
        this.colAmountPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colAmountPaid.FieldName = "AmountPaid";
        this.colAmountPaid.MinWidth = 17;
        this.colAmountPaid.Name = "colAmountPaid";
        this.colAmountPaid.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colAmountPaid.Summary"))), resources.GetString("colAmountPaid.Summary1"), resources.GetString("colAmountPaid.Summary2"))});
        // 
        // colToPayLeft
        // 
        resources.ApplyResources(this.colToPayLeft, "colToPayLeft");
        this.colToPayLeft.DisplayFormat.FormatString = "n2";
        this.colToPayLeft.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colToPayLeft.FieldName = "colToPayLeft";
        this.colToPayLeft.MinWidth = 17;
        this.colToPayLeft.Name = "colToPayLeft";
        this.colToPayLeft.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colToPayLeft.Summary"))), resources.GetString("colToPayLeft.Summary1"), resources.GetString("colToPayLeft.Summary2"))});
        this.colToPayLeft.UnboundExpression = "[GrossValueInCurrency] - [AmountPaid]";
        this.colToPayLeft.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
        // 
        // colCurrency
        // 
        resources.ApplyResources(this.colCurrency, "colCurrency");
        this.colCurrency.FieldName = "Currency.Symbol";
        this.colCurrency.MinWidth = 17;
        this.colCurrency.Name = "colCurrency";
        // 
        // colExchangeRateDate
        // 
        resources.ApplyResources(this.colExchangeRateDate, "colExchangeRateDate");
        this.colExchangeRateDate.FieldName = "ExchangeRateDate";
        this.colExchangeRateDate.MinWidth = 17;
        this.colExchangeRateDate.Name = "colExchangeRateDate";
        // 
        // colExchangeRate
        // 
        resources.ApplyResources(this.colExchangeRate, "colExchangeRate");
        this.colExchangeRate.FieldName = "ExchangeRate";
        this.colExchangeRate.MinWidth = 17;
        this.colExchangeRate.Name = "colExchangeRate";
        // 
        // colExchangeDetails
        // 
        resources.ApplyResources(this.colExchangeDetails, "colExchangeDetails");
        this.colExchangeDetails.FieldName = "ExchangeDetails";
        this.colExchangeDetails.MinWidth = 17;
        this.colExchangeDetails.Name = "colExchangeDetails";
        // 
        // colSupplierRef
        // 
        resources.ApplyResources(this.colSupplierRef, "colSupplierRef");
        this.colSupplierRef.FieldName = "Supplier.Reference";
        this.colSupplierRef.MinWidth = 17;
        this.colSupplierRef.Name = "colSupplierRef";
        // 
        // colSupplierNip
        // 
        resources.ApplyResources(this.colSupplierNip, "colSupplierNip");
        this.colSupplierNip.FieldName = "Supplier.CompanyDetail.Nip";
        this.colSupplierNip.MinWidth = 17;
        this.colSupplierNip.Name = "colSupplierNip";
        // 
        // colServiceTime
        // 
        resources.ApplyResources(this.colServiceTime, "colServiceTime");
        this.colServiceTime.DisplayFormat.FormatString = "d";
        this.colServiceTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.colServiceTime.FieldName = "ServiceTime";
        this.colServiceTime.MinWidth = 17;
        this.colServiceTime.Name = "colServiceTime";
        // 
        // colSumNetInCurrency
        // 
        resources.ApplyResources(this.colSumNetInCurrency, "colSumNetInCurrency");
        this.colSumNetInCurrency.DisplayFormat.FormatString = "n2";
        this.colSumNetInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colSumNetInCurrency.FieldName = "NetValueInCurrency";
        this.colSumNetInCurrency.MinWidth = 17;
        this.colSumNetInCurrency.Name = "colSumNetInCurrency";
        this.colSumNetInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumNetInCurrency.Summary"))), resources.GetString("colSumNetInCurrency.Summary1"), resources.GetString("colSumNetInCurrency.Summary2"))});
        // 
        // colSumGrossInCurrency
        // 
        resources.ApplyResources(this.colSumGrossInCurrency, "colSumGrossInCurrency");
        this.colSumGrossInCurrency.DisplayFormat.FormatString = "n2";
        this.colSumGrossInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colSumGrossInCurrency.FieldName = "GrossValueInCurrency";
        this.colSumGrossInCurrency.MinWidth = 17;
        this.colSumGrossInCurrency.Name = "colSumGrossInCurrency";
        this.colSumGrossInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumGrossInCurrency.Summary"))), resources.GetString("colSumGrossInCurrency.Summary1"), resources.GetString("colSumGrossInCurrency.Summary2"))});
        // 
        // colDocumentNumber
        // 
        resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
        this.colDocumentNumber.FieldName = "DocumentNumber.DisplayName";
        this.colDocumentNumber.MinWidth = 17;
        this.colDocumentNumber.Name = "colDocumentNumber";
        // 
        // colId
        // 
        this.colId.FieldName = "Id";
        this.colId.MinWidth = 21;
        this.colId.Name = "colId";
        resources.ApplyResources(this.colId, "colId");
        // 
        // colPaymentDays
        // 
        resources.ApplyResources(this.colPaymentDays, "colPaymentDays");
        this.colPaymentDays.FieldName = "PaymentDays";
        this.colPaymentDays.MinWidth = 21;
        this.colPaymentDays.Name = "colPaymentDays";
        this.colPaymentDays.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
        // 
        // colCreator
        // 
        resources.ApplyResources(this.colCreator, "colCreator");
        this.colCreator.FieldName = "Creator.Login";
        this.colCreator.MinWidth = 21;
        this.colCreator.Name = "colCreator";
        // 
        // colIsCorrected
        // 
        resources.ApplyResources(this.colIsCorrected, "colIsCorrected");
        this.colIsCorrected.FieldName = "IsCorrected";
        this.colIsCorrected.Name = "colIsCorrected";
        // 
        // colCorrectionTo
        // 
        resources.ApplyResources(this.colCorrectionTo, "colCorrectionTo");
        this.colCorrectionTo.FieldName = "CorrectionTo.Number";
        this.colCorrectionTo.Name = "colCorrectionTo";
        // 
        // colExpenseType
        // 
        resources.ApplyResources(this.colExpenseType, "colExpenseType");
        this.colExpenseType.FieldName = "ExpenseType.Name";
        this.colExpenseType.Name = "colExpenseType";
        // 
        // colExpenseTypePath
        // 
        resources.ApplyResources(this.colExpenseTypePath, "colExpenseTypePath");
        this.colExpenseTypePath.FieldName = "ExpenseTypePath";
        this.colExpenseTypePath.Name = "colExpenseTypePath";
        this.colExpenseTypePath.UnboundType = DevExpress.Data.UnboundColumnType.String;
        // 
        // colDeliveryDocument
        // 
        resources.ApplyResources(this.colDeliveryDocument, "colDeliveryDocument");
        this.colDeliveryDocument.FieldName = "DeliveryDocument.Number";
        this.colDeliveryDocument.MinWidth = 25;
        this.colDeliveryDocument.Name = "colDeliveryDocument";
        // 
        // disabledCellEvents3
        // 
        this.disabledCellEvents3.ProcessingCell += new System.EventHandler<DevExpress.Utils.Behaviors.Common.ProcessCellEventArgs>(this.disabledCellEvents2_ProcessingCell);
        // 
        // colSupplier
        // 
        resources.ApplyResources(this.colSupplier, "colSupplier");
        this.colSupplier.FieldName = "Supplier.Reference";
        this.colSupplier.Name = "colSupplier";
        // 
        // disabledCellEvents2
        // 
        this.disabledCellEvents2.ProcessingCell += new System.EventHandler<DevExpress.Utils.Behaviors.Common.ProcessCellEventArgs>(this.disabledCellEvents2_ProcessingCell);
        // 
        // PurchaseDocumentCollectionView
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.gridControl);
        this.Cursor = System.Windows.Forms.Cursors.Default;
        this.Name = "PurchaseDocumentCollectionView";
        ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.BindingSourcePurchase)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
