/*
 * Shows the positions of one shipping analysis in a read-only, multi-select grid and offers ribbon
 * commands built around it. The chosen analysis document is the shared state: opening the view
 * loads data and asks the user to choose an analysis only when none is set, and loading, the
 * commands and the status bar title all read that field. The parameters command edits and saves
 * the analysis settings and then reloads. The structure command opens a chart dialog for the
 * focused row's material. The rewrite command copies the suggested stock levels of each selected
 * row onto its material through the material service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.Material;
using ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.StatusBar;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Materials;
using ZalmeMex.Views.Resources;
using Captions = ZalmeMex.Resources.Captions;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;
using Messages = ZalmeMex.Resources.Messages;


namespace ZalmeMex.Views.Analysis.Shipping
{
    /// <summary>
    /// The two publisher attributes name the Analysis and Positions groups of the Operations page,
    /// which are the groups the RibbonCommand methods below target: analysis-level commands go in
    /// the first and row-level commands in the second.
    /// </summary>
    [RibbonStandardCommands(StandardRibbonCommand.All)]
	[RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis)]
	[RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Positions)]
    [RibbonGridCommand]
    [MainView(RightEnum.Read, "ArrowUpOrange16",10,"ShippingAnalysis")]
    [MainViewGroup(group: Group.Analysis, subGroup: Group.None)]
    [RequiredLicence(LicenceType.Analysis, "AnalysisShipping")]


    public class ShippingAnalysisView : BaseView
    {
        /// <summary>
        /// Null until the user confirms an analysis in the chooser. Every load and command reads
        /// the analysis id from here.
        /// </summary>
        private AnalysisDocumentDto _analysisDocument;
        
			
		/// <summary>
		/// Aktualny pozycja <see cref="ShippingAnalysisPositionDto"/>.
		/// </summary>
		private ShippingAnalysisPositionDto Current
		{
			get
			{
				// Returns null when no row is focused. The commands check this before using a
				// position.
				return GridViewHelper.GetSelectedItem<ShippingAnalysisPositionDto>(gridView);
			}
		}
		
		/// <summary>
		/// Lista wszystkich zaznaczonych <see cref="ShippingAnalysisPositionDto"/>.
		/// </summary>
		private IEnumerable<ShippingAnalysisPositionDto> CurrentList
		{
			get
			{
				// Can hold several rows, since the grid allows multi-select. The rewrite command
				// acts on all of them.
				return GridViewHelper.GetSelectedItems<ShippingAnalysisPositionDto>(gridView);
			}
		}

		/// <inheritdoc />
		public ShippingAnalysisView()
		{
			// Must run first, since DefaultGridView and the SetPrecision calls refer to the grid
			// view and the columns created here.
			InitializeComponent();
			DefaultGridView = gridView;
			// The three suggested stock columns are shown with the precision of each row's
			// measurement unit, not with a fixed number of decimals.
			SetPrecision("MinimalStock", "MeasurementUnitPrecision");
			SetPrecision("MaximalStock", "MeasurementUnitPrecision");
			SetPrecision("InformationStock", "MeasurementUnitPrecision");
		}
		
		/// <inheritdoc />
        protected override async Task OnOpeningAsync()
        {
	        // Loads first so a stored analysis shows at once. The chooser opens only when no
	        // analysis is set after loading.
	        await LoadDataAsync();
	        if (_analysisDocument == null)
	        {
		        await ChooseAnalysisCommand();
	        }
        }


		#region Commands



		/// <summary>
		/// Also called from OnOpeningAsync when no analysis is set, so it runs on first open as
		/// well as from the ribbon.
		/// </summary>
		[RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis, "ChooseAnalysis",
			"Analysis48")]
		private async Task ChooseAnalysisCommand()
		{
			using (var dialog = new ChooseAnalysisDialogView())
			{
				// Pre-selects the current analysis in the dialog. It is null on first open, so
				// nothing is pre-selected then.
				dialog.Result = _analysisDocument;
				dialog.DocumentType = AnalysisDocumentTypeEnum.Shipping;
				dialog.StartPosition = FormStartPosition.CenterScreen;
				// Cancelling the dialog clears the chosen analysis rather than keeping the
				// previous one. The grid is then emptied and the status bar falls back to the
				// plain caption.
				_analysisDocument = dialog.ShowDialog() == DialogResult.OK ? dialog.Result : null;
			}
			// Runs after both OK and cancel. With a null analysis, LoadDataAsync clears the grid;
			// otherwise it fetches the new analysis' positions and updates the title.
			await LoadDataAsync();
		}

		[RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis, "AnalysisParamters",
			"Parameters48")]
		private async Task ShowParametersCommand()
		{
			// Parameters belong to an analysis document, so there is nothing to edit until one is
			// chosen.
			if (_analysisDocument == null)
			{
				MessageBoxHelper.Info(ErrorMessages.No_analysis_selected);
				return;
			}

            // The using block disposes the editor form once the dialog closes, whether or not the
            // user saved.
            using (var form = EditViewProvider<ShippingAnalysisParametersDto>.Provide(typeof(ShippingAnalysisParameterEditView)))
            {
                // Parameters are read fresh from the service each time, so the editor never shows
                // values from an earlier edit.
                form.DataSource = await ClientProvider.Provide<IAnalysisClient>().GetShippingAnalysisParameters(_analysisDocument.Id);
                form.EditingMode = true;

                // Only OK saves. On cancel the edited values are dropped and the grid is left as
                // it was.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    // Sends the whole edited parameter object back under the same analysis id it
                    // was read from.
                    await ClientProvider.Provide<IAnalysisClient>().UpdateShippingAnalysisParameters(_analysisDocument.Id, form.DataSource);
                    // Reloads the positions after saving, so the grid shows the results under the
                    // new parameters.
                    await RaiseLoadDataAsync(null);
                }
            }
		}

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Positions, "ShippingStructureAnalysis",
           "Chart48")]
        private async Task ShowShippingStructureCommand()
        {
            // Only the focused row is charted, even when several rows are selected.
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // The settings are fetched on every call rather than cached, so the chart defaults
            // follow any parameter changes saved since.
            ShippingAnalysisParametersDto analysisSettings = null;
            analysisSettings = await ClientProvider.Provide<IAnalysisClient>().GetShippingAnalysisParameters(_analysisDocument.Id);

            // The chart editor works on a new parameter object rather than on the analysis
            // settings themselves, and this command never saves that object.
            using (var form = EditViewProvider<MaterialShippingAnalysisParametersDto>.Provide(typeof(MaterialShippingAnalysisEditView)))
            {
                // The chart starts from the analysis' own date range and document filters, grouped
                // by month. The user can change these in the dialog before viewing.
                form.DataSource = new MaterialShippingAnalysisParametersDto
                {
                    MaterialId = Current.MaterialId,

                    DateFrom = analysisSettings.DateFrom,
                    DateTo = analysisSettings.DateTo,
                    
                    IncludeInternalDocuments = analysisSettings.IncludeInternal,
                    IncludeExternalDocuments = analysisSettings.IncludeExternal,

                    TimeUnit = TimeUnitEnum.Month
                };
                // The editor also receives the row's precomputed shipping analysis, the same
                // object whose average value and standard deviation fill two of the grid columns.
                form.EditingMode = true;
                ((MaterialShippingAnalysisEditView)(object)form.EditView).Analysis = Current.MaterialShippingAnalysis;
                form.StartPosition = FormStartPosition.CenterScreen;

                // The dialog result is ignored. Nothing is saved and the grid is not reloaded
                // after the dialog closes.
                await form.ShowDialogAsync();
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Positions, "RewriteResultToMaterial",
            "Pen48")]
        private async Task RewriteResultToMaterialCommand()
        {
            // Only the focused row is checked here. The rows that are updated come from
            // CurrentList.
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }
            CurrentList.All(x => x.MaterialId > 0);

            // This client is used only for the list call; each update below asks ClientProvider
            // for a client again.
            var materialClient = ClientProvider.Provide<IMaterialClient>();
		    // Fetches only the selected materials, in one call, with no paging limit. The update
		    // loop below looks each position's material up in this result by id.
		    var materialList = await materialClient.List(new MaterialFilterDto
            {
                FetchAll = true,
                PageSize = int.MaxValue,
                IncludeAllId = false,
                IdList = new List<Int64>(CurrentList.Select(x => x.MaterialId))
            });
		    var materials = materialList.Items;

		    // Each material is updated with its own call, in selection order. Materials sent
		    // before a failing call keep their new values, and no success toast is shown.
		    foreach (var shippingAnalysisPositionDto in CurrentList)
		    {
		        // First throws if the fetched list lacks this position's material, which ends the
		        // loop the same way a failing update would. If two selected rows share a material,
		        // both find the same fetched instance, so the second row's levels are the ones
		        // saved last.
		        var material = materials.First(x => x.Id == shippingAnalysisPositionDto.MaterialId);
		        // Copies the three suggested levels over the material's current minimum, maximum
		        // and information quantities. All other fields of the fetched material are sent
		        // back unchanged.
		        material.MinQuantity = shippingAnalysisPositionDto.MinimalStock;
		        material.MaxQuantity = shippingAnalysisPositionDto.MaximalStock;
		        material.InformationQuantity = shippingAnalysisPositionDto.InformationStock;
                await ClientProvider.Provide<IMaterialClient>().Update(material.Id, material);
		    }

            // Reached only when every update has returned. The grid is not reloaded, because the
            // analysis positions themselves are unchanged.
            PushToastMessage(Messages.OperationSucceeded);
        }



        #endregion //Commands

		/// <summary>
		/// Called when the view opens and after an analysis is chosen. Setting the binding source's
		/// DataSource replaces every row, so the grid shows only the current analysis.
		/// </summary>
		protected override async Task LoadDataAsync()
        {
	        // With no analysis chosen, the grid is cleared instead of keeping rows from the
	        // previous analysis.
	        if (_analysisDocument != null)
	        {
		        // The returned positions are bound as a whole. The grid columns read their fields
		        // by name, including nested paths such as the average value inside
		        // MaterialShippingAnalysis.
		        bindingSourceAnalysisPositions.DataSource = await ClientProvider.Provide<IAnalysisClient>().GetShippingAnalysis(_analysisDocument.Id);
	        }
	        else
	        {
		        bindingSourceAnalysisPositions.DataSource = null;
	        }

	        // Runs on both branches, so the title resets when the analysis is cleared and changes
	        // when a new one is loaded.
	        SetStatusBarTitle();
        }

        private void SetStatusBarTitle()
        {
	        if (_analysisDocument == null)
	        {
		        StatusBarMediator.SetText(Captions.ShippingAnalysis);
	        }
	        else
	        {
		        // Shows the analysis name and its creation date as year-month-day, for example
		        // "Shipping analysis: Q1 [2020-03-31]".
		        StatusBarMediator.SetText($"{Captions.ShippingAnalysis}: {_analysisDocument.FriendlyName} [{_analysisDocument.CreateDate:yyyy-MM-dd}]");
	        }
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource bindingSourceAnalysisPositions;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityInWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageConsumption;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageConsumptionStandardDeviation;
        private DevExpress.XtraGrid.Columns.GridColumn colMinimalStock;
        private DevExpress.XtraGrid.Columns.GridColumn colMaximalStock;
        private DevExpress.XtraGrid.Columns.GridColumn colInformationStock;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierReference;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasurementUnit;

        /// <summary>
        /// The designer container owns the binding source, so disposing it here releases that
        /// source before the base class disposes the rest.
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
        /// Builds a single grid bound through the binding source to ShippingAnalysisPositionDto
        /// rows. The view is read-only, with multi-select, an auto-filter row, an always-visible
        /// filter panel and a footer, and its numeric columns default to two decimals. A format
        /// rule applies a background colour when ExternalQuantity is set and differs from
        /// QuantityInWarehouse: 12 against 10 is coloured, while a null ExternalQuantity never is.
        /// Captions, widths and group summaries come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShippingAnalysisView));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceAnalysisPositions = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityInWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageConsumption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageConsumptionStandardDeviation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinimalStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaximalStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformationStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasurementUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAnalysisPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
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
            this.bindingSourceAnalysisPositions.DataSource = typeof(ShippingAnalysisPositionDto);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMaterialReference,
            this.colMaterialExternalReference,
            this.colMaterialName,
            this.colQuantityInWarehouse,
            this.colAverageConsumption,
            this.colAverageConsumptionStandardDeviation,
            this.colMinimalStock,
            this.colMaximalStock,
            this.colInformationStock,
            this.colSupplierReference,
            this.colGroupReference,
            this.colMeasurementUnit});
            this.gridView.CustomizationFormBounds = new System.Drawing.Rectangle(611, 435, 0, 150);
            this.gridView.DetailHeight = 284;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[ExternalQuantity] <> null And [ExternalQuantity] <> [QuantityInWarehouse]";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            this.gridView.FormatRules.Add(gridFormatRule1);
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary"))), resources.GetString("gridView.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary2"))), resources.GetString("gridView.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary4"))), resources.GetString("gridView.GroupSummary5"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary6"))), resources.GetString("gridView.GroupSummary7"))});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView.OptionsView.ShowFooter = true;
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
            // colQuantityInWarehouse
            // 
            resources.ApplyResources(this.colQuantityInWarehouse, "colQuantityInWarehouse");
            this.colQuantityInWarehouse.DisplayFormat.FormatString = "n2";
            this.colQuantityInWarehouse.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityInWarehouse.FieldName = "QuantityInWarehouse";
            this.colQuantityInWarehouse.ImageOptions.ImageIndex = ((int)(resources.GetObject("colQuantityInWarehouse.ImageOptions.ImageIndex")));
            this.colQuantityInWarehouse.MinWidth = 17;
            this.colQuantityInWarehouse.Name = "colQuantityInWarehouse";
            // 
            // colAverageConsumption
            // 
            resources.ApplyResources(this.colAverageConsumption, "colAverageConsumption");
            this.colAverageConsumption.DisplayFormat.FormatString = "n2";
            this.colAverageConsumption.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAverageConsumption.FieldName = "MaterialShippingAnalysis.AverageValue";
            this.colAverageConsumption.ImageOptions.ImageIndex = ((int)(resources.GetObject("colAverageConsumption.ImageOptions.ImageIndex")));
            this.colAverageConsumption.MinWidth = 17;
            this.colAverageConsumption.Name = "colAverageConsumption";
            // 
            // colAverageConsumptionStandardDeviation
            // 
            resources.ApplyResources(this.colAverageConsumptionStandardDeviation, "colAverageConsumptionStandardDeviation");
            this.colAverageConsumptionStandardDeviation.DisplayFormat.FormatString = "n2";
            this.colAverageConsumptionStandardDeviation.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAverageConsumptionStandardDeviation.FieldName = "MaterialShippingAnalysis.StandardDeviation";
            this.colAverageConsumptionStandardDeviation.ImageOptions.ImageIndex = ((int)(resources.GetObject("colAverageConsumptionStandardDeviation.ImageOptions.ImageIndex")));
            this.colAverageConsumptionStandardDeviation.MinWidth = 17;
            this.colAverageConsumptionStandardDeviation.Name = "colAverageConsumptionStandardDeviation";
            // 
            // colMinimalStock
            // 
            resources.ApplyResources(this.colMinimalStock, "colMinimalStock");
            this.colMinimalStock.DisplayFormat.FormatString = "n2";
            this.colMinimalStock.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMinimalStock.FieldName = "MinimalStock";
            this.colMinimalStock.ImageOptions.ImageIndex = ((int)(resources.GetObject("colMinimalStock.ImageOptions.ImageIndex")));
            this.colMinimalStock.MinWidth = 17;
            this.colMinimalStock.Name = "colMinimalStock";
            // 
            // colMaximalStock
            // 
            resources.ApplyResources(this.colMaximalStock, "colMaximalStock");
            this.colMaximalStock.DisplayFormat.FormatString = "n2";
            this.colMaximalStock.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaximalStock.FieldName = "MaximalStock";
            this.colMaximalStock.ImageOptions.ImageIndex = ((int)(resources.GetObject("colMaximalStock.ImageOptions.ImageIndex")));
            this.colMaximalStock.MinWidth = 17;
            this.colMaximalStock.Name = "colMaximalStock";
            // 
            // colInformationStock
            // 
            resources.ApplyResources(this.colInformationStock, "colInformationStock");
            this.colInformationStock.DisplayFormat.FormatString = "n2";
            this.colInformationStock.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInformationStock.FieldName = "InformationStock";
            this.colInformationStock.ImageOptions.ImageIndex = ((int)(resources.GetObject("colInformationStock.ImageOptions.ImageIndex")));
            this.colInformationStock.MinWidth = 17;
            this.colInformationStock.Name = "colInformationStock";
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
            // ShippingAnalysisView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "ShippingAnalysisView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAnalysisPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
