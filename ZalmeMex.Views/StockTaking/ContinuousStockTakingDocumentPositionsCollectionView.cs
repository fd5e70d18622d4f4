/*
 * Shows continuous stock-taking documents in an upper grid and the positions of the focused
 * document in a lower master-detail grid, whose detail rows are the logistic units checked for a
 * position. _currentDocument is the shared state: the documents grid's focus handler and the open
 * command write it, while the position loader, the caption code and the close, archive and remove
 * commands read it. Documents load in LoadDataAsync, positions in LoadChildData after each focus
 * change, and logistic units only when a position row is expanded. After a wizard or the delete
 * dialog, the document list is reloaded; the recheck command instead refreshes one position in
 * place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.StatusBar;
using ZalmeMex.Views.Common.WaitForm;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.StockTaking
{
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.ContinuousStockTaking)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.LogisticUnits)]
    [RibbonGridCommand]
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [MainView(RightEnum.ManagingContinuousStockTakingPositions, "Refresh16", 60,
        "ContinuousStockTakingDocumentPositions")]
    [MainViewGroup(Group.InteriorDocument, Group.StockTakingSub)]
    [RequiredLicence(LicenceType.Standard, "ContinuousStockTaking")]
    public class ContinuousStockTakingDocumentPositionsCollectionView : BaseView
    {
        /// <summary>
        /// Null means no document is selected; LoadChildData, SetStatusBarTitle and
        /// CheckIfDocumentSelected each branch on that.
        /// </summary>
        private ContinuousStockTakingDocumentDto _currentDocument;
        /// <summary>
        /// Holds the two binding sources created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts two views: positionsGridView as the main view and itemsGridView as the template of
        /// its single detail level.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlPositions;
        private DevExpress.XtraGrid.Views.Grid.GridView positionsGridView;
        private System.Windows.Forms.BindingSource bindingSourcePositions;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityAfter;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControlPositions;
        private DevExpress.XtraEditors.GroupControl groupControlDocuments;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl gridControlDocuments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDocuments;
        private System.Windows.Forms.BindingSource bindingSourceDocuments;
        private DevExpress.XtraGrid.Columns.GridColumn colOpeningDate;
        private DevExpress.XtraGrid.Columns.GridColumn colClosingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colComment;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colComment1;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessedItems;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalItems1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalItems;
        /// <summary>
        /// Unbound progress column of the positions grid; its value is computed in
        /// InitializeComponent from ProcessedItems and TotalItems.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessedItems1;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        /// <summary>
        /// The same unbound progress column for the documents grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar2;
        /// <summary>
        /// Detail view for a position's logistic units; it is never bound directly and only
        /// receives rows through the master-row events.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView itemsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        /// <summary>
        /// Detail-level quantities use the "n4" format, while the position columns use "0.00".
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQtyBefore;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQtyAfter;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;

        /// <summary>
        /// Reads the focused row of the positions grid through GridViewHelper, typed as a position
        /// DTO.
        /// </summary>
        ContinuousStockTakingPositionDto CurrentPosition =>
            GridViewHelper.GetSelectedItem<ContinuousStockTakingPositionDto>(positionsGridView);

        /// <summary>
        /// Typed as ContinuousStockTakingDto, the row type of the detail level; RecheckCommand uses
        /// its Id and its ContinuousStockTakingPosition parent.
        /// </summary>
        ContinuousStockTakingDto CurrentSubPosition =>
            GridViewHelper.GetChildSelectedItem<ContinuousStockTakingDto>(positionsGridView);

        /// <summary>
        /// Screen with a documents grid above and a positions grid below. Focusing a document
        /// reloads its positions, and expanding a position fetches its checked logistic units on
        /// demand.
        /// </summary>
        public ContinuousStockTakingDocumentPositionsCollectionView()
        {
            // Must run first, because every grid, view and binding source used below is created
            // inside it.
            InitializeComponent();

            // Assigned after InitializeComponent, since positionsGridView is null before that
            // call.
            DefaultGridView = positionsGridView;

            // The handler is async void from the grid's point of view, so focus changes are not
            // serialized. A quick second change can start a second load while the first is still
            // awaiting; only the response for the still focused document is shown.
            gridViewDocuments.FocusedRowChanged += async (sender, args) =>
            {
                // LoadChildData treats a null result here as no document selected and clears the
                // positions.
                _currentDocument =
                    GridViewHelper.GetSelectedItem<ContinuousStockTakingDocumentDto>(gridViewDocuments);
                try
                {
                    await this.LoadChildData();
                }
                catch (Exception ex)
                {
                    // Catching here matters: an exception escaping an async void handler is
                    // rethrown on the UI synchronization context instead of reaching any caller.
                    MessageBoxHelper.Error(ex.Message);
                }
            };

            // These handlers together build the detail level by hand. There is always one
            // relation, its child list comes from the client and its rows are shown with
            // itemsGridView. A position with TotalItems of zero or less is reported as empty.
            positionsGridView.MasterRowGetChildList += PositionsGridViewOnMasterRowGetChildList;
            positionsGridView.MasterRowEmpty += PositionsGridViewOnMasterRowEmpty;
            positionsGridView.MasterRowGetRelationCount += PositionsGridViewOnMasterRowGetRelationCount;
            positionsGridView.MasterRowGetRelationName += PositionsGridViewOnMasterRowGetRelationName;
            positionsGridView.MasterRowGetLevelDefaultView += PositionsGridViewOnMasterRowGetLevelDefaultView;
        }

        /// <summary>
        /// This reloads only the document list. PageSize is Int32.MaxValue, so every document
        /// arrives in one page. Positions reload separately when focus lands on a document.
        /// </summary>
        protected override async Task LoadDataAsync()
        {
            var client = ClientProvider.Provide<IContinuousStockTakingClient>();

            // Replacing the DataSource rebinds the documents grid; when that moves the focused
            // row, the focus handler above reloads the positions.
            bindingSourceDocuments.DataSource = (await client.List(new ContinuousStockTakingDocumentFilterDto
            {
                PageSize = Int32.MaxValue
            })).Items;
        }

        /// <summary>
        /// With no document selected, the positions source gets an empty list, so the grid is
        /// cleared without a server call. Otherwise the positions are fetched without current
        /// quantity or external warehouse data. The status bar and group caption are updated in
        /// both cases.
        /// </summary>
        private async Task LoadChildData()
        {
            if (_currentDocument == null)
            {
                // A new empty list is bound so the old document's positions disappear immediately.
                bindingSourcePositions.DataSource = new List<StockTakingDocumentPositionDto>();
            }
            else
            {
                // The loading panel is hidden when the request completes or fails.
                var document = _currentDocument;
                // The panel is shown before the client is obtained, so it also covers the time
                // spent in Provide.
                positionsGridView.ShowLoadingPanel();
                var client = ClientProvider.Provide<IContinuousStockTakingClient>();

                try
                {
                    var positions = (await client.Positions(document.Id, new ContinuousStockTakingPositionFilterDto
                    {
                        FetchCurrentQuantity = false,
                        FetchExternalWarehouse = false,
                        PageSize = Int32.MaxValue
                    })).Items;
                    // A response for a document that is no longer focused is ignored.
                    if (document != _currentDocument)
                    {
                        // Returning here also skips SetStatusBarTitle, leaving the caption to the
                        // load started for the newer document.
                        return;
                    }
                    bindingSourcePositions.DataSource = positions;
                }
                finally
                {
                    positionsGridView.HideLoadingPanel();
                }
            }

            // Reached only after the null branch or a successful, still current load; a failed
            // Positions call skips it and its exception goes to the focus handler's message box.
            SetStatusBarTitle();
        }

        /// <summary>
        /// Builds the status bar text and the caption of the positions group from the current
        /// document. With none selected, the caption adds the lower-cased "must select a document"
        /// message in parentheses.
        /// </summary>
        private void SetStatusBarTitle()
        {
            if (_currentDocument == null)
            {
                StatusBarMediator.SetText(Resources.Captions.ArchivalStockTakingDocument);
                groupControlPositions.Text =
                    Resources.Captions.DocumentItems + ": (" +
                    Resources.ErrorMessages.YouMustSelectADocument.ToLower() + ")";
            }
            else
            {
                // The number is appended with no separator; for a document numbered "INV-7" the
                // caption below becomes DocumentItems + ": INV-7".
                StatusBarMediator.SetText(Resources.Captions.ArchivalStockTakingDocument + _currentDocument.Number);
                groupControlPositions.Text = Resources.Captions.DocumentItems + ": " + _currentDocument.Number;
            }
        }

        /// <summary>
        /// Negative row handles are skipped because they do not refer to data rows of the master
        /// view. The child list is then loaded asynchronously through FetchMasterRowChildren, using
        /// the position Id from that row.
        /// </summary>
        private void PositionsGridViewOnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Only positionsGridView subscribes to this event, so sender is that view.
            var view = sender as GridView;

            if (e.RowHandle < 0)
            {
                return;
            }

            var item = GridViewHelper.GetRow<ContinuousStockTakingPositionDto>(view, e.RowHandle);
            var client = ClientProvider.Provide<IContinuousStockTakingClient>();
            // PositionItems is called each time a master row asks for its children, not when the
            // positions list loads, so expanding a row is what triggers the server request.
            this.FetchMasterRowChildren<ContinuousStockTakingDto>(e, client.PositionItems(item.Id)
                );
        }

        /// <summary>
        /// A position with TotalItems of zero or less is marked empty. AllowExpandEmptyDetails is
        /// true, so such a row can still be expanded and shows an empty detail.
        /// </summary>
        private void PositionsGridViewOnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            var view = sender as GridView;

            if (e.RowHandle < 0)
            {
                return;
            }

            var item = GridViewHelper.GetRow<ContinuousStockTakingPositionDto>(view, e.RowHandle);
            // For example, TotalItems 0 gives IsEmpty true and TotalItems 5 gives false; a null
            // row from GetRow would throw here.
            e.IsEmpty = item.TotalItems <= 0;
        }

        private void PositionsGridViewOnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // One relation matches the single level node registered in the positions grid's level
            // tree.
            e.RelationCount = 1;
        }

        private void PositionsGridViewOnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // The relation name is a fixed literal rather than a resource string.
            e.RelationName = "Jednostki logistyczne";
        }

        private void PositionsGridViewOnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Returning itemsGridView makes expanded rows use its columns and its before/after
            // mismatch highlighting.
            e.DefaultView = itemsGridView;
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ContinuousStockTaking,
            "OpenDocument", "Add", Shortcut.None, Right = RightEnum.CreatingContinuousStockTaking)]
        private async Task OpenStockTakingCommand()
        {
            // A newly opened document is stored as current before the list reloads. The positions
            // grid itself reloads only when the documents grid raises a focus change.
            using (var form = new ContinuousStockTakingOpeningWizard { StartPosition = FormStartPosition.CenterParent })
            {
                // Only an OK result changes state; cancelling the wizard leaves the current
                // document and both grids as they were.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    _currentDocument = form.StockTakingDocument;
                    // Only the document list reloads here; the positions stay as they were until
                    // the documents grid raises a focus change.
                    await LoadDataAsync();
                }
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ContinuousStockTaking,
            "CloseDocument", "GoldLock", Shortcut.None, Right = RightEnum.FinishingContinuousStockTaking)]
        private async Task CloseStockTakingCommand()
        {
            // This throws rather than warning when no document is focused. The wizard needs
            // _currentDocument for its caption and data.
            CheckIfDocumentSelected();

            using (var form = new ContinuousStockTakingClosingWizard { StartPosition = FormStartPosition.CenterParent })
            {
                // The wizard caption is a format string; the document number fills its first
                // placeholder.
                form.Text = string.Format(form.Text, _currentDocument.Number);
                // The wizard receives the same DTO instance the view holds, not a copy made here.
                form.StockTakingDocument = _currentDocument;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The document list is reloaded to show the changes made by the wizard; a
                    // cancelled wizard reloads nothing.
                    await LoadDataAsync();
                }
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ContinuousStockTaking,
            "CopyToArchive", "ArrowRightGreen48", Shortcut.None, Right = RightEnum.ClosingAndClearingContinuousStockTaking)]
        private async Task CloneStockTakingDocumentToArchiveCommand()
        {
            // Same precondition as closing: without a focused document this throws before any
            // wizard is built.
            CheckIfDocumentSelected();
            using (var form = new ContinuousStockTakingArchivingWizard { StartPosition = FormStartPosition.CenterParent })
            {
                // The archiving wizard's caption is filled the same way as the closing wizard's,
                // with the number in placeholder 0.
                form.Text = string.Format(form.Text, _currentDocument.Number);
                form.StockTakingDocument = _currentDocument;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    await LoadDataAsync();
                }
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ContinuousStockTaking,
            "Remove", "Remove", Shortcut.None, Right = RightEnum.ClosingAndClearingContinuousStockTaking)]
        private async Task RemoveStockTakingDocumentCommand()
        {
            // The delete runs inside a progress dialog. Progress notifications are subscribed
            // before Delete is called, so early updates are not lost. WaitForCompletion then waits
            // for the server to finish before the bar is set to 100. The client gets a 120-minute
            // timeout for long deletions.
            using (var progressForm = new ProgressView(Captions.Cancel, Captions.Ok,
                async (setProgress, cancellationToken) =>
                {
                    // The using block disposes the notification proxy after completion and also
                    // when Delete or the wait throws or is cancelled.
                    using (var withNotifications = ClientProvider.Client.GetNotificationProxy<BaseProgressNotification>())
                    {
                        // Each notification's Percent and Text are forwarded to the dialog's
                        // progress bar.
                        withNotifications.Select(x => x).Subscribe(x => setProgress(x.Percent, x.Text));
                        await ClientProvider
                            .Provide<IContinuousStockTakingClient>(TimeSpan.FromMinutes(120), cancellationToken)
                            .Delete(_currentDocument.Id);
                        await withNotifications.WaitForCompletion(cancellationToken);
                        setProgress(100, null);
                    }
                }))
            {
                // AutoClose is set before the dialog can be shown.
                progressForm.AutoClose = true;

                // The progress form is created before the confirmation question, but its work runs
                // only if the user answers Yes and the dialog is shown.
                if (MessageBoxHelper.Question(Messages.AreYouSureToRemoveItem) == DialogResult.Yes)
                {
                    // The success toast appears only when the progress dialog returns OK.
                    if (progressForm.ShowDialog() == DialogResult.OK)
                    {
                        PushToastMessage(Captions.ItemRemovedProperly);
                    }
                }
            }

            // The document list is reloaded whether or not the delete was confirmed or succeeded.
            await LoadDataAsync();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.LogisticUnits,
            "ReorderChecking", "Copy48", Shortcut.None, Right = RightEnum.ClosingAndClearingContinuousStockTaking)]
        private async Task RecheckCommand()
        {
            // CurrentSubPosition reads the selected row of an expanded detail view. It is null
            // when the focus is on a master row or nothing is selected.
            if (CurrentSubPosition == null)
            {
                // Returning here skips both server calls.
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // The recheck request is sent before anything is read back, so the position fetched
            // below already reflects it.
            await ClientProvider.Provide<IContinuousStockTakingClient>().PositionItemsReorderChecking(CurrentSubPosition.Id);

            // After the recheck request, only the parent position is refreshed rather than the
            // whole list. Its fresh data is copied into the existing bound object, so the grid
            // keeps that row instance. The detail is then collapsed and re-expanded so the
            // logistic units are fetched again. First throws if the parent position is no longer
            // in the bound list.
            var items = (bindingSourcePositions.DataSource as IList<ContinuousStockTakingPositionDto>);
            // Positions are matched by Id, because the child row's ContinuousStockTakingPosition
            // is not assumed to be the same instance as the bound row.
            var originalOne = items.First(x => x.Id == CurrentSubPosition.ContinuousStockTakingPosition.Id);
            var item = originalOne;
            var updated = await ClientProvider.Provide<IContinuousStockTakingClient>().Position(originalOne.Id);
            // Copying into the bound object keeps the row's identity in the binding source, so
            // selection and any other references to it stay valid.
            item.CopyPropertiesFrom(updated);
            // RefreshRow is called after the copy so the row redraws with the new values.
            GridViewHelper.RefreshRow(positionsGridView, originalOne);
            // Collapsing and re-expanding the parent raises MasterRowGetChildList again, which
            // calls PositionItems for fresh logistic units.
            GridViewHelper.CollapsExpandItems(positionsGridView, new List<ContinuousStockTakingPositionDto>
            {
                CurrentSubPosition.ContinuousStockTakingPosition
            });
        }

        /// <summary>
        /// Throws rather than returning a flag, so callers need no null branch before using
        /// _currentDocument.
        /// </summary>
        private void CheckIfDocumentSelected()
        {
            if (_currentDocument == null)
            {
                throw new InvalidOperationException(ErrorMessages.NoItemSelected);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose; the base class is
            // disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both grids and the layout. In both grid levels, format rules tint QuantityBefore
        /// and QuantityAfter with an antique-white background and a red border whenever the two
        /// values differ. The progress columns compute Iif([TotalItems]=0, 100,
        /// ProcessedItems*100/TotalItems), so 3 of 12 shows 25 and a zero total shows 100,
        /// displayed with the "n0" format. The positions grid has one level node with itemsGridView
        /// as template. The documents group sits above the positions group in the layout.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContinuousStockTakingDocumentPositionsCollectionView));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.gridColumnQtyBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQtyAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlPositions = new DevExpress.XtraGrid.GridControl();
            this.bindingSourcePositions = new System.Windows.Forms.BindingSource(this.components);
            this.positionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQuantityBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessedItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalItems1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlPositions = new DevExpress.XtraEditors.GroupControl();
            this.groupControlDocuments = new DevExpress.XtraEditors.GroupControl();
            this.gridControlDocuments = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceDocuments = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewDocuments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOpeningDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessedItems1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPositions)).BeginInit();
            this.groupControlPositions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDocuments)).BeginInit();
            this.groupControlDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumnQtyBefore
            // 
            resources.ApplyResources(this.gridColumnQtyBefore, "gridColumnQtyBefore");
            this.gridColumnQtyBefore.DisplayFormat.FormatString = "n4";
            this.gridColumnQtyBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQtyBefore.FieldName = "QuantityBefore";
            this.gridColumnQtyBefore.MinWidth = 17;
            this.gridColumnQtyBefore.Name = "gridColumnQtyBefore";
            // 
            // gridColumnQtyAfter
            // 
            resources.ApplyResources(this.gridColumnQtyAfter, "gridColumnQtyAfter");
            this.gridColumnQtyAfter.DisplayFormat.FormatString = "n4";
            this.gridColumnQtyAfter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQtyAfter.FieldName = "QuantityAfter";
            this.gridColumnQtyAfter.MinWidth = 17;
            this.gridColumnQtyAfter.Name = "gridColumnQtyAfter";
            // 
            // itemsGridView
            // 
            resources.ApplyResources(this.itemsGridView, "itemsGridView");
            this.itemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumnQtyBefore,
            this.gridColumnQtyAfter,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn9});
            this.itemsGridView.DetailHeight = 284;
            gridFormatRule1.Column = this.gridColumnQtyBefore;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            formatConditionRuleExpression1.Appearance.BorderColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Appearance.Options.UseBorderColor = true;
            formatConditionRuleExpression1.Expression = "[QuantityBefore] <> [QuantityAfter]";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.gridColumnQtyAfter;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            formatConditionRuleExpression2.Appearance.BorderColor = System.Drawing.Color.Red;
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Appearance.Options.UseBorderColor = true;
            formatConditionRuleExpression2.Expression = "[QuantityBefore] <> [QuantityAfter]";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            this.itemsGridView.FormatRules.Add(gridFormatRule1);
            this.itemsGridView.FormatRules.Add(gridFormatRule2);
            this.itemsGridView.GridControl = this.gridControlPositions;
            this.itemsGridView.Name = "itemsGridView";
            this.itemsGridView.OptionsBehavior.Editable = false;
            this.itemsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "UserLogin";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.DisplayFormat.FormatString = "g";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn4.FieldName = "OperationDate";
            this.gridColumn4.MinWidth = 17;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "LogisticUnitReference";
            this.gridColumn5.MinWidth = 17;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "MaterialReference";
            this.gridColumn6.MinWidth = 17;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "MaterialExternalReference";
            this.gridColumn7.MinWidth = 17;
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "MaterialName";
            this.gridColumn8.MinWidth = 17;
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "ShippingDocumentNumber";
            this.gridColumn11.MinWidth = 17;
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "PlaceReference";
            this.gridColumn12.MinWidth = 17;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "Status";
            this.gridColumn13.MinWidth = 17;
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "Rechecked";
            this.gridColumn9.MinWidth = 17;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridControlPositions
            // 
            resources.ApplyResources(this.gridControlPositions, "gridControlPositions");
            this.gridControlPositions.DataSource = this.bindingSourcePositions;
            this.gridControlPositions.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlPositions.EmbeddedNavigator.AccessibleDescription");
            this.gridControlPositions.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlPositions.EmbeddedNavigator.AccessibleName");
            this.gridControlPositions.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlPositions.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlPositions.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlPositions.EmbeddedNavigator.Anchor")));
            this.gridControlPositions.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlPositions.EmbeddedNavigator.BackgroundImage")));
            this.gridControlPositions.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlPositions.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlPositions.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlPositions.EmbeddedNavigator.ImeMode")));
            this.gridControlPositions.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlPositions.EmbeddedNavigator.MaximumSize")));
            this.gridControlPositions.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlPositions.EmbeddedNavigator.TextLocation")));
            this.gridControlPositions.EmbeddedNavigator.ToolTip = resources.GetString("gridControlPositions.EmbeddedNavigator.ToolTip");
            this.gridControlPositions.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlPositions.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlPositions.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlPositions.EmbeddedNavigator.ToolTipTitle");
            gridLevelNode1.LevelTemplate = this.itemsGridView;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlPositions.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlPositions.MainView = this.positionsGridView;
            this.gridControlPositions.Name = "gridControlPositions";
            this.gridControlPositions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.gridControlPositions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.positionsGridView,
            this.itemsGridView});
            // 
            // bindingSourcePositions
            // 
            this.bindingSourcePositions.DataSource = typeof(ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingPositionDto);
            // 
            // positionsGridView
            // 
            this.positionsGridView.Appearance.Row.Options.UseBorderColor = true;
            resources.ApplyResources(this.positionsGridView, "positionsGridView");
            this.positionsGridView.ColumnPanelRowHeight = 0;
            this.positionsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuantityBefore,
            this.colQuantityAfter,
            this.colMaterialReference,
            this.colMaterialExternalReference,
            this.colMaterialName,
            this.colComment1,
            this.colProcessedItems,
            this.colTotalItems1,
            this.gridColumn1});
            this.positionsGridView.DetailHeight = 138;
            this.positionsGridView.FixedLineWidth = 1;
            this.positionsGridView.FooterPanelHeight = 0;
            gridFormatRule3.Column = this.colQuantityAfter;
            gridFormatRule3.Name = "Format0";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            formatConditionRuleExpression3.Appearance.BorderColor = System.Drawing.Color.Red;
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Appearance.Options.UseBorderColor = true;
            formatConditionRuleExpression3.Expression = "[QuantityBefore] != [QuantityAfter]";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.Column = this.colQuantityBefore;
            gridFormatRule4.Name = "Format1";
            formatConditionRuleExpression4.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            formatConditionRuleExpression4.Appearance.BorderColor = System.Drawing.Color.Red;
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Appearance.Options.UseBorderColor = true;
            formatConditionRuleExpression4.Expression = "[QuantityBefore] != [QuantityAfter]";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            this.positionsGridView.FormatRules.Add(gridFormatRule3);
            this.positionsGridView.FormatRules.Add(gridFormatRule4);
            this.positionsGridView.GridControl = this.gridControlPositions;
            this.positionsGridView.GroupRowHeight = 0;
            this.positionsGridView.LevelIndent = 0;
            this.positionsGridView.Name = "positionsGridView";
            this.positionsGridView.OptionsBehavior.Editable = false;
            this.positionsGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.positionsGridView.OptionsView.ShowAutoFilterRow = true;
            this.positionsGridView.OptionsView.ShowGroupPanel = false;
            this.positionsGridView.PreviewIndent = 0;
            this.positionsGridView.RowHeight = 0;
            this.positionsGridView.ViewCaptionHeight = 0;
            // 
            // colQuantityBefore
            // 
            resources.ApplyResources(this.colQuantityBefore, "colQuantityBefore");
            this.colQuantityBefore.DisplayFormat.FormatString = "0.00";
            this.colQuantityBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityBefore.FieldName = "QuantityBefore";
            this.colQuantityBefore.MinWidth = 10;
            this.colQuantityBefore.Name = "colQuantityBefore";
            this.colQuantityBefore.OptionsColumn.AllowEdit = false;
            this.colQuantityBefore.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityAfter
            // 
            resources.ApplyResources(this.colQuantityAfter, "colQuantityAfter");
            this.colQuantityAfter.DisplayFormat.FormatString = "0.00";
            this.colQuantityAfter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityAfter.FieldName = "QuantityAfter";
            this.colQuantityAfter.MinWidth = 10;
            this.colQuantityAfter.Name = "colQuantityAfter";
            this.colQuantityAfter.OptionsColumn.AllowEdit = false;
            this.colQuantityAfter.OptionsColumn.ReadOnly = true;
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
            this.colMaterialReference.FieldName = "MaterialReference";
            this.colMaterialReference.MinWidth = 17;
            this.colMaterialReference.Name = "colMaterialReference";
            // 
            // colMaterialExternalReference
            // 
            resources.ApplyResources(this.colMaterialExternalReference, "colMaterialExternalReference");
            this.colMaterialExternalReference.FieldName = "MaterialExternalReference";
            this.colMaterialExternalReference.MinWidth = 17;
            this.colMaterialExternalReference.Name = "colMaterialExternalReference";
            // 
            // colMaterialName
            // 
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "MaterialName";
            this.colMaterialName.MinWidth = 17;
            this.colMaterialName.Name = "colMaterialName";
            // 
            // colComment1
            // 
            resources.ApplyResources(this.colComment1, "colComment1");
            this.colComment1.FieldName = "Comment";
            this.colComment1.MinWidth = 17;
            this.colComment1.Name = "colComment1";
            // 
            // colProcessedItems
            // 
            resources.ApplyResources(this.colProcessedItems, "colProcessedItems");
            this.colProcessedItems.FieldName = "ProcessedItems";
            this.colProcessedItems.MinWidth = 17;
            this.colProcessedItems.Name = "colProcessedItems";
            // 
            // colTotalItems1
            // 
            resources.ApplyResources(this.colTotalItems1, "colTotalItems1");
            this.colTotalItems1.FieldName = "TotalItems";
            this.colTotalItems1.MinWidth = 17;
            this.colTotalItems1.Name = "colTotalItems1";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.ColumnEdit = this.repositoryItemProgressBar1;
            this.gridColumn1.DisplayFormat.FormatString = "n0";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "gridColumn1";
            this.gridColumn1.MinWidth = 17;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.UnboundExpression = "Iif([TotalItems]= 0, 100, [ProcessedItems] *100 / [TotalItems])";
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // repositoryItemProgressBar1
            // 
            resources.ApplyResources(this.repositoryItemProgressBar1, "repositoryItemProgressBar1");
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.PercentView = false;
            this.repositoryItemProgressBar1.ReadOnly = true;
            this.repositoryItemProgressBar1.ShowTitle = true;
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.groupControlPositions);
            this.layoutControl1.Controls.Add(this.groupControlDocuments);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // groupControlPositions
            // 
            resources.ApplyResources(this.groupControlPositions, "groupControlPositions");
            this.groupControlPositions.Controls.Add(this.gridControlPositions);
            this.groupControlPositions.Name = "groupControlPositions";
            // 
            // groupControlDocuments
            // 
            resources.ApplyResources(this.groupControlDocuments, "groupControlDocuments");
            this.groupControlDocuments.Controls.Add(this.gridControlDocuments);
            this.groupControlDocuments.Name = "groupControlDocuments";
            // 
            // gridControlDocuments
            // 
            resources.ApplyResources(this.gridControlDocuments, "gridControlDocuments");
            this.gridControlDocuments.DataSource = this.bindingSourceDocuments;
            this.gridControlDocuments.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlDocuments.EmbeddedNavigator.AccessibleDescription");
            this.gridControlDocuments.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlDocuments.EmbeddedNavigator.AccessibleName");
            this.gridControlDocuments.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlDocuments.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.Anchor")));
            this.gridControlDocuments.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.BackgroundImage")));
            this.gridControlDocuments.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlDocuments.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.ImeMode")));
            this.gridControlDocuments.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.Margin")));
            this.gridControlDocuments.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.MaximumSize")));
            this.gridControlDocuments.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.TextLocation")));
            this.gridControlDocuments.EmbeddedNavigator.ToolTip = resources.GetString("gridControlDocuments.EmbeddedNavigator.ToolTip");
            this.gridControlDocuments.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlDocuments.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlDocuments.EmbeddedNavigator.ToolTipTitle");
            this.gridControlDocuments.MainView = this.gridViewDocuments;
            this.gridControlDocuments.Name = "gridControlDocuments";
            this.gridControlDocuments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar2});
            this.gridControlDocuments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDocuments});
            // 
            // bindingSourceDocuments
            // 
            this.bindingSourceDocuments.DataSource = typeof(ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingDocumentDto);
            // 
            // gridViewDocuments
            // 
            resources.ApplyResources(this.gridViewDocuments, "gridViewDocuments");
            this.gridViewDocuments.ColumnPanelRowHeight = 0;
            this.gridViewDocuments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOpeningDate,
            this.colClosingDate,
            this.colStatus1,
            this.colName,
            this.colComment,
            this.colDocumentNumber,
            this.colTotalItems,
            this.colProcessedItems1,
            this.gridColumn2});
            this.gridViewDocuments.DetailHeight = 138;
            this.gridViewDocuments.FixedLineWidth = 1;
            this.gridViewDocuments.FooterPanelHeight = 0;
            this.gridViewDocuments.GridControl = this.gridControlDocuments;
            this.gridViewDocuments.GroupRowHeight = 0;
            this.gridViewDocuments.LevelIndent = 0;
            this.gridViewDocuments.Name = "gridViewDocuments";
            this.gridViewDocuments.OptionsBehavior.Editable = false;
            this.gridViewDocuments.OptionsView.ShowAutoFilterRow = true;
            this.gridViewDocuments.OptionsView.ShowGroupPanel = false;
            this.gridViewDocuments.PreviewIndent = 0;
            this.gridViewDocuments.RowHeight = 0;
            this.gridViewDocuments.ViewCaptionHeight = 0;
            // 
            // colOpeningDate
            // 
            resources.ApplyResources(this.colOpeningDate, "colOpeningDate");
            this.colOpeningDate.DisplayFormat.FormatString = "g";
            this.colOpeningDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOpeningDate.FieldName = "OpeningDate";
            this.colOpeningDate.MinWidth = 10;
            this.colOpeningDate.Name = "colOpeningDate";
            // 
            // colClosingDate
            // 
            resources.ApplyResources(this.colClosingDate, "colClosingDate");
            this.colClosingDate.DisplayFormat.FormatString = "g";
            this.colClosingDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colClosingDate.FieldName = "ClosingDate";
            this.colClosingDate.MinWidth = 10;
            this.colClosingDate.Name = "colClosingDate";
            // 
            // colStatus1
            // 
            resources.ApplyResources(this.colStatus1, "colStatus1");
            this.colStatus1.FieldName = "Status";
            this.colStatus1.MinWidth = 10;
            this.colStatus1.Name = "colStatus1";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Number";
            this.colName.MinWidth = 10;
            this.colName.Name = "colName";
            // 
            // colComment
            // 
            resources.ApplyResources(this.colComment, "colComment");
            this.colComment.FieldName = "Comment";
            this.colComment.MinWidth = 17;
            this.colComment.Name = "colComment";
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DocumentNumber";
            this.colDocumentNumber.MinWidth = 17;
            this.colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colTotalItems
            // 
            resources.ApplyResources(this.colTotalItems, "colTotalItems");
            this.colTotalItems.FieldName = "TotalItems";
            this.colTotalItems.MinWidth = 17;
            this.colTotalItems.Name = "colTotalItems";
            // 
            // colProcessedItems1
            // 
            resources.ApplyResources(this.colProcessedItems1, "colProcessedItems1");
            this.colProcessedItems1.FieldName = "ProcessedItems";
            this.colProcessedItems1.MinWidth = 17;
            this.colProcessedItems1.Name = "colProcessedItems1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.ColumnEdit = this.repositoryItemProgressBar2;
            this.gridColumn2.DisplayFormat.FormatString = "n0";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "gridColumn2";
            this.gridColumn2.MinWidth = 17;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.UnboundExpression = "Iif([TotalItems]= 0, 100, [ProcessedItems] * 100 / [TotalItems])";
            this.gridColumn2.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // repositoryItemProgressBar2
            // 
            resources.ApplyResources(this.repositoryItemProgressBar2, "repositoryItemProgressBar2");
            this.repositoryItemProgressBar2.Name = "repositoryItemProgressBar2";
            this.repositoryItemProgressBar2.PercentView = false;
            this.repositoryItemProgressBar2.ReadOnly = true;
            this.repositoryItemProgressBar2.ShowTitle = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1078, 753);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.groupControlDocuments;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1058, 201);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.groupControlPositions;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 201);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1058, 532);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // ContinuousStockTakingDocumentPositionsCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "ContinuousStockTakingDocumentPositionsCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPositions)).EndInit();
            this.groupControlPositions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDocuments)).EndInit();
            this.groupControlDocuments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
