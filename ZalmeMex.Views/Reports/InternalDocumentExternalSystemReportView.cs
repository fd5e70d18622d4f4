/*
 * Shows a read-only report grid of rows fetched from the report client. The constructor builds the
 * designer layout and hands the grid view to the base view. LoadDataAsync then replaces the grid's
 * data source with each fetched result. Columns bind to item properties by FieldName, and a format
 * rule highlights rows whose external values disagree.
 */
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.ServiceInterfaces.ReportService;
using ZalmeMex.Views.Common;

namespace ZalmeMex.Views.Reports
{
    /// <summary>
    /// These attributes hook the view into the ribbon's standard and grid commands and into the
    /// main-view group for reports. RequiredLicence receives LicenceType.None and an empty list.
    /// </summary>
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [RibbonGridCommand]
    [MainView(RightEnum.CanModify, "Arrows16", 1000, "InternalDocumentExternalSystem")]
    [MainViewGroup(Group.Report, Group.None)]
    [RequiredLicence(LicenceType.None, new string[] { })]
    public class InternalDocumentExternalSystemReportView : BaseView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        private GridView gridView;
        private BindingSource bindingSourceInternalDocumentExternalSystemItem;
        private GridColumn colExternalIncomeNumber;
        private GridColumn colExternalIncomeValue;
        private GridColumn colExternalOutcomeNumber;
        private GridColumn colExternalOutcomeValue;
        private GridColumn colIncomeNumber;
        private GridColumn colOutcomeNumber;
        private GridColumn colUserComment;
        private GridColumn colExternalIncomeDate;
        // The field and its FieldName both keep the spelling "Outome", so that FieldName can match
        // the item property.
        private GridColumn colExternalOutomeDate;

        public InternalDocumentExternalSystemReportView()
        {
            // This call must come first, because gridView stays null until InitializeComponent
            // creates it.
            InitializeComponent();
                  // Gives the base view the grid that the ribbon grid commands act on.
                  DefaultGridView = gridView;
        }

