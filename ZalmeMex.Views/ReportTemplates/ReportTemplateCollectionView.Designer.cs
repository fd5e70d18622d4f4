using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeMex.Views.ReportTemplates
{
    partial class ReportTemplateCollectionView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportTemplateCollectionView));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceReportTemplate = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMailTemplateType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemoved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManyItemsOnePage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaperKind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaperWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaperHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLanguage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPublisher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPublishedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPredefined = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystemVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceReportTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.bindingSourceReportTemplate;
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
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSourceReportTemplate
            // 
            this.bindingSourceReportTemplate.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto);
            // 
            // gridView
            // 
            resources.ApplyResources(this.gridView, "gridView");
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMailTemplateType,
            this.colName,
            this.colRemoved,
            this.colManyItemsOnePage,
            this.colPaperKind,
            this.colPaperWidth,
            this.colPaperHeight,
            this.colIsDefault,
            this.colLanguage,
            this.colId,
            this.colPublisher,
            this.colPublishedDate,
            this.colPredefined,
            this.colSystemVersion});
            this.gridView.CustomizationFormBounds = new System.Drawing.Rectangle(400, 337, 0, 150);
            this.gridView.DetailHeight = 284;
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colMailTemplateType
            // 
            resources.ApplyResources(this.colMailTemplateType, "colMailTemplateType");
            this.colMailTemplateType.FieldName = "ReportDataType";
            this.colMailTemplateType.MinWidth = 17;
            this.colMailTemplateType.Name = "colMailTemplateType";
            this.colMailTemplateType.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 17;
            this.colName.Name = "colName";
            // 
            // colRemoved
            // 
            resources.ApplyResources(this.colRemoved, "colRemoved");
            this.colRemoved.FieldName = "Removed";
            this.colRemoved.MinWidth = 17;
            this.colRemoved.Name = "colRemoved";
            // 
            // colManyItemsOnePage
            // 
            resources.ApplyResources(this.colManyItemsOnePage, "colManyItemsOnePage");
            this.colManyItemsOnePage.FieldName = "ManyItemsOnePage";
            this.colManyItemsOnePage.MinWidth = 21;
            this.colManyItemsOnePage.Name = "colManyItemsOnePage";
            // 
            // colPaperKind
            // 
            resources.ApplyResources(this.colPaperKind, "colPaperKind");
            this.colPaperKind.FieldName = "PaperKind";
            this.colPaperKind.MinWidth = 21;
            this.colPaperKind.Name = "colPaperKind";
            // 
            // colPaperWidth
            // 
            resources.ApplyResources(this.colPaperWidth, "colPaperWidth");
            this.colPaperWidth.FieldName = "PaperWidth";
            this.colPaperWidth.MinWidth = 21;
            this.colPaperWidth.Name = "colPaperWidth";
            // 
            // colPaperHeight
            // 
            resources.ApplyResources(this.colPaperHeight, "colPaperHeight");
            this.colPaperHeight.FieldName = "PaperHeight";
            this.colPaperHeight.MinWidth = 21;
            this.colPaperHeight.Name = "colPaperHeight";
            // 
            // colIsDefault
            // 
            resources.ApplyResources(this.colIsDefault, "colIsDefault");
            this.colIsDefault.FieldName = "IsDefault";
            this.colIsDefault.MinWidth = 21;
            this.colIsDefault.Name = "colIsDefault";
            // 
            // colLanguage
            // 
            resources.ApplyResources(this.colLanguage, "colLanguage");
            this.colLanguage.FieldName = "Language";
            this.colLanguage.MinWidth = 21;
            this.colLanguage.Name = "colLanguage";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 21;
            this.colId.Name = "colId";
            // 
            // colPublisher
            // 
            resources.ApplyResources(this.colPublisher, "colPublisher");
            this.colPublisher.FieldName = "Publisher";
            this.colPublisher.MinWidth = 25;
            this.colPublisher.Name = "colPublisher";
            this.colPublisher.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPublishedDate
            // 
            resources.ApplyResources(this.colPublishedDate, "colPublishedDate");
            this.colPublishedDate.FieldName = "PublishedDate";
            this.colPublishedDate.MinWidth = 25;
            this.colPublishedDate.Name = "colPublishedDate";
            this.colPublishedDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPredefined
            // 
            resources.ApplyResources(this.colPredefined, "colPredefined");
            this.colPredefined.FieldName = "Predefined";
            this.colPredefined.MinWidth = 25;
            this.colPredefined.Name = "colPredefined";
            this.colPredefined.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colSystemVersion
            // 
            resources.ApplyResources(this.colSystemVersion, "colSystemVersion");
            this.colSystemVersion.FieldName = "SystemVersion";
            this.colSystemVersion.MinWidth = 25;
            this.colSystemVersion.Name = "colSystemVersion";
            this.colSystemVersion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // ReportTemplateCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "ReportTemplateCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceReportTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        #region System fields declarations

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource bindingSourceReportTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colRemoved;
        private DevExpress.XtraGrid.Columns.GridColumn colMailTemplateType;
        private DevExpress.XtraGrid.Columns.GridColumn colManyItemsOnePage;
        private DevExpress.XtraGrid.Columns.GridColumn colPaperKind;
        private DevExpress.XtraGrid.Columns.GridColumn colPaperWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colPaperHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDefault;
        private DevExpress.XtraGrid.Columns.GridColumn colLanguage;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colPublisher;
        private DevExpress.XtraGrid.Columns.GridColumn colPublishedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPredefined;
        private DevExpress.XtraGrid.Columns.GridColumn colSystemVersion;

        #endregion

        #endregion
    }
}
