namespace ZalmeMex.Views.Materials
{
    partial class MaterialShippingAnalysisEditView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.materialShippingAnalysisParametersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.positionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateEditDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditDateTo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemDateTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIncludeInternalDocuments = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIncludeInternalDocuments = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIncludeExternalDocuments = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIncludeExternalDocuments = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIncludeExternalOrderDocuments = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIncludeExternalOrderDocuments = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditTimeUnit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemTimeUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItemRefresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditAverageValue = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemAverageValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditStandardDeviation = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemStandardDeviation = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlPositions = new DevExpress.XtraGrid.GridControl();
            this.gridViewPositions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPositionsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPositionsValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItemPositions = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialShippingAnalysisParametersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeInternalDocuments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeInternalDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeExternalDocuments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeExternalDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeExternalOrderDocuments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeExternalOrderDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTimeUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTimeUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAverageValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAverageValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStandardDeviation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStandardDeviation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPositions)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.dateEditDateFrom);
            this.layoutControl.Controls.Add(this.dateEditDateTo);
            this.layoutControl.Controls.Add(this.checkEditIncludeInternalDocuments);
            this.layoutControl.Controls.Add(this.checkEditIncludeExternalDocuments);
            this.layoutControl.Controls.Add(this.checkEditIncludeExternalOrderDocuments);
            this.layoutControl.Controls.Add(this.lookUpEditTimeUnit);
            this.layoutControl.Controls.Add(this.simpleButtonRefresh);
            this.layoutControl.Controls.Add(this.textEditAverageValue);
            this.layoutControl.Controls.Add(this.textEditStandardDeviation);
            this.layoutControl.Controls.Add(this.gridControlPositions);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(620, 560);
            this.layoutControl.TabIndex = 0;
            // 
            // materialShippingAnalysisParametersBindingSource
            // 
            this.materialShippingAnalysisParametersBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.AnalysisService.Material.MaterialShippingAnalysisParametersDto);
            // 
            // positionsBindingSource
            // 
            this.positionsBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.AnalysisService.Material.MaterialShippingAnalysisPositionDto);
            // 
            // dateEditDateFrom
            // 
            this.dateEditDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialShippingAnalysisParametersBindingSource, "DateFrom", true));
            this.dateEditDateFrom.Name = "dateEditDateFrom";
            this.dateEditDateFrom.StyleController = this.layoutControl;
            this.dateEditDateFrom.TabIndex = 1;
            // 
            // dateEditDateTo
            // 
            this.dateEditDateTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialShippingAnalysisParametersBindingSource, "DateTo", true));
            this.dateEditDateTo.Name = "dateEditDateTo";
            this.dateEditDateTo.StyleController = this.layoutControl;
            this.dateEditDateTo.TabIndex = 2;
            // 
            // checkEditIncludeInternalDocuments
            // 
            this.checkEditIncludeInternalDocuments.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.materialShippingAnalysisParametersBindingSource, "IncludeInternalDocuments", true));
            this.checkEditIncludeInternalDocuments.Name = "checkEditIncludeInternalDocuments";
            this.checkEditIncludeInternalDocuments.Text = "Include internal documents";
            this.checkEditIncludeInternalDocuments.StyleController = this.layoutControl;
            this.checkEditIncludeInternalDocuments.TabIndex = 3;
            // 
            // checkEditIncludeExternalDocuments
            // 
            this.checkEditIncludeExternalDocuments.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.materialShippingAnalysisParametersBindingSource, "IncludeExternalDocuments", true));
            this.checkEditIncludeExternalDocuments.Name = "checkEditIncludeExternalDocuments";
            this.checkEditIncludeExternalDocuments.Text = "Include external documents";
            this.checkEditIncludeExternalDocuments.StyleController = this.layoutControl;
            this.checkEditIncludeExternalDocuments.TabIndex = 4;
            // 
            // checkEditIncludeExternalOrderDocuments
            // 
            this.checkEditIncludeExternalOrderDocuments.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.materialShippingAnalysisParametersBindingSource, "IncludeExternalOrderDocuments", true));
            this.checkEditIncludeExternalOrderDocuments.Name = "checkEditIncludeExternalOrderDocuments";
            this.checkEditIncludeExternalOrderDocuments.Text = "Include external orders";
            this.checkEditIncludeExternalOrderDocuments.StyleController = this.layoutControl;
            this.checkEditIncludeExternalOrderDocuments.TabIndex = 5;
            // 
            // lookUpEditTimeUnit
            // 
            this.lookUpEditTimeUnit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialShippingAnalysisParametersBindingSource, "TimeUnit", true));
            this.lookUpEditTimeUnit.Name = "lookUpEditTimeUnit";
            this.lookUpEditTimeUnit.Properties.NullText = "";
            this.lookUpEditTimeUnit.StyleController = this.layoutControl;
            this.lookUpEditTimeUnit.TabIndex = 6;
            // 
            // simpleButtonRefresh
            // 
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            this.simpleButtonRefresh.Text = "Refresh";
            this.simpleButtonRefresh.StyleController = this.layoutControl;
            this.simpleButtonRefresh.TabIndex = 7;
            // 
            // textEditAverageValue
            // 
            this.textEditAverageValue.Name = "textEditAverageValue";
            this.textEditAverageValue.Properties.ReadOnly = true;
            this.textEditAverageValue.StyleController = this.layoutControl;
            this.textEditAverageValue.TabIndex = 8;
            // 
            // textEditStandardDeviation
            // 
            this.textEditStandardDeviation.Name = "textEditStandardDeviation";
            this.textEditStandardDeviation.Properties.ReadOnly = true;
            this.textEditStandardDeviation.StyleController = this.layoutControl;
            this.textEditStandardDeviation.TabIndex = 9;
            // 
            // gridControlPositions
            // 
            this.gridControlPositions.DataSource = this.positionsBindingSource;
            this.gridControlPositions.MainView = this.gridViewPositions;
            this.gridControlPositions.Name = "gridControlPositions";
            this.gridControlPositions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPositions});
            this.gridControlPositions.TabIndex = 10;
            // 
            // gridViewPositions
            // 
            this.gridViewPositions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPositionsName,
            this.gridColumnPositionsValue});
            this.gridViewPositions.GridControl = this.gridControlPositions;
            this.gridViewPositions.Name = "gridViewPositions";
            this.gridViewPositions.OptionsBehavior.Editable = false;
            // 
            // gridColumnPositionsName
            // 
            this.gridColumnPositionsName.Caption = "Period";
            this.gridColumnPositionsName.FieldName = "Name";
            this.gridColumnPositionsName.Name = "gridColumnPositionsName";
            this.gridColumnPositionsName.Visible = true;
            this.gridColumnPositionsName.VisibleIndex = 0;
            // 
            // gridColumnPositionsValue
            // 
            this.gridColumnPositionsValue.Caption = "Quantity";
            this.gridColumnPositionsValue.FieldName = "Value";
            this.gridColumnPositionsValue.Name = "gridColumnPositionsValue";
            this.gridColumnPositionsValue.Visible = true;
            this.gridColumnPositionsValue.VisibleIndex = 1;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDateFrom,
            this.layoutControlItemDateTo,
            this.layoutControlItemIncludeInternalDocuments,
            this.layoutControlItemIncludeExternalDocuments,
            this.layoutControlItemIncludeExternalOrderDocuments,
            this.layoutControlItemTimeUnit,
            this.layoutControlItemRefresh,
            this.layoutControlItemAverageValue,
            this.layoutControlItemStandardDeviation,
            this.layoutControlItemPositions});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemDateFrom
            // 
            this.layoutControlItemDateFrom.Control = this.dateEditDateFrom;
            this.layoutControlItemDateFrom.Name = "layoutControlItemDateFrom";
            this.layoutControlItemDateFrom.Text = "Date from";
            // 
            // layoutControlItemDateTo
            // 
            this.layoutControlItemDateTo.Control = this.dateEditDateTo;
            this.layoutControlItemDateTo.Name = "layoutControlItemDateTo";
            this.layoutControlItemDateTo.Text = "Date to";
            // 
            // layoutControlItemIncludeInternalDocuments
            // 
            this.layoutControlItemIncludeInternalDocuments.Control = this.checkEditIncludeInternalDocuments;
            this.layoutControlItemIncludeInternalDocuments.Name = "layoutControlItemIncludeInternalDocuments";
            this.layoutControlItemIncludeInternalDocuments.TextVisible = false;
            // 
            // layoutControlItemIncludeExternalDocuments
            // 
            this.layoutControlItemIncludeExternalDocuments.Control = this.checkEditIncludeExternalDocuments;
            this.layoutControlItemIncludeExternalDocuments.Name = "layoutControlItemIncludeExternalDocuments";
            this.layoutControlItemIncludeExternalDocuments.TextVisible = false;
            // 
            // layoutControlItemIncludeExternalOrderDocuments
            // 
            this.layoutControlItemIncludeExternalOrderDocuments.Control = this.checkEditIncludeExternalOrderDocuments;
            this.layoutControlItemIncludeExternalOrderDocuments.Name = "layoutControlItemIncludeExternalOrderDocuments";
            this.layoutControlItemIncludeExternalOrderDocuments.TextVisible = false;
            // 
            // layoutControlItemTimeUnit
            // 
            this.layoutControlItemTimeUnit.Control = this.lookUpEditTimeUnit;
            this.layoutControlItemTimeUnit.Name = "layoutControlItemTimeUnit";
            this.layoutControlItemTimeUnit.Text = "Time unit";
            // 
            // layoutControlItemRefresh
            // 
            this.layoutControlItemRefresh.Control = this.simpleButtonRefresh;
            this.layoutControlItemRefresh.Name = "layoutControlItemRefresh";
            this.layoutControlItemRefresh.TextVisible = false;
            // 
            // layoutControlItemAverageValue
            // 
            this.layoutControlItemAverageValue.Control = this.textEditAverageValue;
            this.layoutControlItemAverageValue.Name = "layoutControlItemAverageValue";
            this.layoutControlItemAverageValue.Text = "Average value";
            // 
            // layoutControlItemStandardDeviation
            // 
            this.layoutControlItemStandardDeviation.Control = this.textEditStandardDeviation;
            this.layoutControlItemStandardDeviation.Name = "layoutControlItemStandardDeviation";
            this.layoutControlItemStandardDeviation.Text = "Standard deviation";
            // 
            // layoutControlItemPositions
            // 
            this.layoutControlItemPositions.Control = this.gridControlPositions;
            this.layoutControlItemPositions.Name = "layoutControlItemPositions";
            this.layoutControlItemPositions.TextVisible = false;
            this.layoutControlItemPositions.Size = new System.Drawing.Size(620, 220);
            this.simpleButtonRefresh.Click += new System.EventHandler(this.SimpleButtonRefreshClick);
            // 
            // MaterialShippingAnalysisEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "MaterialShippingAnalysisEditView";
            this.Size = new System.Drawing.Size(620, 560);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialShippingAnalysisParametersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeInternalDocuments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeInternalDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeExternalDocuments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeExternalDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeExternalOrderDocuments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeExternalOrderDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTimeUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTimeUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAverageValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAverageValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStandardDeviation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStandardDeviation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPositions)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource materialShippingAnalysisParametersBindingSource;
        private System.Windows.Forms.BindingSource positionsBindingSource;
        private DevExpress.XtraEditors.DateEdit dateEditDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditDateTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDateTo;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeInternalDocuments;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeInternalDocuments;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeExternalDocuments;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeExternalDocuments;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeExternalOrderDocuments;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeExternalOrderDocuments;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditTimeUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTimeUnit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRefresh;
        private DevExpress.XtraEditors.TextEdit textEditAverageValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAverageValue;
        private DevExpress.XtraEditors.TextEdit textEditStandardDeviation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStandardDeviation;
        private DevExpress.XtraGrid.GridControl gridControlPositions;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPositions;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPositionsName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPositionsValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPositions;
    }
}
