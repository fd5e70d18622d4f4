/*
 * Shows audit documents in a three-level DevExpress grid and offers ribbon commands to add, edit,
 * remove, complete, filter and print them. LoadDataAsync reads the stored date filter, asks the
 * audit client for the list and binds it. The lower levels are fetched only when a row is
 * expanded: first the issued and received positions from the audit client, then the units of a
 * position from the shipping or delivery client. The documents view and both position views each
 * have their own set of five handlers that answer the grid's questions about relations. The edit,
 * remove and mark-completed commands work on the current selection and reload the whole list once
 * the change is accepted, while the print commands pass the selected document's Id to the shared
 * report template helper.
 */
#region

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.ReportTemplates;
using ZalmeMex.Views.Shared;

#endregion

namespace ZalmeMex.Views.Audit
{
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.AuditDocument)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [RibbonGridCommand]
    [MainView(RightEnum.AuditView, "Ok16", 40, "AuditDocuments")]
    [MainViewGroup(Group.Production)]
    [RequiredLicence(LicenceType.Standard, "Production")]
    public class AuditDocumentCollectionView : BaseView
    {
        /// <summary>
        /// Created once in the constructor and shared by the preview, print and fast-print
        /// commands.
        /// </summary>
        private ReportTemplateHelper _reportTemplateHelper;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        /// <summary>
        /// The designer binds it to the DTO type so columns have a schema before any data arrives.
        /// LoadDataAsync later swaps in the server list.
        /// </summary>
        private BindingSource auditDocumentDtoBindingSource;
        private GridView documentsGridView;
        private GridColumn colNumber;
        private GridColumn colPlannedDate;
        private GridColumn colUserComment;
        private GridView positionsInGridView;
        private GridColumn colPlannedQuantity;
        private GridColumn colMaterialReference;
        private GridColumn gridColumn1;
        private GridColumn colStatus;
        private GridColumn colQuantity;
        private GridColumn colDate;
        private GridColumn colMaterialName;
        private GridColumn colPositionStatus;
        private GridColumn colPositionComment;
        private GridColumn colCreateDate;
        private GridView positionsOutGridView;
        private BindingSource bindingSourceShippingDocumentPosition;
        /// <summary>
        /// colMat and gridColumn2 to gridColumn8 belong to the issued positions view. Their field
        /// paths are set in InitializeComponent and must match the shipping position DTO
        /// properties.
        /// </summary>
        private GridColumn colMat;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn9;
        private GridColumn gridColumn8;
        private GridView positionsInItemsGridView;
        private GridView positionsOutItemsGridView;
        /// <summary>
        /// colProject shows Project.Reference and colProject1 shows Project.Name.
        /// </summary>
        private GridColumn colProject;
        private GridColumn colProject1;
        private GridColumn colIssueDate;

        /// <summary>
        /// Each access queries the grid again, so a command that reads it several times sees the
        /// selection as it is at that moment.
        /// </summary>
        private ServiceInterfaces.Audit.AuditDocumentDto Current
        {
            get
            {
                return documentsGridView.GetSelectedItem<ServiceInterfaces.Audit.AuditDocumentDto>();
            }
        }

        /// <summary>
        /// InitializeComponent must run first because it creates the views whose events are wired
        /// below. The documents view gets its handlers inside InitializeComponent, and the two
        /// position views get theirs here.
        /// </summary>
        public AuditDocumentCollectionView()
        {
            InitializeComponent();
            // This registers the documents view as the view that the base class and the grid
            // ribbon commands act on.
            DefaultGridView = documentsGridView;

            // The helper and every model built in GetUnifiedPrintingModels both use
            // ReportDataType.AuditDocument. They must match so that templates for this data type
            // are offered.
            _reportTemplateHelper = new ReportTemplateHelper(ReportDataType.AuditDocument);

            // The in and out position views are detail templates. Their own handlers supply the
            // third level, the units of a position, from the delivery or shipping client.
            positionsInGridView.MasterRowGetChildList += PositionsInGridViewOnMasterRowGetChildList;
            positionsInGridView.MasterRowEmpty += PositionsInGridViewOnMasterRowEmpty;
            positionsInGridView.MasterRowGetRelationCount += PositionsInGridViewOnMasterRowGetRelationCount;
            positionsInGridView.MasterRowGetRelationName += PositionsInGridViewOnMasterRowGetRelationName;
            positionsInGridView.MasterRowGetLevelDefaultView += PositionsInGridViewOnMasterRowGetLevelDefaultView;


            // The issued side gets the same five handlers, backed by the shipping client and the
            // issued units view.
            positionsOutGridView.MasterRowGetChildList += PositionsOutGridViewOnMasterRowGetChildList;
            positionsOutGridView.MasterRowEmpty += PositionsOutGridViewOnMasterRowEmpty;
            positionsOutGridView.MasterRowGetRelationCount += PositionsOutGridViewOnMasterRowGetRelationCount;
            positionsOutGridView.MasterRowGetRelationName += PositionsOutGridViewOnMasterRowGetRelationName;
            positionsOutGridView.MasterRowGetLevelDefaultView += PositionsOutGridViewOnMasterRowGetLevelDefaultView;

        }

        /// <summary>
        /// Third-level data for an issued position: the position row is read, its Id is used to
        /// fetch the units, and the units are passed to FetchMasterRowChildren, the helper shared
        /// by all three child-list handlers.
        /// </summary>
        private void PositionsOutGridViewOnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Negative row handles do not refer to a data row, so there is no position Id to
            // query.
            if (e.RowHandle < 0) return;
            // The row is read from the sender because detail rows belong to the view instance that
            // raised the event, not to the positionsOutGridView template itself.
            var row = GridViewHelper
                .GetRow<ServiceInterfaces.ShipmentService.ShippingDocumentPositionDto>(sender as GridView, e.RowHandle);
            // This is a synchronous server call on the UI thread, made each time a position row is
            // expanded.
            var positionItems = ClientProvider.Provide<IShippingDocumentClient>().ItemsOfPosition(row.Id);
            FetchMasterRowChildren(e, positionItems);
        }

        private void PositionsOutGridViewOnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // A row is reported empty only for negative handles. Every real row therefore shows an
            // expand button even when it has no children, and its children are fetched only when
            // it is expanded.
            e.IsEmpty = e.RowHandle < 0;
        }

        private void PositionsOutGridViewOnMasterRowGetLevelDefaultView(object sender,
            MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Uses the read-only units view that is registered under PositionOutItems in the level
            // tree.
            e.DefaultView = positionsOutItemsGridView;
        }

        private void PositionsOutGridViewOnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // Caption of the units tab under an issued position.
            e.RelationName = Resources.Messages.Unitsissued;
        }

        private void PositionsOutGridViewOnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Each position has exactly one detail level, the units view set in the
            // level-default-view handler.
            e.RelationCount = 1;
        }

        /// <summary>
        /// Mirrors the issued-side handler, but the row type and the delivery client must match the
        /// DTOs that InPositions returns, or GetRow will not give a usable row.
        /// </summary>
        private void PositionsInGridViewOnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            if (e.RowHandle < 0) return;
            var row = GridViewHelper
                .GetRow<ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto>(sender as GridView, e.RowHandle);
            var positionItems = ClientProvider.Provide<IDeliveryDocumentClient>().ItemsOfPosition(row.Id);
            FetchMasterRowChildren(e, positionItems);
        }

        private void PositionsInGridViewOnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = e.RowHandle < 0;
        }

        private void PositionsInGridViewOnMasterRowGetLevelDefaultView(object sender,
            MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Uses the units view registered under PositionInItems in the level tree.
            e.DefaultView = positionsInItemsGridView;
        }

        private void PositionsInGridViewOnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // This caption is a literal, while the issued side takes its caption from resources.
            e.RelationName = "Przyjęte jednostki";
        }

        private void PositionsInGridViewOnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        /// <summary>
        /// Returns null when no row is selected, which is why every command on the current document
        /// checks it first. With MultiSelect on, only one of the selected documents is returned.
        /// </summary>
        protected override async Task LoadDataAsync()
        {
            // The filter is read under the key "AuditDocument". ShowFilterCriteriaCommand saves
            // under the same key, so the two strings must stay identical or the dialog will not
            // affect this list.
            var filter = new ServiceInterfaces.Audit.AuditDocumentFilterDto(FilterHelperOld
                .GetFilter<ServiceInterfaces.Common.DateFilterDto>("AuditDocument"))
            { FetchAll = true };
            // Replacing the data source rebinds the grid, so expanded details are rebuilt from the
            // server on the next expand.
            auditDocumentDtoBindingSource.DataSource = await ClientProvider.Provide<IAuditDocumentClient>().List(filter);
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.CommonOperations, "ShowBaseFilter", "FilterAdvanced32")]
        private async Task ShowFilterCriteriaCommand()
        {
            var baseFilter = EditViewProvider<ServiceInterfaces.Common.DateFilterDto>.Provide(typeof(DateFilterEditView));
            var view = ((DateFilterEditView)baseFilter.EditView);
            // The edit view gets the same key that LoadDataAsync and the DataSource line below
            // use, so all three strings must agree.
            view.FilterName = "AuditDocument";

            // The dialog edits the stored filter. After OK, LoadDataAsync reads it back by the
            // same key.
            baseFilter.DataSource = FilterHelperOld.GetFilter<ServiceInterfaces.Common.DateFilterDto>("AuditDocument");

            var res = await baseFilter.ShowDialogAsync();
            // Cancel leaves the current list untouched and sends no request.
            if (res == DialogResult.OK)
            {
                await LoadDataAsync();
            }
        }

        /// <summary>
        /// Second-level data for a document. The row is read straight from documentsGridView
        /// because documents are the top level and have no cloned detail views.
        /// </summary>
        private void OnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            // Relation index 0 loads issued (out) positions and any other index loads received
            // (in) positions. OnMasterRowGetLevelDefaultView and OnMasterRowGetRelationName use
            // the same index mapping, so all three must change together.
            if (e.RelationIndex == 0)
            {
                var row = GridViewHelper
                    .GetRow<ServiceInterfaces.Audit.AuditDocumentDto>(documentsGridView, e.RowHandle);

                var positions = ClientProvider.Provide<IAuditDocumentClient>().OutPositions(row.Id);
                FetchMasterRowChildren(e, positions);
            }
            else
            {
                var row = GridViewHelper
                    .GetRow<ServiceInterfaces.Audit.AuditDocumentDto>(documentsGridView, e.RowHandle);

                var positions = ClientProvider.Provide<IAuditDocumentClient>().InPositions(row.Id);
                FetchMasterRowChildren(e, positions);
            }
        }

        private void OnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Together with AllowExpandEmptyDetails set in InitializeComponent, a document with no
            // positions still expands and shows empty tabs.
            e.IsEmpty = e.RowHandle < 0;
        }

        private void OnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Every document gets two tabs, indexes 0 and 1, which the child-list, name and
            // default-view handlers all map the same way.
            e.RelationCount = 2;
        }

        private void OnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = e.RelationIndex == 0
                ? Resources.Captions.SourceItems
                : Resources.Captions.TargetPositions;
        }

        private void OnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            // The default branch covers index 1. Because RelationCount is 2, no higher index
            // reaches this handler.
            switch (e.RelationIndex)
            {
                case 0:
                    e.DefaultView = positionsOutGridView;
                    break;
                default:
                    e.DefaultView = positionsInGridView;
                    break;
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.AuditDocument, "Add", "Add", Right = RightEnum.AuditAdd)]
        private async Task AddAuditDocumentCommand()
        {
            // The using block disposes the host after the dialog closes, whether the result is OK
            // or not.
            using (var form = GetEditViewHost())
            {
                // The number is requested before the dialog opens, so the user sees it while the
                // document is being created.
                var number = (await NumberClientHelper.GetUserBaseType(DocumentType.Audit)).Next;
                // Both dates start at the current local time. The user can change them in the edit
                // view before confirming.
                form.DataSource = new ServiceInterfaces.Audit.AuditDocumentDto
                {
                    PlannedDate = System.DateTime.Now, IssueDate = System.DateTime.Now, Number = number
                };
                form.Text = Resources.Captions.AddOrEditAudit;

                var result = await form.ShowDialogAsync();
                if (result == DialogResult.OK)
                {
                    await LoadDataAsync();
                }
            }
        }

        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.AuditDocument, "Edit", "Edit", Right = RightEnum.AuditEdit)]
        private async Task EditAuditDocumentCommand()
        {
            // Throws when nothing is selected, which stops the command before the dialog opens.
            ValidationHelper.ValidateNotNull(Current);

            using (var form = GetEditViewHost())
            {
                // The selected row instance is passed in as it is. Reloading on OK replaces the
                // whole list with server data.
                form.DataSource = Current;
                // This flag is what separates editing from adding, since the add command leaves it
                // unset.
                form.EditingMode = true;
                form.Text = Resources.Captions.AddOrEditAudit;

                // The list is reloaded only when the dialog returns OK, so a cancelled edit leaves
                // the grid as it was.
                var result = await form.ShowDialogAsync();
                if (result == DialogResult.OK)
                {
                    await LoadDataAsync();
                }
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.AuditDocument, "Remove", "Remove", Right = RightEnum.AuditDelete)]
        private async Task RemoveAuditDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);

            // Any answer other than Yes, including closing the box, skips the delete.
            if (MessageBoxHelper.Question(Resources.Messages.AreYouSureToRemoveItem) == DialogResult.Yes)
            {
                // Current is read before the reload. After LoadDataAsync the selection may point
                // at a different document or at none.
                await ClientProvider.Provide<IAuditDocumentClient>().Delete(Current.Id);
                await LoadDataAsync();
                // The toast is shown only after a successful delete and reload, because an
                // exception from either step skips it.
                PushToastMessage(Resources.Messages.DocumentHasBeenDeleted);
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.AuditDocument, "MarkAsCompleted", "Ok48", Right = RightEnum.AuditMarkDone)]
        private async Task SetAuditDocumentStatusFinished()
        {
            ValidationHelper.ValidateNotNull(Current);

            // As with removal, nothing is sent unless the user answers Yes.
            if (MessageBoxHelper.Question(Resources.Messages.AreYouSureYouWantToMarkTheDocumentAsCompleted_) == DialogResult.Yes)
            {
                // Closing only sends the Id. The new status is visible in the list after the
                // reload.
                await ClientProvider.Provide<IAuditDocumentClient>().SetDone(Current.Id);
                await LoadDataAsync();
            }
        }

        /// <summary>
        /// Shared by the add and edit commands. Both dispose the returned host with a using block.
        /// </summary>
        private EditViewHost<ServiceInterfaces.Audit.AuditDocumentDto> GetEditViewHost()
        {
            return EditViewProvider<ServiceInterfaces.Audit.AuditDocumentDto>
                .Provide(typeof(AuditDocumentEditView));
        }

        /// <summary>
        /// All three print commands act on Current only, even though the documents view allows
        /// several rows to be selected.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "PrintPreview", "TemplatePrintPreview48", Shortcut.None)]
        private async Task TemplatePrintPreviewCommand()
        {
            ValidationHelper.ValidateNotNull(Current);

            // A single-element list is built because the helper works with lists of documents.
            await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(new List<ServiceInterfaces.Audit.AuditDocumentDto>() { Current }));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "Print", "TemplatePrintCalm48", Shortcut.None, WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand()
        {
            // Builds the same single-document list as the preview command; only the helper method
            // called differs.
            ValidationHelper.ValidateNotNull(Current);

            await _reportTemplateHelper.Print(GetUnifiedPrintingModels(new List<ServiceInterfaces.Audit.AuditDocumentDto>() { Current }));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "FastPrint", "TemplateFastPrint48", Shortcut.None, WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand()
        {
            ValidationHelper.ValidateNotNull(Current);

            // Fast printing goes through the same model list and differs from the two commands
            // above only in the helper call.
            await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(new List<ServiceInterfaces.Audit.AuditDocumentDto>() { Current }));
        }

        /// <summary>
        /// Each document becomes one printing entry that carries only its Id and data type. An
        /// empty input gives an empty list.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<ServiceInterfaces.Audit.AuditDocumentDto> documents)
        {
            // Example: documents with Ids 5 and 8 give two entries, {5, AuditDocument} and {8,
            // AuditDocument}, in input order.
            var multiprintingList = new List<TemplatePrintingDocument>();

            // ToList enumerates the input once. A null input makes it throw ArgumentNullException
            // before any entry is added.
            documents.ToList().ForEach(x => multiprintingList.Add(new TemplatePrintingDocument
            {
                DocumentId = x.Id,
                ReportDataType = ReportDataType.AuditDocument
            }));

            return multiprintingList;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the binding sources created with it, so they are released here
            // before the base control is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs even when disposing is false, so the base control always gets its
            // own cleanup chance.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup of the level tree: documents lead to PositionsIn then PositionInItems,
        /// and to PositionsOut then PositionOutItems. Both position views color whole rows by
        /// matching the Status text against two literal values. The column FieldName paths such as
        /// Material.Reference must match DTO property paths, or those cells stay blank.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            var styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AuditDocumentCollectionView));
            var gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            var gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            var gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            var gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            var styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            var styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            positionsInGridView = new GridView();
            colMaterialReference = new GridColumn();
            colMaterialName = new GridColumn();
            colPlannedQuantity = new GridColumn();
            colQuantity = new GridColumn();
            gridColumn1 = new GridColumn();
            colPositionStatus = new GridColumn();
            colPositionComment = new GridColumn();
            gridColumn9 = new GridColumn();
            gridControl = new DevExpress.XtraGrid.GridControl();
            auditDocumentDtoBindingSource = new BindingSource(components);
            positionsOutGridView = new GridView();
            colMat = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn8 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn6 = new GridColumn();
            gridColumn7 = new GridColumn();
            positionsOutItemsGridView = new GridView();
            documentsGridView = new GridView();
            colNumber = new GridColumn();
            colPlannedDate = new GridColumn();
            colStatus = new GridColumn();
            colUserComment = new GridColumn();
            colDate = new GridColumn();
            colCreateDate = new GridColumn();
            colProject = new GridColumn();
            colProject1 = new GridColumn();
            colIssueDate = new GridColumn();
            positionsInItemsGridView = new GridView();
            bindingSourceShippingDocumentPosition = new BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)positionsInGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)auditDocumentDtoBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)positionsOutGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)positionsOutItemsGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)documentsGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)positionsInItemsGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceShippingDocumentPosition).BeginInit();
            SuspendLayout();
            // 
            // positionsInGridView
            // 
            positionsInGridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.White;
            positionsInGridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            positionsInGridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            positionsInGridView.Appearance.Row.Options.UseBackColor = true;
            positionsInGridView.Columns.AddRange(new GridColumn[]
            {
                colMaterialReference,
                colMaterialName,
                colPlannedQuantity,
                colQuantity,
                gridColumn1,
                colPositionStatus,
                colPositionComment,
                gridColumn9
            });
            positionsInGridView.DetailHeight = 284;
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[Status] == 'W toku'";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[Status] == 'Zatwierdzony'";
            positionsInGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[]
            {
                styleFormatCondition1,
                styleFormatCondition2
            });
            positionsInGridView.GridControl = gridControl;
            positionsInGridView.Name = "positionsInGridView";
            positionsInGridView.OptionsBehavior.Editable = false;
            positionsInGridView.OptionsCustomization.AllowFilter = false;
            positionsInGridView.OptionsCustomization.AllowGroup = false;
            positionsInGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            positionsInGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            positionsInGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            positionsInGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            positionsInGridView.OptionsSelection.UseIndicatorForSelection = false;
            positionsInGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(colMaterialReference, "colMaterialReference");
            colMaterialReference.FieldName = "Material.Reference";
            colMaterialReference.MinWidth = 17;
            colMaterialReference.Name = "colMaterialReference";
            colMaterialReference.OptionsColumn.AllowEdit = false;
            colMaterialReference.OptionsColumn.ReadOnly = true;
            // 
            // colMaterialName
            // 
            resources.ApplyResources(colMaterialName, "colMaterialName");
            colMaterialName.FieldName = "Material.Name";
            colMaterialName.MinWidth = 17;
            colMaterialName.Name = "colMaterialName";
            // 
            // colPlannedQuantity
            // 
            resources.ApplyResources(colPlannedQuantity, "colPlannedQuantity");
            colPlannedQuantity.DisplayFormat.FormatString = "n2";
            colPlannedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPlannedQuantity.FieldName = "PlannedQuantity";
            colPlannedQuantity.MinWidth = 17;
            colPlannedQuantity.Name = "colPlannedQuantity";
            colPlannedQuantity.OptionsColumn.AllowEdit = false;
            colPlannedQuantity.OptionsColumn.ReadOnly = true;
            // 
            // colQuantity
            // 
            resources.ApplyResources(colQuantity, "colQuantity");
            colQuantity.DisplayFormat.FormatString = "n2";
            colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colQuantity.FieldName = "Quantity";
            colQuantity.MinWidth = 17;
            colQuantity.Name = "colQuantity";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(gridColumn1, "gridColumn1");
            gridColumn1.FieldName = "Unit.Description";
            gridColumn1.MinWidth = 17;
            gridColumn1.Name = "gridColumn1";
            // 
            // colPositionStatus
            // 
            resources.ApplyResources(colPositionStatus, "colPositionStatus");
            colPositionStatus.FieldName = "Status";
            colPositionStatus.MinWidth = 17;
            colPositionStatus.Name = "colPositionStatus";
            // 
            // colPositionComment
            // 
            resources.ApplyResources(colPositionComment, "colPositionComment");
            colPositionComment.FieldName = "UserComment";
            colPositionComment.MinWidth = 17;
            colPositionComment.Name = "colPositionComment";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(gridColumn9, "gridColumn9");
            gridColumn9.FieldName = "DeliveryDocumentNumber";
            gridColumn9.MinWidth = 17;
            gridColumn9.Name = "gridColumn9";
            // 
            // gridControl
            // 
            gridControl.DataSource = auditDocumentDtoBindingSource;
            resources.ApplyResources(gridControl, "gridControl");
            gridLevelNode1.LevelTemplate = positionsInGridView;
            gridLevelNode2.LevelTemplate = positionsInItemsGridView;
            gridLevelNode2.RelationName = "PositionInItems";
            gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode2 });
            gridLevelNode1.RelationName = "PositionsIn";
            gridLevelNode3.LevelTemplate = positionsOutGridView;
            gridLevelNode4.LevelTemplate = positionsOutItemsGridView;
            gridLevelNode4.RelationName = "PositionOutItems";
            gridLevelNode3.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode4 });
            gridLevelNode3.RelationName = "PositionsOut";
            gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[]
            {
                gridLevelNode1,
                gridLevelNode3
            });
            gridControl.MainView = documentsGridView;
            gridControl.Name = "gridControl";
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                positionsOutGridView,
                positionsOutItemsGridView,
                documentsGridView,
                positionsInItemsGridView,
                positionsInGridView
            });
            // 
            // auditDocumentDtoBindingSource
            // 
            auditDocumentDtoBindingSource.DataSource = typeof(ServiceInterfaces.Audit.AuditDocumentDto);
            // 
            // positionsOutGridView
            // 
            positionsOutGridView.Columns.AddRange(new GridColumn[]
            {
                colMat,
                gridColumn2,
                gridColumn3,
                gridColumn4,
                gridColumn8,
                gridColumn5,
                gridColumn6,
                gridColumn7
            });
            positionsOutGridView.DetailHeight = 284;
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[Status] == 'W toku'";
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.ApplyToRow = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "[Status] == 'Zatwierdzony'";
            positionsOutGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[]
            {
                styleFormatCondition3,
                styleFormatCondition4
            });
            positionsOutGridView.GridControl = gridControl;
            positionsOutGridView.Name = "positionsOutGridView";
            positionsOutGridView.OptionsBehavior.Editable = false;
            positionsOutGridView.OptionsCustomization.AllowFilter = false;
            positionsOutGridView.OptionsCustomization.AllowGroup = false;
            positionsOutGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            positionsOutGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            positionsOutGridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            positionsOutGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            positionsOutGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colMat
            // 
            resources.ApplyResources(colMat, "colMat");
            colMat.FieldName = "Material.Reference";
            colMat.MinWidth = 17;
            colMat.Name = "colMat";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(gridColumn2, "gridColumn2");
            gridColumn2.FieldName = "Material.Name";
            gridColumn2.MinWidth = 17;
            gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(gridColumn3, "gridColumn3");
            gridColumn3.DisplayFormat.FormatString = "n2";
            gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn3.FieldName = "PlannedQuantity";
            gridColumn3.MinWidth = 17;
            gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(gridColumn4, "gridColumn4");
            gridColumn4.DisplayFormat.FormatString = "n2";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn4.FieldName = "Quantity";
            gridColumn4.MinWidth = 17;
            gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(gridColumn8, "gridColumn8");
            gridColumn8.FieldName = "Unit.Description";
            gridColumn8.MinWidth = 17;
            gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(gridColumn5, "gridColumn5");
            gridColumn5.FieldName = "UserComment";
            gridColumn5.MinWidth = 17;
            gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(gridColumn6, "gridColumn6");
            gridColumn6.FieldName = "Status";
            gridColumn6.MinWidth = 17;
            gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(gridColumn7, "gridColumn7");
            gridColumn7.FieldName = "ShippingDocumentNumber";
            gridColumn7.MinWidth = 17;
            gridColumn7.Name = "gridColumn7";
            // 
            // positionsOutItemsGridView
            // 
            positionsOutItemsGridView.DetailHeight = 284;
            positionsOutItemsGridView.GridControl = gridControl;
            positionsOutItemsGridView.Name = "positionsOutItemsGridView";
            positionsOutItemsGridView.OptionsBehavior.Editable = false;
            positionsOutItemsGridView.OptionsCustomization.AllowFilter = false;
            positionsOutItemsGridView.OptionsCustomization.AllowGroup = false;
            positionsOutItemsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // documentsGridView
            // 
            documentsGridView.Columns.AddRange(new GridColumn[]
            {
                colNumber,
                colPlannedDate,
                colStatus,
                colUserComment,
                colDate,
                colCreateDate,
                colProject,
                colProject1,
                colIssueDate
            });
            documentsGridView.DetailHeight = 284;
            documentsGridView.GridControl = gridControl;
            documentsGridView.Name = "documentsGridView";
            documentsGridView.OptionsBehavior.Editable = false;
            documentsGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            documentsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            documentsGridView.OptionsSelection.MultiSelect = true;
            documentsGridView.OptionsView.ShowFooter = true;
            documentsGridView.MasterRowEmpty += OnMasterRowEmpty;
            documentsGridView.MasterRowGetLevelDefaultView += OnMasterRowGetLevelDefaultView;
            documentsGridView.MasterRowGetChildList += OnMasterRowGetChildList;
            documentsGridView.MasterRowGetRelationName += OnMasterRowGetRelationName;
            documentsGridView.MasterRowGetRelationCount += OnMasterRowGetRelationCount;
            // 
            // colNumber
            // 
            resources.ApplyResources(colNumber, "colNumber");
            colNumber.FieldName = "Number";
            colNumber.MinWidth = 17;
            colNumber.Name = "colNumber";
            colNumber.OptionsColumn.AllowEdit = false;
            colNumber.OptionsColumn.ReadOnly = true;
            // 
            // colPlannedDate
            // 
            resources.ApplyResources(colPlannedDate, "colPlannedDate");
            colPlannedDate.DisplayFormat.FormatString = "d";
            colPlannedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colPlannedDate.FieldName = "PlannedDate";
            colPlannedDate.MinWidth = 17;
            colPlannedDate.Name = "colPlannedDate";
            colPlannedDate.OptionsColumn.AllowEdit = false;
            colPlannedDate.OptionsColumn.ReadOnly = true;
            // 
            // colStatus
            // 
            resources.ApplyResources(colStatus, "colStatus");
            colStatus.FieldName = "Status";
            colStatus.MinWidth = 17;
            colStatus.Name = "colStatus";
            // 
            // colUserComment
            // 
            resources.ApplyResources(colUserComment, "colUserComment");
            colUserComment.FieldName = "UserComment";
            colUserComment.MinWidth = 17;
            colUserComment.Name = "colUserComment";
            colUserComment.OptionsColumn.AllowEdit = false;
            colUserComment.OptionsColumn.ReadOnly = true;
            // 
            // colDate
            // 
            resources.ApplyResources(colDate, "colDate");
            colDate.DisplayFormat.FormatString = "g";
            colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colDate.FieldName = "ClosureDate";
            colDate.MinWidth = 17;
            colDate.Name = "colDate";
            colDate.OptionsColumn.AllowEdit = false;
            // 
            // colCreateDate
            // 
            resources.ApplyResources(colCreateDate, "colCreateDate");
            colCreateDate.FieldName = "CreateDate";
            colCreateDate.MinWidth = 17;
            colCreateDate.Name = "colCreateDate";
            // 
            // colProject
            // 
            resources.ApplyResources(colProject, "colProject");
            colProject.FieldName = "Project.Reference";
            colProject.MinWidth = 17;
            colProject.Name = "colProject";
            // 
            // colProject1
            // 
            resources.ApplyResources(colProject1, "colProject1");
            colProject1.FieldName = "Project.Name";
            colProject1.MinWidth = 17;
            colProject1.Name = "colProject1";
            // 
            // colIssueDate
            // 
            resources.ApplyResources(colIssueDate, "colIssueDate");
            colIssueDate.DisplayFormat.FormatString = "d";
            colIssueDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colIssueDate.FieldName = "IssueDate";
            colIssueDate.MinWidth = 17;
            colIssueDate.Name = "colIssueDate";
            // 
            // positionsInItemsGridView
            // 
            positionsInItemsGridView.DetailHeight = 284;
            positionsInItemsGridView.GridControl = gridControl;
            positionsInItemsGridView.Name = "positionsInItemsGridView";
            positionsInItemsGridView.OptionsBehavior.Editable = false;
            positionsInItemsGridView.OptionsCustomization.AllowFilter = false;
            positionsInItemsGridView.OptionsCustomization.AllowGroup = false;
            positionsInItemsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // bindingSourceShippingDocumentPosition
            // 
            bindingSourceShippingDocumentPosition.DataSource = typeof(ServiceInterfaces.ShipmentService.ShippingDocumentPositionDto);
            // 
            // AuditDocumentCollectionView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControl);
            Cursor = Cursors.Default;
            Name = "AuditDocumentCollectionView";
            ((System.ComponentModel.ISupportInitialize)positionsInGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)auditDocumentDtoBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)positionsOutGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)positionsOutItemsGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)documentsGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)positionsInItemsGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceShippingDocumentPosition).EndInit();
            ResumeLayout(false);
        }
    }
}