        protected override async Task LoadDataAsync()
        {
            // Any failure of the client call propagates out of LoadDataAsync and leaves the
            // previous data in place.
            var result = await ClientProvider.Provide<IReportClient>().InternalDocumentExternalSystem();

            // Replaces the binding source set in InitializeComponent, so columns bind to the
            // returned items by FieldName and each load swaps the whole list.
            gridControl.DataSource = result;
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran. Disposing it also frees
            // the binding source that was registered with it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Column FieldName strings must match the item property names exactly, or the column shows
        // empty. The format rule colours only the ExternalOutcomeValue cell when the two external
        // values differ.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InternalDocumentExternalSystemReportView));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.colExternalOutcomeValue = new GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInternalDocumentExternalSystemItem = new BindingSource(this.components);
            this.gridView = new GridView();
            this.colExternalIncomeNumber = new GridColumn();
            this.colExternalIncomeValue = new GridColumn();
            this.colExternalOutcomeNumber = new GridColumn();
            this.colIncomeNumber = new GridColumn();
            this.colOutcomeNumber = new GridColumn();
            this.colUserComment = new GridColumn();
            this.colExternalIncomeDate = new GridColumn();
            this.colExternalOutomeDate = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInternalDocumentExternalSystemItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // colExternalOutcomeValue
            // 
            resources.ApplyResources(this.colExternalOutcomeValue, "colExternalOutcomeValue");
            this.colExternalOutcomeValue.DisplayFormat.FormatString = "n2";
            this.colExternalOutcomeValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExternalOutcomeValue.FieldName = "ExternalOutcomeValue";
            this.colExternalOutcomeValue.MinWidth = 17;
            this.colExternalOutcomeValue.Name = "colExternalOutcomeValue";
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSourceInternalDocumentExternalSystemItem;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSourceInternalDocumentExternalSystemItem
            // 
            this.bindingSourceInternalDocumentExternalSystemItem.DataSource = typeof(InternalDocumentExternalSystemItemDto);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new GridColumn[] {
            this.colExternalIncomeNumber,
            this.colExternalIncomeValue,
            this.colExternalOutcomeNumber,
            this.colExternalOutcomeValue,
            this.colIncomeNumber,
            this.colOutcomeNumber,
            this.colUserComment,
            this.colExternalIncomeDate,
            this.colExternalOutomeDate});
            this.gridView.CustomizationFormBounds = new System.Drawing.Rectangle(611, 435, 0, 150);
            this.gridView.DetailHeight = 284;
            gridFormatRule1.Column = this.colExternalOutcomeValue;
            gridFormatRule1.ColumnApplyTo = this.colExternalOutcomeValue;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[ExternalIncomeValue] <> [ExternalOutcomeValue]";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            this.gridView.FormatRules.Add(gridFormatRule1);
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary"))), resources.GetString("gridView.GroupSummary1"), ((GridColumn)(resources.GetObject("gridView.GroupSummary2"))), resources.GetString("gridView.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary4"))), resources.GetString("gridView.GroupSummary5"), ((GridColumn)(resources.GetObject("gridView.GroupSummary6"))), resources.GetString("gridView.GroupSummary7"))});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView.OptionsView.ShowFooter = true;
            // 
            // colExternalIncomeNumber
            // 
            resources.ApplyResources(this.colExternalIncomeNumber, "colExternalIncomeNumber");
            this.colExternalIncomeNumber.FieldName = "ExternalIncomeNumber";
            this.colExternalIncomeNumber.MinWidth = 17;
            this.colExternalIncomeNumber.Name = "colExternalIncomeNumber";
            // 
            // colExternalIncomeValue
            // 
            resources.ApplyResources(this.colExternalIncomeValue, "colExternalIncomeValue");
            this.colExternalIncomeValue.DisplayFormat.FormatString = "n2";
            this.colExternalIncomeValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExternalIncomeValue.FieldName = "ExternalIncomeValue";
            this.colExternalIncomeValue.MinWidth = 17;
            this.colExternalIncomeValue.Name = "colExternalIncomeValue";
            // 
            // colExternalOutcomeNumber
            // 
            resources.ApplyResources(this.colExternalOutcomeNumber, "colExternalOutcomeNumber");
            this.colExternalOutcomeNumber.FieldName = "ExternalOutcomeNumber";
            this.colExternalOutcomeNumber.MinWidth = 17;
            this.colExternalOutcomeNumber.Name = "colExternalOutcomeNumber";
            // 
            // colIncomeNumber
            // 
            resources.ApplyResources(this.colIncomeNumber, "colIncomeNumber");
            this.colIncomeNumber.FieldName = "IncomeNumber";
            this.colIncomeNumber.MinWidth = 17;
            this.colIncomeNumber.Name = "colIncomeNumber";
            // 
            // colOutcomeNumber
            // 
            resources.ApplyResources(this.colOutcomeNumber, "colOutcomeNumber");
            this.colOutcomeNumber.FieldName = "OutcomeNumber";
            this.colOutcomeNumber.MinWidth = 17;
            this.colOutcomeNumber.Name = "colOutcomeNumber";
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.MinWidth = 17;
            this.colUserComment.Name = "colUserComment";
            // 
            // colExternalIncomeDate
            // 
            resources.ApplyResources(this.colExternalIncomeDate, "colExternalIncomeDate");
            this.colExternalIncomeDate.DisplayFormat.FormatString = "d";
            this.colExternalIncomeDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExternalIncomeDate.FieldName = "ExternalIncomeDate";
            this.colExternalIncomeDate.MinWidth = 17;
            this.colExternalIncomeDate.Name = "colExternalIncomeDate";
            // 
            // colExternalOutomeDate
            // 
            resources.ApplyResources(this.colExternalOutomeDate, "colExternalOutomeDate");
            this.colExternalOutomeDate.DisplayFormat.FormatString = "d";
            this.colExternalOutomeDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExternalOutomeDate.FieldName = "ExternalOutomeDate";
            this.colExternalOutomeDate.MinWidth = 17;
            this.colExternalOutomeDate.Name = "colExternalOutomeDate";
            // 
            // InternalDocumentExternalSystemReportView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = Cursors.Default;
            this.Name = "InternalDocumentExternalSystemReportView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInternalDocumentExternalSystemItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
