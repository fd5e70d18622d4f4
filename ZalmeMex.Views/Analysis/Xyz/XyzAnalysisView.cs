/*
 * Shows the positions of one chosen XYZ analysis document in a read-only, multi-select grid and
 * lets the user write each selected position's class back onto its material. On opening, data is
 * loaded, and if no document is chosen yet the chooser dialog is shown. The chosen document is
 * kept in _analysisDocument, and LoadDataAsync reads it to fill the binding source and the status
 * bar title. The rewrite command fetches all selected materials in one request, then sends one
 * update per selected position, in order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.Xyz;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Resources;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.StatusBar;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Common;


namespace ZalmeMex.Views.Analysis.Xyz
{
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Positions)]
    [RibbonGridCommand]
    [MainView(RightEnum.XyzAnalysis, @"XYZ16", 14, "XyzAnalysis")]
    [MainViewGroup(Group.Analysis, Group.None)]
    [RequiredLicence(LicenceType.Pdf, "AnalysisShipping")]
    public class XyzAnalysisView : BaseView
    {
        #region Properties

        /// <summary>
        /// The rewrite command treats a null result as nothing selected.
        /// </summary>
        private XyzAnalysisPositionDto Current => GridViewHelper.GetSelectedItem<XyzAnalysisPositionDto>(gridView);
        /// <summary>
        /// Yields every selected row; the grid allows multi-select, so this can hold more than
        /// Current.
        /// </summary>
        private IEnumerable<XyzAnalysisPositionDto> CurrentList => GridViewHelper.GetSelectedItems<XyzAnalysisPositionDto>(gridView);

        #endregion Properties

        #region Fields

        /// <summary>
        /// Null means no document is chosen: the grid is then emptied and the title shows only the
        /// caption.
        /// </summary>
        private AnalysisDocumentDto _analysisDocument;

        #endregion Fields

        #region Views

        public XyzAnalysisView()
        {
            InitializeComponent();
            DefaultGridView = gridView;
        }

        #endregion Views

        #region Event implementations

        protected override async Task OnOpeningAsync()
        {
            await LoadDataAsync();

            // On first open the field is still null, so LoadDataAsync has just cleared the grid
            // and the user is asked to pick a document.
            if (_analysisDocument == null)
            {
                await ChooseAnalysisCommand();
            }
        }

        #endregion Event implementations

        #region Command implementations

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis
            , "ChooseAnalysis"
            , "Analysis48"
            )]
        private async Task ChooseAnalysisCommand()
        {
            using (ChooseAnalysisDialogView analysisView = new ChooseAnalysisDialogView())
            {
                // Preselects the current document in the dialog.
                analysisView.Result = _analysisDocument;
                analysisView.DocumentType = AnalysisDocumentTypeEnum.Xyz;
                analysisView.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                // Any result other than OK clears the choice, so cancelling empties a grid that
                // showed a document before.
                _analysisDocument = analysisView.ShowDialog() == System.Windows.Forms.DialogResult.OK ? analysisView.Result : null;
            }

            await LoadDataAsync();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Positions, "RewriteResultToMaterial", "Pen48")]
        private async Task RewriteResultToMaterialCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            IMaterialClient client = ClientProvider.Provide<IMaterialClient>();
            // Asks for every selected material in a single page by passing their ids and an
            // unlimited page size.
            MaterialFilterDto materialFilter = new MaterialFilterDto
            {
                FetchAll = true,
                PageSize = int.MaxValue,
                IncludeAllId = false,
                IdList = new List<long>(CurrentList.Select(x => x.MaterialId))
            };
            var list = await client.ListPost(materialFilter);
            var materialList = list.Items;
            foreach (var shippingAnalysisPositionDto in CurrentList)
            {
                // First throws if a selected position's material is not in the response. If two
                // positions share a material, they get the same object here, so the later
                // position's class is the one saved.
                var material = materialList.First(x => x.Id == shippingAnalysisPositionDto.MaterialId);
                material.XyzClass = shippingAnalysisPositionDto.XyzClass;
                // Each update is awaited before the next one starts, so a failure partway leaves
                // the earlier updates saved.
                await ClientProvider.Provide<IMaterialClient>().Update(material.Id, material);
            }

            PushToastMessage(Messages.OperationSucceeded);
        }

        #endregion Command implementation

        #region Protected Methods

        protected override async Task LoadDataAsync()
        {
            if (_analysisDocument != null)
            {
                // Replaces the whole data source with the positions the server returns for the
                // document id.
                bindingSourceAnalysisPositions.DataSource = await ClientProvider.Provide<IAnalysisClient>().GetXyzAnalysis(_analysisDocument.Id);
            }
            else
            {
                bindingSourceAnalysisPositions.DataSource = null;
            }

            // Runs after both branches, so the title always matches the current choice.
            SetStatusBarTitle();
        }

        private void SetStatusBarTitle()
        {
            if (_analysisDocument == null)
            {
                StatusBarMediator.SetText(Resources.Captions.XyzAnalysis);
            }
            else
            {
                // Appends the document's friendly name and its creation date, formatted as
                // yyyy-MM-dd in brackets, to the caption.
                StatusBarMediator.SetText($@"{Resources.Captions.XyzAnalysis}: {_analysisDocument.FriendlyName} [{_analysisDocument.CreateDate:yyyy-MM-dd}]");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the binding source, so disposing it releases that as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Designer

        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource bindingSourceAnalysisPositions;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierReference;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasurementUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colOwnerReference;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageConsumption;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageConsumptionStandardDeviation;
        /// <summary>
        /// The column shows the CoefficientVariation property, as bound in InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAverageVariation;
        private DevExpress.XtraGrid.Columns.GridColumn colXyzClass;

        /// <summary>
        /// Three format rules colour the class cell by its text form: X red, Y orange, Z blue. The
        /// grid is read-only, multi-select and unsortable, with a filter row and a footer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XyzAnalysisView));
            DevExpress.XtraGrid.GridFormatRule gridFormatRuleX = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpressionX = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRuleY = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpressionY = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRuleZ = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpressionZ = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.colXyzClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceAnalysisPositions = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasurementUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwnerReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageConsumption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageConsumptionStandardDeviation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageVariation = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAnalysisPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // colXyzClass
            // 
            resources.ApplyResources(this.colXyzClass, "colXyzClass");
            this.colXyzClass.FieldName = "XyzClass";
            this.colXyzClass.MinWidth = 25;
            this.colXyzClass.Name = "colXyzClass";
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSourceAnalysisPositions;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl.EmbeddedNavigator.Anchor")));
            this.gridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl.EmbeddedNavigator.ImeMode")));
            this.gridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl.EmbeddedNavigator.TextLocation")));
            this.gridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSourceAnalysisPositions
            // 
            this.bindingSourceAnalysisPositions.DataSource = typeof(XyzAnalysisPositionDto);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMaterialReference,
            this.colMaterialExternalReference,
            this.colMaterialName,
            this.colSupplierReference,
            this.colGroupReference,
            this.colMeasurementUnit,
            this.colOwnerReference,
            this.colAverageConsumption,
            this.colAverageConsumptionStandardDeviation,
            this.colAverageVariation,
            this.colXyzClass});
            this.gridView.CustomizationFormBounds = new System.Drawing.Rectangle(611, 435, 0, 150);
            this.gridView.DetailHeight = 284;
            gridFormatRuleX.Column = this.colXyzClass;
            gridFormatRuleX.ColumnApplyTo = this.colXyzClass;
            gridFormatRuleX.Name = "X";
            formatConditionRuleExpressionX.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpressionX.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpressionX.Expression = "ToStr([XyzClass]) = 'X'";
            gridFormatRuleX.Rule = formatConditionRuleExpressionX;
            gridFormatRuleY.Column = this.colXyzClass;
            gridFormatRuleY.ColumnApplyTo = this.colXyzClass;
            gridFormatRuleY.Name = "Y";
            formatConditionRuleExpressionY.Appearance.ForeColor = System.Drawing.Color.Orange;
            formatConditionRuleExpressionY.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpressionY.Expression = "ToStr([XyzClass]) = 'Y'";
            gridFormatRuleY.Rule = formatConditionRuleExpressionY;
            gridFormatRuleZ.Column = this.colXyzClass;
            gridFormatRuleZ.ColumnApplyTo = this.colXyzClass;
            gridFormatRuleZ.Name = "Z";
            formatConditionRuleExpressionZ.Appearance.ForeColor = System.Drawing.Color.Blue;
            formatConditionRuleExpressionZ.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpressionZ.Expression = "ToStr([XyzClass]) = 'Z'";
            gridFormatRuleZ.Rule = formatConditionRuleExpressionZ;
            this.gridView.FormatRules.Add(gridFormatRuleX);
            this.gridView.FormatRules.Add(gridFormatRuleY);
            this.gridView.FormatRules.Add(gridFormatRuleZ);
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary"))), resources.GetString("gridView.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary2"))), resources.GetString("gridView.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary4"))), resources.GetString("gridView.GroupSummary5"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary6"))), resources.GetString("gridView.GroupSummary7"))});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowSort = false;
            this.gridView.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
            this.colMaterialReference.FieldName = "MaterialReference";
            this.colMaterialReference.ImageOptions.ImageIndex = ((int)(resources.GetObject("colMaterialReference.ImageOptions.ImageIndex")));
            this.colMaterialReference.MinWidth = 17;
            this.colMaterialReference.Name = "colMaterialReference";
            // 
            // colMaterialExternalReference
            // 
            resources.ApplyResources(this.colMaterialExternalReference, "colMaterialExternalReference");
            this.colMaterialExternalReference.FieldName = "MaterialExternalReference";
            this.colMaterialExternalReference.ImageOptions.ImageIndex = ((int)(resources.GetObject("colMaterialExternalReference.ImageOptions.ImageIndex")));
            this.colMaterialExternalReference.MinWidth = 17;
            this.colMaterialExternalReference.Name = "colMaterialExternalReference";
            // 
            // colMaterialName
            // 
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "MaterialName";
            this.colMaterialName.ImageOptions.ImageIndex = ((int)(resources.GetObject("colMaterialName.ImageOptions.ImageIndex")));
            this.colMaterialName.MinWidth = 17;
            this.colMaterialName.Name = "colMaterialName";
            // 
            // colSupplierReference
            // 
            resources.ApplyResources(this.colSupplierReference, "colSupplierReference");
            this.colSupplierReference.FieldName = "SupplierReference";
            this.colSupplierReference.ImageOptions.ImageIndex = ((int)(resources.GetObject("colSupplierReference.ImageOptions.ImageIndex")));
            this.colSupplierReference.MinWidth = 17;
            this.colSupplierReference.Name = "colSupplierReference";
            // 
            // colGroupReference
            // 
            resources.ApplyResources(this.colGroupReference, "colGroupReference");
            this.colGroupReference.FieldName = "GroupReference";
            this.colGroupReference.ImageOptions.ImageIndex = ((int)(resources.GetObject("colGroupReference.ImageOptions.ImageIndex")));
            this.colGroupReference.MinWidth = 17;
            this.colGroupReference.Name = "colGroupReference";
            // 
            // colMeasurementUnit
            // 
            resources.ApplyResources(this.colMeasurementUnit, "colMeasurementUnit");
            this.colMeasurementUnit.FieldName = "MeasurementUnit";
            this.colMeasurementUnit.ImageOptions.ImageIndex = ((int)(resources.GetObject("colMeasurementUnit.ImageOptions.ImageIndex")));
            this.colMeasurementUnit.MinWidth = 17;
            this.colMeasurementUnit.Name = "colMeasurementUnit";
            // 
            // colOwnerReference
            // 
            resources.ApplyResources(this.colOwnerReference, "colOwnerReference");
            this.colOwnerReference.FieldName = "OwnerReference";
            this.colOwnerReference.MinWidth = 25;
            this.colOwnerReference.Name = "colOwnerReference";
            // 
            // colAverageConsumption
            // 
            resources.ApplyResources(this.colAverageConsumption, "colAverageConsumption");
            this.colAverageConsumption.DisplayFormat.FormatString = "n2";
            this.colAverageConsumption.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAverageConsumption.FieldName = "AverageConsumption";
            this.colAverageConsumption.MinWidth = 25;
            this.colAverageConsumption.Name = "colAverageConsumption";
            // 
            // colAverageConsumptionStandardDeviation
            // 
            resources.ApplyResources(this.colAverageConsumptionStandardDeviation, "colAverageConsumptionStandardDeviation");
            this.colAverageConsumptionStandardDeviation.DisplayFormat.FormatString = "n2";
            this.colAverageConsumptionStandardDeviation.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAverageConsumptionStandardDeviation.FieldName = "AverageConsumptionStandardDeviation";
            this.colAverageConsumptionStandardDeviation.MinWidth = 25;
            this.colAverageConsumptionStandardDeviation.Name = "colAverageConsumptionStandardDeviation";
            // 
            // colAverageVariation
            // 
            resources.ApplyResources(this.colAverageVariation, "colAverageVariation");
            this.colAverageVariation.DisplayFormat.FormatString = "n2";
            this.colAverageVariation.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAverageVariation.FieldName = "CoefficientVariation";
            this.colAverageVariation.MinWidth = 25;
            this.colAverageVariation.Name = "colAverageVariation";
            // 
            // XyzAnalysisView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "XyzAnalysisView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAnalysisPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
