/*
 * Builds the supplier price grid, the recipient reference grid and the available length and width
 * tabs, binding each grid to a typed binding source and arranging it below its add/remove button
 * panel.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace ZalmeMex.Views.Materials
{
    public partial class MaterialEditView : ZalmeMex.Views.BaseViews.BaseEditView<ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto>
    {
        /// <summary>
        /// The brutto column is read-only and computed as PriceNetto + PriceNetto × TaxRate.Value,
        /// so a netto price of 100 with a tax value of 0.2 shows 120.
        /// </summary>
        private void InitializeComponentPart5()
        {
        		var resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialEditView));
        		this.panelControl10.Appearance.Options.UseBackColor = true;
        		this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        		this.panelControl10.Controls.Add(this.simpleButtonMaterialSupplierBuyRemoveAll);
        		this.panelControl10.Controls.Add(this.simpleButtonMaterialSupplierBuyRemove);
        		this.panelControl10.Controls.Add(this.simpleButtonMaterialSupplierBuyAdd);
        		this.panelControl10.Name = "panelControl10";
        		resources.ApplyResources(this.simpleButtonMaterialSupplierBuyRemoveAll, "simpleButtonMaterialSupplierBuyRemoveAll");
        		this.simpleButtonMaterialSupplierBuyRemoveAll.CausesValidation = false;
        		this.simpleButtonMaterialSupplierBuyRemoveAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonMaterialSupplierBuyRemoveAll.ImageOptions.Image")));
        		this.simpleButtonMaterialSupplierBuyRemoveAll.Name = "simpleButtonMaterialSupplierBuyRemoveAll";
        		this.simpleButtonMaterialSupplierBuyRemoveAll.Click += new System.EventHandler(this.simpleButtonMaterialSupplierBuyRemoveAll_Click);
        		resources.ApplyResources(this.simpleButtonMaterialSupplierBuyRemove, "simpleButtonMaterialSupplierBuyRemove");
        		this.simpleButtonMaterialSupplierBuyRemove.CausesValidation = false;
        		this.simpleButtonMaterialSupplierBuyRemove.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
        		this.simpleButtonMaterialSupplierBuyRemove.Name = "simpleButtonMaterialSupplierBuyRemove";
        		this.simpleButtonMaterialSupplierBuyRemove.Click += new System.EventHandler(this.SimpleButtonMaterialSupplierPriceRemoveOnClick);
        		resources.ApplyResources(this.simpleButtonMaterialSupplierBuyAdd, "simpleButtonMaterialSupplierBuyAdd");
        		this.simpleButtonMaterialSupplierBuyAdd.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
        		this.simpleButtonMaterialSupplierBuyAdd.Name = "simpleButtonMaterialSupplierBuyAdd";
        		this.simpleButtonMaterialSupplierBuyAdd.Click += new System.EventHandler(this.SimpleButtonMaterialSupplierPriceAddOnClick);
        		resources.ApplyResources(this.gridControlMaterialSupplierBuy, "gridControlMaterialSupplierBuy");
        		this.gridControlMaterialSupplierBuy.DataSource = this.bindingSourceMaterialSupplierBuy;
        		this.gridControlMaterialSupplierBuy.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlMaterialSupplierBuy.EmbeddedNavigator.AccessibleDescription");
        		this.gridControlMaterialSupplierBuy.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlMaterialSupplierBuy.EmbeddedNavigator.AccessibleName");
        		this.gridControlMaterialSupplierBuy.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlMaterialSupplierBuy.EmbeddedNavigator.AllowHtmlTextInToolTip")));
        		this.gridControlMaterialSupplierBuy.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlMaterialSupplierBuy.EmbeddedNavigator.Anchor")));
        		this.gridControlMaterialSupplierBuy.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlMaterialSupplierBuy.EmbeddedNavigator.BackgroundImage")));
        		this.gridControlMaterialSupplierBuy.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlMaterialSupplierBuy.EmbeddedNavigator.BackgroundImageLayout")));
        		this.gridControlMaterialSupplierBuy.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlMaterialSupplierBuy.EmbeddedNavigator.ImeMode")));
        		this.gridControlMaterialSupplierBuy.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlMaterialSupplierBuy.EmbeddedNavigator.MaximumSize")));
        		this.gridControlMaterialSupplierBuy.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlMaterialSupplierBuy.EmbeddedNavigator.TextLocation")));
        		this.gridControlMaterialSupplierBuy.EmbeddedNavigator.ToolTip = resources.GetString("gridControlMaterialSupplierBuy.EmbeddedNavigator.ToolTip");
        		this.gridControlMaterialSupplierBuy.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlMaterialSupplierBuy.EmbeddedNavigator.ToolTipIconType")));
        		this.gridControlMaterialSupplierBuy.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlMaterialSupplierBuy.EmbeddedNavigator.ToolTipTitle");
        		this.gridControlMaterialSupplierBuy.MainView = this.gridViewMaterialSupplierBuy;
        		this.gridControlMaterialSupplierBuy.Name = "gridControlMaterialSupplierBuy";
        		this.gridControlMaterialSupplierBuy.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemLookUpEditGridTaxRate,
			this.repositoryItemTextEditGridNetto,
			this.repositoryItemTextEditGridBrutto,
			this.repositoryItemTextEdit7,
			this.repositoryItemTextEdit8,
			this.repositoryItemButtonEditSupplier2,
			this.repositoryItemLookUpEditSupplierCurrency});
        		this.gridControlMaterialSupplierBuy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewMaterialSupplierBuy});
        		// 
        		// bindingSourceMaterialSupplierBuy
        		// 
        		this.bindingSourceMaterialSupplierBuy.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierPriceDto);
        		// 
        		// gridViewMaterialSupplierBuy
        		// 
        		resources.ApplyResources(this.gridViewMaterialSupplierBuy, "gridViewMaterialSupplierBuy");
        		this.gridViewMaterialSupplierBuy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colGridSupplier,
			this.colTaxRateSupplierPrices,
			this.gridColumn19,
			this.gridColumn20,
			this.gridColumn21,
			this.gridColumn22,
			this.colCurrencySupplierPrices});
        		this.gridViewMaterialSupplierBuy.DetailHeight = 284;
        		this.gridViewMaterialSupplierBuy.GridControl = this.gridControlMaterialSupplierBuy;
        		this.gridViewMaterialSupplierBuy.Name = "gridViewMaterialSupplierBuy";
        		this.gridViewMaterialSupplierBuy.OptionsView.ShowGroupPanel = false;
        		// 
        		// colGridSupplier
        		// 
        		resources.ApplyResources(this.colGridSupplier, "colGridSupplier");
        		this.colGridSupplier.ColumnEdit = this.repositoryItemButtonEditSupplier2;
        		this.colGridSupplier.FieldName = "Supplier";
        		this.colGridSupplier.MinWidth = 17;
        		this.colGridSupplier.Name = "colGridSupplier";
        		// 
        		// repositoryItemButtonEditSupplier2
        		// 
        		resources.ApplyResources(this.repositoryItemButtonEditSupplier2, "repositoryItemButtonEditSupplier2");
        		this.repositoryItemButtonEditSupplier2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
        		this.repositoryItemButtonEditSupplier2.Name = "repositoryItemButtonEditSupplier2";
        		this.repositoryItemButtonEditSupplier2.Click += new System.EventHandler(this.repositoryItemButtonEditSupplier_Click);
        		// 
        		// colTaxRateSupplierPrices
        		// 
        		resources.ApplyResources(this.colTaxRateSupplierPrices, "colTaxRateSupplierPrices");
        		this.colTaxRateSupplierPrices.ColumnEdit = this.repositoryItemLookUpEditGridTaxRate;
        		this.colTaxRateSupplierPrices.FieldName = "TaxRate";
        		this.colTaxRateSupplierPrices.MinWidth = 17;
        		this.colTaxRateSupplierPrices.Name = "colTaxRateSupplierPrices";
        		// 
        		// repositoryItemLookUpEditGridTaxRate
        		// 
        		resources.ApplyResources(this.repositoryItemLookUpEditGridTaxRate, "repositoryItemLookUpEditGridTaxRate");
        		this.repositoryItemLookUpEditGridTaxRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditGridTaxRate.Buttons"))))});
        		this.repositoryItemLookUpEditGridTaxRate.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEditGridTaxRate.Columns"), resources.GetString("repositoryItemLookUpEditGridTaxRate.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEditGridTaxRate.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEditGridTaxRate.Columns3"))), resources.GetString("repositoryItemLookUpEditGridTaxRate.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEditGridTaxRate.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEditGridTaxRate.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repositoryItemLookUpEditGridTaxRate.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repositoryItemLookUpEditGridTaxRate.Columns8"))))});
        		this.repositoryItemLookUpEditGridTaxRate.DataSource = this.taxRateDtoBindingSource;
        		this.repositoryItemLookUpEditGridTaxRate.DisplayMember = "Name";
        		this.repositoryItemLookUpEditGridTaxRate.Name = "repositoryItemLookUpEditGridTaxRate";
        		// 
        		// gridColumn19
        		// 
        		resources.ApplyResources(this.gridColumn19, "gridColumn19");
        		this.gridColumn19.ColumnEdit = this.repositoryItemTextEditGridNetto;
        		this.gridColumn19.DisplayFormat.FormatString = "n2";
        		this.gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        		this.gridColumn19.FieldName = "PriceNetto";
        		this.gridColumn19.MinWidth = 17;
        		this.gridColumn19.Name = "gridColumn19";
        		// 
        		// repositoryItemTextEditGridNetto
        		// 
        		resources.ApplyResources(this.repositoryItemTextEditGridNetto, "repositoryItemTextEditGridNetto");
        		this.repositoryItemTextEditGridNetto.Mask.EditMask = resources.GetString("repositoryItemTextEditGridNetto.Mask.EditMask");
        		this.repositoryItemTextEditGridNetto.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditGridNetto.Mask.MaskType")));
        		this.repositoryItemTextEditGridNetto.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditGridNetto.Mask.UseMaskAsDisplayFormat")));
        		this.repositoryItemTextEditGridNetto.Name = "repositoryItemTextEditGridNetto";
        		// 
        		// gridColumn20
        		// 
        		resources.ApplyResources(this.gridColumn20, "gridColumn20");
        		this.gridColumn20.ColumnEdit = this.repositoryItemTextEditGridBrutto;
        		this.gridColumn20.DisplayFormat.FormatString = "n2";
        		this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        		this.gridColumn20.FieldName = "colPriceBrutto";
        		this.gridColumn20.MinWidth = 17;
        		this.gridColumn20.Name = "gridColumn20";
        		this.gridColumn20.OptionsColumn.AllowEdit = false;
        		this.gridColumn20.UnboundExpression = "[PriceNetto] + ([PriceNetto] * [TaxRate].[Value])";
        		this.gridColumn20.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
        		// 
        		// repositoryItemTextEditGridBrutto
        		// 
        		resources.ApplyResources(this.repositoryItemTextEditGridBrutto, "repositoryItemTextEditGridBrutto");
        		this.repositoryItemTextEditGridBrutto.Mask.EditMask = resources.GetString("repositoryItemTextEditGridBrutto.Mask.EditMask");
        		this.repositoryItemTextEditGridBrutto.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditGridBrutto.Mask.MaskType")));
        		this.repositoryItemTextEditGridBrutto.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditGridBrutto.Mask.UseMaskAsDisplayFormat")));
        		this.repositoryItemTextEditGridBrutto.Name = "repositoryItemTextEditGridBrutto";
        		// 
        		// gridColumn21
        		// 
        		resources.ApplyResources(this.gridColumn21, "gridColumn21");
        		this.gridColumn21.ColumnEdit = this.repositoryItemTextEdit7;
        		this.gridColumn21.FieldName = "LeadTime";
        		this.gridColumn21.MinWidth = 17;
        		this.gridColumn21.Name = "gridColumn21";
        		// 
        		// repositoryItemTextEdit7
        		// 
        		resources.ApplyResources(this.repositoryItemTextEdit7, "repositoryItemTextEdit7");
        		this.repositoryItemTextEdit7.Mask.EditMask = resources.GetString("repositoryItemTextEdit7.Mask.EditMask");
        		this.repositoryItemTextEdit7.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit7.Mask.MaskType")));
        		this.repositoryItemTextEdit7.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit7.Mask.UseMaskAsDisplayFormat")));
        		this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
        		// 
        		// gridColumn22
        		// 
        		resources.ApplyResources(this.gridColumn22, "gridColumn22");
        		this.gridColumn22.ColumnEdit = this.repositoryItemTextEdit8;
        		this.gridColumn22.FieldName = "Moq";
        		this.gridColumn22.MinWidth = 17;
        		this.gridColumn22.Name = "gridColumn22";
        		// 
        		// repositoryItemTextEdit8
        		// 
        		resources.ApplyResources(this.repositoryItemTextEdit8, "repositoryItemTextEdit8");
        		this.repositoryItemTextEdit8.Mask.EditMask = resources.GetString("repositoryItemTextEdit8.Mask.EditMask");
        		this.repositoryItemTextEdit8.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit8.Mask.MaskType")));
        		this.repositoryItemTextEdit8.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit8.Mask.UseMaskAsDisplayFormat")));
        		this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
        		// 
        		// colCurrencySupplierPrices
        		// 
        		resources.ApplyResources(this.colCurrencySupplierPrices, "colCurrencySupplierPrices");
        		this.colCurrencySupplierPrices.ColumnEdit = this.repositoryItemLookUpEditSupplierCurrency;
        		this.colCurrencySupplierPrices.FieldName = "Currency";
        		this.colCurrencySupplierPrices.MinWidth = 25;
        		this.colCurrencySupplierPrices.Name = "colCurrencySupplierPrices";
        		// 
        		// repositoryItemLookUpEditSupplierCurrency
        		// 
        		resources.ApplyResources(this.repositoryItemLookUpEditSupplierCurrency, "repositoryItemLookUpEditSupplierCurrency");
        		this.repositoryItemLookUpEditSupplierCurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditSupplierCurrency.Buttons"))))});
        		this.repositoryItemLookUpEditSupplierCurrency.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEditSupplierCurrency.Columns"), resources.GetString("repositoryItemLookUpEditSupplierCurrency.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEditSupplierCurrency.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEditSupplierCurrency.Columns3"))), resources.GetString("repositoryItemLookUpEditSupplierCurrency.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEditSupplierCurrency.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEditSupplierCurrency.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repositoryItemLookUpEditSupplierCurrency.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repositoryItemLookUpEditSupplierCurrency.Columns8"))))});
        		this.repositoryItemLookUpEditSupplierCurrency.DataSource = this.bindingSourceCurrency;
        		this.repositoryItemLookUpEditSupplierCurrency.DisplayMember = "Symbol";
        		this.repositoryItemLookUpEditSupplierCurrency.Name = "repositoryItemLookUpEditSupplierCurrency";
        		// 
        		// layoutControlGroup15
        		// 
        		this.layoutControlGroup15.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        		this.layoutControlGroup15.GroupBordersVisible = false;
        		this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem56,
			this.layoutControlItem57});
        		this.layoutControlGroup15.Name = "layoutControlGroup15";
        		this.layoutControlGroup15.OptionsItemText.TextToControlDistance = 4;
        		this.layoutControlGroup15.Size = new System.Drawing.Size(956, 942);
        		this.layoutControlGroup15.TextVisible = false;
        		// 
        		// layoutControlItem56
        		// 
        		resources.ApplyResources(this.layoutControlItem56, "layoutControlItem56");
        		this.layoutControlItem56.Control = this.panelControl10;
        		this.layoutControlItem56.Location = new System.Drawing.Point(0, 0);
        		this.layoutControlItem56.Name = "layoutControlItem56";
        		this.layoutControlItem56.Size = new System.Drawing.Size(936, 34);
        		this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
        		this.layoutControlItem56.TextVisible = false;
        		// 
        		// layoutControlItem57
        		// 
        		resources.ApplyResources(this.layoutControlItem57, "layoutControlItem57");
        		this.layoutControlItem57.Control = this.gridControlMaterialSupplierBuy;
        		this.layoutControlItem57.Location = new System.Drawing.Point(0, 34);
        		this.layoutControlItem57.Name = "layoutControlItem57";
        		this.layoutControlItem57.Size = new System.Drawing.Size(936, 888);
        		this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
        		this.layoutControlItem57.TextVisible = false;
        		// 
        		// xtraTabPageRecipientReferences
        		// 
        		resources.ApplyResources(this.xtraTabPageRecipientReferences, "xtraTabPageRecipientReferences");
        		this.xtraTabPageRecipientReferences.Controls.Add(this.layoutControl11);
        		this.xtraTabPageRecipientReferences.Name = "xtraTabPageRecipientReferences";
        		// 
        		// layoutControl11
        		// 
        		resources.ApplyResources(this.layoutControl11, "layoutControl11");
        		this.layoutControl11.Controls.Add(this.gridControlMaterialRecipientReferences);
        		this.layoutControl11.Controls.Add(this.panelControl6);
        		this.layoutControl11.Name = "layoutControl11";
        		this.layoutControl11.Root = this.layoutControlGroup11;
        		// 
        		// gridControlMaterialRecipientReferences
        		// 
        		resources.ApplyResources(this.gridControlMaterialRecipientReferences, "gridControlMaterialRecipientReferences");
        		this.gridControlMaterialRecipientReferences.DataSource = this.bindingSourceMaterialRecipientReferences;
        		this.gridControlMaterialRecipientReferences.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlMaterialRecipientReferences.EmbeddedNavigator.AccessibleDescription");
        		this.gridControlMaterialRecipientReferences.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlMaterialRecipientReferences.EmbeddedNavigator.AccessibleName");
        		this.gridControlMaterialRecipientReferences.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlMaterialRecipientReferences.EmbeddedNavigator.AllowHtmlTextInToolTip")));
        		this.gridControlMaterialRecipientReferences.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlMaterialRecipientReferences.EmbeddedNavigator.Anchor")));
        		this.gridControlMaterialRecipientReferences.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlMaterialRecipientReferences.EmbeddedNavigator.BackgroundImage")));
        		this.gridControlMaterialRecipientReferences.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlMaterialRecipientReferences.EmbeddedNavigator.BackgroundImageLayout")));
        		this.gridControlMaterialRecipientReferences.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlMaterialRecipientReferences.EmbeddedNavigator.ImeMode")));
        		this.gridControlMaterialRecipientReferences.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlMaterialRecipientReferences.EmbeddedNavigator.Margin")));
        		this.gridControlMaterialRecipientReferences.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlMaterialRecipientReferences.EmbeddedNavigator.MaximumSize")));
        		this.gridControlMaterialRecipientReferences.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlMaterialRecipientReferences.EmbeddedNavigator.TextLocation")));
        		this.gridControlMaterialRecipientReferences.EmbeddedNavigator.ToolTip = resources.GetString("gridControlMaterialRecipientReferences.EmbeddedNavigator.ToolTip");
        		this.gridControlMaterialRecipientReferences.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlMaterialRecipientReferences.EmbeddedNavigator.ToolTipIconType")));
        		this.gridControlMaterialRecipientReferences.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlMaterialRecipientReferences.EmbeddedNavigator.ToolTipTitle");
        		this.gridControlMaterialRecipientReferences.MainView = this.gridViewMaterialRecipientReferences;
        		this.gridControlMaterialRecipientReferences.Name = "gridControlMaterialRecipientReferences";
        		this.gridControlMaterialRecipientReferences.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemLookUpEdit3,
			this.repositoryItemTextEdit3,
			this.repositoryItemButtonEditRecipient});
        		this.gridControlMaterialRecipientReferences.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewMaterialRecipientReferences});
        		// 
        		// bindingSourceMaterialRecipientReferences
        		// 
        		this.bindingSourceMaterialRecipientReferences.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipientReferenceDto);
        		// 
        		// gridViewMaterialRecipientReferences
        		// 
        		resources.ApplyResources(this.gridViewMaterialRecipientReferences, "gridViewMaterialRecipientReferences");
        		this.gridViewMaterialRecipientReferences.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colMaterialRecipientReferencesRecipient,
			this.colMaterialRecipientReferencesReference,
			this.gridColumn7,
			this.gridColumn8});
        		this.gridViewMaterialRecipientReferences.DetailHeight = 284;
        		this.gridViewMaterialRecipientReferences.GridControl = this.gridControlMaterialRecipientReferences;
        		this.gridViewMaterialRecipientReferences.Name = "gridViewMaterialRecipientReferences";
        		this.gridViewMaterialRecipientReferences.OptionsView.ShowGroupPanel = false;
        		// 
        		// colMaterialRecipientReferencesRecipient
        		// 
        		resources.ApplyResources(this.colMaterialRecipientReferencesRecipient, "colMaterialRecipientReferencesRecipient");
        		this.colMaterialRecipientReferencesRecipient.ColumnEdit = this.repositoryItemButtonEditRecipient;
        		this.colMaterialRecipientReferencesRecipient.FieldName = "Recipient";
        		this.colMaterialRecipientReferencesRecipient.MinWidth = 17;
        		this.colMaterialRecipientReferencesRecipient.Name = "colMaterialRecipientReferencesRecipient";
        		// 
        		// repositoryItemButtonEditRecipient
        		// 
        		resources.ApplyResources(this.repositoryItemButtonEditRecipient, "repositoryItemButtonEditRecipient");
        		this.repositoryItemButtonEditRecipient.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
        		this.repositoryItemButtonEditRecipient.Name = "repositoryItemButtonEditRecipient";
        		this.repositoryItemButtonEditRecipient.Click += new System.EventHandler(this.repositoryItemButtonEditRecipient_Click);
        		// 
        		// colMaterialRecipientReferencesReference
        		// 
        		resources.ApplyResources(this.colMaterialRecipientReferencesReference, "colMaterialRecipientReferencesReference");
        		this.colMaterialRecipientReferencesReference.ColumnEdit = this.repositoryItemTextEdit3;
        		this.colMaterialRecipientReferencesReference.FieldName = "Reference";
        		this.colMaterialRecipientReferencesReference.MinWidth = 17;
        		this.colMaterialRecipientReferencesReference.Name = "colMaterialRecipientReferencesReference";
        		// 
        		// repositoryItemTextEdit3
        		// 
        		resources.ApplyResources(this.repositoryItemTextEdit3, "repositoryItemTextEdit3");
        		this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
        		// 
        		// gridColumn7
        		// 
        		resources.ApplyResources(this.gridColumn7, "gridColumn7");
        		this.gridColumn7.ColumnEdit = this.repositoryItemTextEdit3;
        		this.gridColumn7.FieldName = "Name";
        		this.gridColumn7.MinWidth = 17;
        		this.gridColumn7.Name = "gridColumn7";
        		// 
        		// gridColumn8
        		// 
        		resources.ApplyResources(this.gridColumn8, "gridColumn8");
        		this.gridColumn8.ColumnEdit = this.repositoryItemTextEdit3;
        		this.gridColumn8.FieldName = "Description";
        		this.gridColumn8.MinWidth = 17;
        		this.gridColumn8.Name = "gridColumn8";
        		// 
        		// repositoryItemLookUpEdit3
        		// 
        		resources.ApplyResources(this.repositoryItemLookUpEdit3, "repositoryItemLookUpEdit3");
        		this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit3.Buttons"))))});
        		this.repositoryItemLookUpEdit3.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns"), resources.GetString("repositoryItemLookUpEdit3.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns3"))), resources.GetString("repositoryItemLookUpEdit3.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repositoryItemLookUpEdit3.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repositoryItemLookUpEdit3.Columns8")))),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEdit3.Columns9"), resources.GetString("repositoryItemLookUpEdit3.Columns10"), ((int)(resources.GetObject("repositoryItemLookUpEdit3.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEdit3.Columns12"))), resources.GetString("repositoryItemLookUpEdit3.Columns13"), ((bool)(resources.GetObject("repositoryItemLookUpEdit3.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEdit3.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repositoryItemLookUpEdit3.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repositoryItemLookUpEdit3.Columns17"))))});
        		this.repositoryItemLookUpEdit3.DisplayMember = "Name";
        		this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
        		// 
        		// panelControl6
        		// 
        		resources.ApplyResources(this.panelControl6, "panelControl6");
        		this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        		this.panelControl6.Controls.Add(this.simpleButtonRemoveMaterialRecipientReference);
        		this.panelControl6.Controls.Add(this.simpleButtonAddMaterialRecipientReference);
        		this.panelControl6.Name = "panelControl6";
        		// 
        		// simpleButtonRemoveMaterialRecipientReference
        		// 
        		resources.ApplyResources(this.simpleButtonRemoveMaterialRecipientReference, "simpleButtonRemoveMaterialRecipientReference");
        		this.simpleButtonRemoveMaterialRecipientReference.CausesValidation = false;
        		this.simpleButtonRemoveMaterialRecipientReference.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
        		this.simpleButtonRemoveMaterialRecipientReference.Name = "simpleButtonRemoveMaterialRecipientReference";
        		this.simpleButtonRemoveMaterialRecipientReference.Click += new System.EventHandler(this.simpleButtonRemoveMaterialRecipientReference_Click);
        		// 
        		// simpleButtonAddMaterialRecipientReference
        		// 
        		resources.ApplyResources(this.simpleButtonAddMaterialRecipientReference, "simpleButtonAddMaterialRecipientReference");
        		this.simpleButtonAddMaterialRecipientReference.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
        		this.simpleButtonAddMaterialRecipientReference.Name = "simpleButtonAddMaterialRecipientReference";
        		this.simpleButtonAddMaterialRecipientReference.Click += new System.EventHandler(this.simpleButtonAddMaterialRecipientReference_Click);
        		// 
        		// layoutControlGroup11
        		// 
        		this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        		this.layoutControlGroup11.GroupBordersVisible = false;
        		this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemMaterialRecipientReferencesButtons,
			this.layoutControlItemMaterialRecipientReferences});
        		this.layoutControlGroup11.Name = "layoutControlGroup11";
        		this.layoutControlGroup11.OptionsItemText.TextToControlDistance = 4;
        		this.layoutControlGroup11.Size = new System.Drawing.Size(956, 942);
        		this.layoutControlGroup11.TextVisible = false;
        		// 
        		// layoutControlItemMaterialRecipientReferencesButtons
        		// 
        		resources.ApplyResources(this.layoutControlItemMaterialRecipientReferencesButtons, "layoutControlItemMaterialRecipientReferencesButtons");
        		this.layoutControlItemMaterialRecipientReferencesButtons.Control = this.panelControl6;
        		this.layoutControlItemMaterialRecipientReferencesButtons.Location = new System.Drawing.Point(0, 0);
        		this.layoutControlItemMaterialRecipientReferencesButtons.Name = "layoutControlItemMaterialRecipientReferencesButtons";
        		this.layoutControlItemMaterialRecipientReferencesButtons.Size = new System.Drawing.Size(936, 34);
        		this.layoutControlItemMaterialRecipientReferencesButtons.TextSize = new System.Drawing.Size(0, 0);
        		this.layoutControlItemMaterialRecipientReferencesButtons.TextVisible = false;
        		// 
        		// layoutControlItemMaterialRecipientReferences
        		// 
        		resources.ApplyResources(this.layoutControlItemMaterialRecipientReferences, "layoutControlItemMaterialRecipientReferences");
        		this.layoutControlItemMaterialRecipientReferences.Control = this.gridControlMaterialRecipientReferences;
        		this.layoutControlItemMaterialRecipientReferences.Location = new System.Drawing.Point(0, 34);
        		this.layoutControlItemMaterialRecipientReferences.Name = "layoutControlItemMaterialRecipientReferences";
        		this.layoutControlItemMaterialRecipientReferences.Size = new System.Drawing.Size(936, 888);
        		this.layoutControlItemMaterialRecipientReferences.TextSize = new System.Drawing.Size(0, 0);
        		this.layoutControlItemMaterialRecipientReferences.TextVisible = false;
        		// 
        		// xtraTabPageAvailableSizes
        		// 
        		resources.ApplyResources(this.xtraTabPageAvailableSizes, "xtraTabPageAvailableSizes");
        		this.xtraTabPageAvailableSizes.Controls.Add(this.layoutControl6);
        		this.xtraTabPageAvailableSizes.Name = "xtraTabPageAvailableSizes";
        		// 
        		// layoutControl6
        		// 
        		resources.ApplyResources(this.layoutControl6, "layoutControl6");
        		this.layoutControl6.Controls.Add(this.textEdit13);
        		this.layoutControl6.Controls.Add(this.xtraTabControl1);
        		this.layoutControl6.Controls.Add(this.textEdit12);
        		this.layoutControl6.Name = "layoutControl6";
        		this.layoutControl6.Root = this.layoutControlGroup6;
        		// 
        		// textEdit13
        		// 
        		resources.ApplyResources(this.textEdit13, "textEdit13");
        		this.textEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "VolumeToWeightRatio", true));
        		this.textEdit13.Name = "textEdit13";
        		this.textEdit13.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        		this.textEdit13.Properties.Mask.EditMask = resources.GetString("textEdit13.Properties.Mask.EditMask");
        		this.textEdit13.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit13.Properties.Mask.MaskType")));
        		this.textEdit13.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit13.Properties.Mask.UseMaskAsDisplayFormat")));
        		this.textEdit13.StyleController = this.layoutControl6;
        		// 
        		// xtraTabControl1
        		// 
        		resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
        		this.xtraTabControl1.Name = "xtraTabControl1";
        		this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
        		this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPage1,
			this.xtraTabPage2,
			this.xtraTabPage3});
        		// 
        		// xtraTabPage1
        		// 
        		resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
        		this.xtraTabPage1.Controls.Add(this.layoutControl16);
        		this.xtraTabPage1.Name = "xtraTabPage1";
        		// 
        		// layoutControl16
        		// 
        		resources.ApplyResources(this.layoutControl16, "layoutControl16");
        		this.layoutControl16.Controls.Add(this.checkEditLengthIsWidth);
        		this.layoutControl16.Controls.Add(this.gridControlAvailableLengths);
        		this.layoutControl16.Controls.Add(this.panelControl7);
        		this.layoutControl16.Controls.Add(this.lookUpEditLengthStrategy);
        		this.layoutControl16.Name = "layoutControl16";
        		this.layoutControl16.Root = this.Root;
        		// 
        		// checkEditLengthIsWidth
        		// 
        		resources.ApplyResources(this.checkEditLengthIsWidth, "checkEditLengthIsWidth");
        		this.checkEditLengthIsWidth.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "LengthIsWidth", true));
        		this.checkEditLengthIsWidth.Name = "checkEditLengthIsWidth";
        		this.checkEditLengthIsWidth.Properties.Caption = resources.GetString("checkEditLengthIsWidth.Properties.Caption");
        		this.checkEditLengthIsWidth.Properties.DisplayValueChecked = resources.GetString("checkEditLengthIsWidth.Properties.DisplayValueChecked");
        		this.checkEditLengthIsWidth.Properties.DisplayValueGrayed = resources.GetString("checkEditLengthIsWidth.Properties.DisplayValueGrayed");
        		this.checkEditLengthIsWidth.Properties.DisplayValueUnchecked = resources.GetString("checkEditLengthIsWidth.Properties.DisplayValueUnchecked");
        		this.checkEditLengthIsWidth.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditLengthIsWidth.Properties.GlyphVerticalAlignment")));
        		this.checkEditLengthIsWidth.StyleController = this.layoutControl16;
        		// 
        		// gridControlAvailableLengths
        		// 
        		resources.ApplyResources(this.gridControlAvailableLengths, "gridControlAvailableLengths");
        		this.gridControlAvailableLengths.DataSource = this.bindingSourceAvailableLengths;
        		this.gridControlAvailableLengths.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlAvailableLengths.EmbeddedNavigator.AccessibleDescription");
        		this.gridControlAvailableLengths.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlAvailableLengths.EmbeddedNavigator.AccessibleName");
        		this.gridControlAvailableLengths.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlAvailableLengths.EmbeddedNavigator.AllowHtmlTextInToolTip")));
        		this.gridControlAvailableLengths.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlAvailableLengths.EmbeddedNavigator.Anchor")));
        		this.gridControlAvailableLengths.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlAvailableLengths.EmbeddedNavigator.BackgroundImage")));
        		this.gridControlAvailableLengths.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlAvailableLengths.EmbeddedNavigator.BackgroundImageLayout")));
        		this.gridControlAvailableLengths.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlAvailableLengths.EmbeddedNavigator.ImeMode")));
        		this.gridControlAvailableLengths.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlAvailableLengths.EmbeddedNavigator.Margin")));
        		this.gridControlAvailableLengths.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlAvailableLengths.EmbeddedNavigator.MaximumSize")));
        		this.gridControlAvailableLengths.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlAvailableLengths.EmbeddedNavigator.TextLocation")));
        		this.gridControlAvailableLengths.EmbeddedNavigator.ToolTip = resources.GetString("gridControlAvailableLengths.EmbeddedNavigator.ToolTip");
        		this.gridControlAvailableLengths.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlAvailableLengths.EmbeddedNavigator.ToolTipIconType")));
        		this.gridControlAvailableLengths.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlAvailableLengths.EmbeddedNavigator.ToolTipTitle");
        		this.gridControlAvailableLengths.MainView = this.gridViewAvailableLenghts;
        		this.gridControlAvailableLengths.Name = "gridControlAvailableLengths";
        		this.gridControlAvailableLengths.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemTextEditLenght});
        		this.gridControlAvailableLengths.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewAvailableLenghts});
        		// 
        		// bindingSourceAvailableLengths
        		// 
        		this.bindingSourceAvailableLengths.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeDto);
        		// 
        		// gridViewAvailableLenghts
        		// 
        		resources.ApplyResources(this.gridViewAvailableLenghts, "gridViewAvailableLenghts");
        		this.gridViewAvailableLenghts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colLength,
			this.colSuggestedFrom,
			this.colSuggestedTo,
			this.colMoq1});
        		this.gridViewAvailableLenghts.DetailHeight = 284;
        		this.gridViewAvailableLenghts.GridControl = this.gridControlAvailableLengths;
        		this.gridViewAvailableLenghts.Name = "gridViewAvailableLenghts";
        		this.gridViewAvailableLenghts.OptionsView.ShowGroupPanel = false;
        		// 
        		// colLength
        		// 
        		resources.ApplyResources(this.colLength, "colLength");
        		this.colLength.ColumnEdit = this.repositoryItemTextEditLenght;
        		this.colLength.DisplayFormat.FormatString = "n4";
        		this.colLength.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        		this.colLength.FieldName = "Length";
        		this.colLength.MinWidth = 17;
        		this.colLength.Name = "colLength";
        		// 
        		// repositoryItemTextEditLenght
        		// 
        		resources.ApplyResources(this.repositoryItemTextEditLenght, "repositoryItemTextEditLenght");
        		this.repositoryItemTextEditLenght.DisplayFormat.FormatString = "n4";
        		this.repositoryItemTextEditLenght.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        		this.repositoryItemTextEditLenght.EditFormat.FormatString = "n4";
        		this.repositoryItemTextEditLenght.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        		this.repositoryItemTextEditLenght.Name = "repositoryItemTextEditLenght";
        		// 
        		// colSuggestedFrom
        		// 
        		resources.ApplyResources(this.colSuggestedFrom, "colSuggestedFrom");
        		this.colSuggestedFrom.ColumnEdit = this.repositoryItemTextEditLenght;
        		this.colSuggestedFrom.DisplayFormat.FormatString = "n4";
        		this.colSuggestedFrom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        		this.colSuggestedFrom.FieldName = "SuggestedFrom";
        		this.colSuggestedFrom.MinWidth = 17;
        		this.colSuggestedFrom.Name = "colSuggestedFrom";
        		// 
        		// colSuggestedTo
        		// 
        		resources.ApplyResources(this.colSuggestedTo, "colSuggestedTo");
        		this.colSuggestedTo.ColumnEdit = this.repositoryItemTextEditLenght;
        		this.colSuggestedTo.DisplayFormat.FormatString = "n4";
        		this.colSuggestedTo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        		this.colSuggestedTo.FieldName = "SuggestedTo";
        		this.colSuggestedTo.MinWidth = 17;
        		this.colSuggestedTo.Name = "colSuggestedTo";
        		// 
        		// colMoq1
        		// 
        		resources.ApplyResources(this.colMoq1, "colMoq1");
        		this.colMoq1.ColumnEdit = this.repositoryItemTextEditLenght;
        		this.colMoq1.FieldName = "Moq";
        		this.colMoq1.MinWidth = 17;
        		this.colMoq1.Name = "colMoq1";
        		// 
        		// panelControl7
        		// 
        		resources.ApplyResources(this.panelControl7, "panelControl7");
        		this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        		this.panelControl7.Controls.Add(this.simpleButtonRemoveLenght);
        		this.panelControl7.Controls.Add(this.simpleButtonAddLenght);
        		this.panelControl7.Name = "panelControl7";
        		// 
        		// simpleButtonRemoveLenght
        		// 
        		resources.ApplyResources(this.simpleButtonRemoveLenght, "simpleButtonRemoveLenght");
        		this.simpleButtonRemoveLenght.CausesValidation = false;
        		this.simpleButtonRemoveLenght.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
        		this.simpleButtonRemoveLenght.Name = "simpleButtonRemoveLenght";
        		this.simpleButtonRemoveLenght.Click += new System.EventHandler(this.simpleButtonRemoveLength_Click);
        		// 
        		// simpleButtonAddLenght
        		// 
        		resources.ApplyResources(this.simpleButtonAddLenght, "simpleButtonAddLenght");
        		this.simpleButtonAddLenght.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
        		this.simpleButtonAddLenght.Name = "simpleButtonAddLenght";
        		this.simpleButtonAddLenght.Click += new System.EventHandler(this.simpleButtonAddLength_Click);
        		// 
        		// lookUpEditLengthStrategy
        		// 
        		resources.ApplyResources(this.lookUpEditLengthStrategy, "lookUpEditLengthStrategy");
        		this.lookUpEditLengthStrategy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "LengthStrategy", true));
        		this.lookUpEditLengthStrategy.Name = "lookUpEditLengthStrategy";
        		this.lookUpEditLengthStrategy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditLengthStrategy.Properties.Buttons"))))});
        		this.lookUpEditLengthStrategy.StyleController = this.layoutControl16;
        		// 
        		// Root
        		// 
        		this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        		this.Root.GroupBordersVisible = false;
        		this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem62,
			this.layoutControlItem49,
			this.layoutControlItem50,
			this.layoutControlItem9});
        		this.Root.Name = "Root";
        		this.Root.Size = new System.Drawing.Size(902, 852);
        		this.Root.TextVisible = false;
        		// 
        		// layoutControlItem62
        		// 
        		resources.ApplyResources(this.layoutControlItem62, "layoutControlItem62");
        		this.layoutControlItem62.Control = this.lookUpEditLengthStrategy;
        		this.layoutControlItem62.Location = new System.Drawing.Point(0, 0);
        		this.layoutControlItem62.Name = "layoutControlItem62";
        		this.layoutControlItem62.Size = new System.Drawing.Size(882, 32);
        		this.layoutControlItem62.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
        		this.layoutControlItem62.TextSize = new System.Drawing.Size(129, 16);
        		// 
        		// layoutControlItem49
        		// 
        		resources.ApplyResources(this.layoutControlItem49, "layoutControlItem49");
        		this.layoutControlItem49.Control = this.panelControl7;
        		this.layoutControlItem49.Location = new System.Drawing.Point(0, 32);
        		this.layoutControlItem49.Name = "layoutControlItem49";
        		this.layoutControlItem49.Size = new System.Drawing.Size(882, 34);
        		this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
        		this.layoutControlItem49.TextVisible = false;
        		// 
        		// layoutControlItem50
        		// 
        		resources.ApplyResources(this.layoutControlItem50, "layoutControlItem50");
        		this.layoutControlItem50.Control = this.gridControlAvailableLengths;
        		this.layoutControlItem50.Location = new System.Drawing.Point(0, 66);
        		this.layoutControlItem50.Name = "layoutControlItem50";
        		this.layoutControlItem50.Size = new System.Drawing.Size(882, 738);
        		this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
        		this.layoutControlItem50.TextVisible = false;
        		// 
        		// layoutControlItem9
        		// 
        		resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
        		this.layoutControlItem9.Control = this.checkEditLengthIsWidth;
        		this.layoutControlItem9.Location = new System.Drawing.Point(0, 804);
        		this.layoutControlItem9.Name = "layoutControlItem9";
        		this.layoutControlItem9.Size = new System.Drawing.Size(882, 28);
        		this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
        		this.layoutControlItem9.TextVisible = false;
        		// 
        		// xtraTabPage2
        		// 
        		resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
        		this.xtraTabPage2.Controls.Add(this.layoutControl12);
        		this.xtraTabPage2.Name = "xtraTabPage2";
        		// 
        		// layoutControl12
        		// 
        		resources.ApplyResources(this.layoutControl12, "layoutControl12");
        		this.layoutControl12.Controls.Add(this.gridControlAvailableWidths);
        		this.layoutControl12.Controls.Add(this.panelControl2);
        		this.layoutControl12.Controls.Add(this.lookUpEditWidthStrategy);
        		this.layoutControl12.Name = "layoutControl12";
        		this.layoutControl12.Root = this.layoutControlGroup12;
        		// 
        		// gridControlAvailableWidths
        		// 
        		resources.ApplyResources(this.gridControlAvailableWidths, "gridControlAvailableWidths");
        		this.gridControlAvailableWidths.DataSource = this.bindingSourceAvailableWidths;
        		this.gridControlAvailableWidths.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlAvailableWidths.EmbeddedNavigator.AccessibleDescription");
        		this.gridControlAvailableWidths.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlAvailableWidths.EmbeddedNavigator.AccessibleName");
        		this.gridControlAvailableWidths.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlAvailableWidths.EmbeddedNavigator.AllowHtmlTextInToolTip")));
        		this.gridControlAvailableWidths.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlAvailableWidths.EmbeddedNavigator.Anchor")));
        		this.gridControlAvailableWidths.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlAvailableWidths.EmbeddedNavigator.BackgroundImage")));
        		this.gridControlAvailableWidths.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlAvailableWidths.EmbeddedNavigator.BackgroundImageLayout")));
        		this.gridControlAvailableWidths.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlAvailableWidths.EmbeddedNavigator.ImeMode")));
        		this.gridControlAvailableWidths.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlAvailableWidths.EmbeddedNavigator.Margin")));
        		this.gridControlAvailableWidths.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlAvailableWidths.EmbeddedNavigator.MaximumSize")));
        		this.gridControlAvailableWidths.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlAvailableWidths.EmbeddedNavigator.TextLocation")));
        		this.gridControlAvailableWidths.EmbeddedNavigator.ToolTip = resources.GetString("gridControlAvailableWidths.EmbeddedNavigator.ToolTip");
        		this.gridControlAvailableWidths.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlAvailableWidths.EmbeddedNavigator.ToolTipIconType")));
        		this.gridControlAvailableWidths.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlAvailableWidths.EmbeddedNavigator.ToolTipTitle");
        		this.gridControlAvailableWidths.MainView = this.gridViewAvailableWidths;
        		this.gridControlAvailableWidths.Name = "gridControlAvailableWidths";
        		this.gridControlAvailableWidths.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemTextEdit1});
        		this.gridControlAvailableWidths.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewAvailableWidths});
        		// 
        		// bindingSourceAvailableWidths
        		// 
        		this.bindingSourceAvailableWidths.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialAvailableSizeDto);
        		// 
        		// gridViewAvailableWidths
        		// 
        		resources.ApplyResources(this.gridViewAvailableWidths, "gridViewAvailableWidths");
        		this.gridViewAvailableWidths.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn1,
			this.gridColumn2,
			this.gridColumn3,
			this.gridColumn16});
        		this.gridViewAvailableWidths.DetailHeight = 284;
        		this.gridViewAvailableWidths.GridControl = this.gridControlAvailableWidths;
        		this.gridViewAvailableWidths.Name = "gridViewAvailableWidths";
        		this.gridViewAvailableWidths.OptionsView.ShowGroupPanel = false;
        		// 
        		// gridColumn1
        		// 
        		resources.ApplyResources(this.gridColumn1, "gridColumn1");
        		this.gridColumn1.ColumnEdit = this.repositoryItemTextEdit1;
        		this.gridColumn1.DisplayFormat.FormatString = "n4";
        		this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        		this.gridColumn1.FieldName = "Length";
        		this.gridColumn1.MinWidth = 17;
        		this.gridColumn1.Name = "gridColumn1";
        		// 
        		// repositoryItemTextEdit1
        		// 
        		resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
        		this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n4";
        		this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        		this.repositoryItemTextEdit1.EditFormat.FormatString = "n4";
        		this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        		this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
        		// 
        		// gridColumn2
        		// 
        		resources.ApplyResources(this.gridColumn2, "gridColumn2");
        		this.gridColumn2.ColumnEdit = this.repositoryItemTextEdit1;
        		this.gridColumn2.DisplayFormat.FormatString = "n4";
        		this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        		this.gridColumn2.FieldName = "SuggestedFrom";
        		this.gridColumn2.MinWidth = 17;
        		this.gridColumn2.Name = "gridColumn2";
        		// 
        		// gridColumn3
        		// 
        		resources.ApplyResources(this.gridColumn3, "gridColumn3");
        		this.gridColumn3.ColumnEdit = this.repositoryItemTextEdit1;
        		this.gridColumn3.DisplayFormat.FormatString = "n4";
        		this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        		this.gridColumn3.FieldName = "SuggestedTo";
        		this.gridColumn3.MinWidth = 17;
        		this.gridColumn3.Name = "gridColumn3";
        		// 
        		// gridColumn16
        		// 
        		resources.ApplyResources(this.gridColumn16, "gridColumn16");
        		this.gridColumn16.ColumnEdit = this.repositoryItemTextEdit1;
        		this.gridColumn16.FieldName = "Moq";
        		this.gridColumn16.MinWidth = 17;
        		this.gridColumn16.Name = "gridColumn16";
        		// 
        		// panelControl2
        		// 
        		resources.ApplyResources(this.panelControl2, "panelControl2");
        		this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        		this.panelControl2.Controls.Add(this.simpleButtonRemoveWidth);
        		this.panelControl2.Controls.Add(this.simpleButtonAddWidth);
        		this.panelControl2.Name = "panelControl2";
        		// 
        		// simpleButtonRemoveWidth
        		// 
        		resources.ApplyResources(this.simpleButtonRemoveWidth, "simpleButtonRemoveWidth");
        		this.simpleButtonRemoveWidth.CausesValidation = false;
        		this.simpleButtonRemoveWidth.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
        		this.simpleButtonRemoveWidth.Name = "simpleButtonRemoveWidth";
        		this.simpleButtonRemoveWidth.Click += new System.EventHandler(this.simpleButtonRemoveWidth_Click);
        		// 
        		// simpleButtonAddWidth
        		// 
        		resources.ApplyResources(this.simpleButtonAddWidth, "simpleButtonAddWidth");
        		this.simpleButtonAddWidth.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
        		this.simpleButtonAddWidth.Name = "simpleButtonAddWidth";
        		this.simpleButtonAddWidth.Click += new System.EventHandler(this.simpleButtonAddWidth_Click);
        		// 
        		// lookUpEditWidthStrategy
        		// 
        		resources.ApplyResources(this.lookUpEditWidthStrategy, "lookUpEditWidthStrategy");
        	}
    }
}
