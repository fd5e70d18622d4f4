namespace ZalmeMex.Views.Analysis
{
    partial class OutcomeOrderAnalysisParametersEditView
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
            this.outcomeOrderAnalysisParametersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.factorsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkEditRoundUpQuantityToMoq = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemRoundUpQuantityToMoq = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkedComboBoxEditSumQuantityWarehoses = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutControlItemSumQuantityWarehoses = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkedComboBoxEditReferencialWarehouses = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutControlItemReferencialWarehouses = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlFactors = new DevExpress.XtraGrid.GridControl();
            this.gridViewFactors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnFactorsGroupReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFactorsFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItemFactors = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonAddFactor = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItemAddFactor = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonRemoveFactor = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItemRemoveFactor = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outcomeOrderAnalysisParametersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.factorsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRoundUpQuantityToMoq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRoundUpQuantityToMoq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditSumQuantityWarehoses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSumQuantityWarehoses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditReferencialWarehouses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferencialWarehouses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFactors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFactors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFactors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemoveFactor)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditRoundUpQuantityToMoq);
            this.layoutControl.Controls.Add(this.checkedComboBoxEditSumQuantityWarehoses);
            this.layoutControl.Controls.Add(this.checkedComboBoxEditReferencialWarehouses);
            this.layoutControl.Controls.Add(this.gridControlFactors);
            this.layoutControl.Controls.Add(this.simpleButtonAddFactor);
            this.layoutControl.Controls.Add(this.simpleButtonRemoveFactor);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(520, 420);
            this.layoutControl.TabIndex = 0;
            // 
            // outcomeOrderAnalysisParametersBindingSource
            // 
            this.outcomeOrderAnalysisParametersBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder.OutcomeOrderAnalysisParametersDto);
            // 
            // factorsBindingSource
            // 
            this.factorsBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder.OutcomeOrderGroupFactorDto);
            // 
            // checkEditRoundUpQuantityToMoq
            // 
            this.checkEditRoundUpQuantityToMoq.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.outcomeOrderAnalysisParametersBindingSource, "RoundUpQuantityToMoq", true));
            this.checkEditRoundUpQuantityToMoq.Name = "checkEditRoundUpQuantityToMoq";
            this.checkEditRoundUpQuantityToMoq.Text = "Round the quantity up to the MOQ";
            this.checkEditRoundUpQuantityToMoq.StyleController = this.layoutControl;
            this.checkEditRoundUpQuantityToMoq.TabIndex = 1;
            // 
            // checkedComboBoxEditSumQuantityWarehoses
            // 
            this.checkedComboBoxEditSumQuantityWarehoses.Name = "checkedComboBoxEditSumQuantityWarehoses";
            this.checkedComboBoxEditSumQuantityWarehoses.Properties.DisplayMember = "Name";
            this.checkedComboBoxEditSumQuantityWarehoses.Properties.ValueMember = "Reference";
            this.checkedComboBoxEditSumQuantityWarehoses.StyleController = this.layoutControl;
            this.checkedComboBoxEditSumQuantityWarehoses.TabIndex = 2;
            // 
            // checkedComboBoxEditReferencialWarehouses
            // 
            this.checkedComboBoxEditReferencialWarehouses.Name = "checkedComboBoxEditReferencialWarehouses";
            this.checkedComboBoxEditReferencialWarehouses.Properties.DisplayMember = "Name";
            this.checkedComboBoxEditReferencialWarehouses.Properties.ValueMember = "Reference";
            this.checkedComboBoxEditReferencialWarehouses.StyleController = this.layoutControl;
            this.checkedComboBoxEditReferencialWarehouses.TabIndex = 3;
            // 
            // gridControlFactors
            // 
            this.gridControlFactors.DataSource = this.factorsBindingSource;
            this.gridControlFactors.MainView = this.gridViewFactors;
            this.gridControlFactors.Name = "gridControlFactors";
            this.gridControlFactors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFactors});
            this.gridControlFactors.TabIndex = 4;
            // 
            // gridViewFactors
            // 
            this.gridViewFactors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnFactorsGroupReference,
            this.gridColumnFactorsFactor});
            this.gridViewFactors.GridControl = this.gridControlFactors;
            this.gridViewFactors.Name = "gridViewFactors";
            // 
            // gridColumnFactorsGroupReference
            // 
            this.gridColumnFactorsGroupReference.Caption = "Material group";
            this.gridColumnFactorsGroupReference.FieldName = "GroupReference";
            this.gridColumnFactorsGroupReference.Name = "gridColumnFactorsGroupReference";
            this.gridColumnFactorsGroupReference.Visible = true;
            this.gridColumnFactorsGroupReference.VisibleIndex = 0;
            // 
            // gridColumnFactorsFactor
            // 
            this.gridColumnFactorsFactor.Caption = "Factor";
            this.gridColumnFactorsFactor.FieldName = "Factor";
            this.gridColumnFactorsFactor.Name = "gridColumnFactorsFactor";
            this.gridColumnFactorsFactor.Visible = true;
            this.gridColumnFactorsFactor.VisibleIndex = 1;
            // 
            // simpleButtonAddFactor
            // 
            this.simpleButtonAddFactor.Name = "simpleButtonAddFactor";
            this.simpleButtonAddFactor.Text = "Add";
            this.simpleButtonAddFactor.StyleController = this.layoutControl;
            this.simpleButtonAddFactor.TabIndex = 5;
            // 
            // simpleButtonRemoveFactor
            // 
            this.simpleButtonRemoveFactor.Name = "simpleButtonRemoveFactor";
            this.simpleButtonRemoveFactor.Text = "Remove";
            this.simpleButtonRemoveFactor.StyleController = this.layoutControl;
            this.simpleButtonRemoveFactor.TabIndex = 6;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRoundUpQuantityToMoq,
            this.layoutControlItemSumQuantityWarehoses,
            this.layoutControlItemReferencialWarehouses,
            this.layoutControlItemFactors,
            this.layoutControlItemAddFactor,
            this.layoutControlItemRemoveFactor});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemRoundUpQuantityToMoq
            // 
            this.layoutControlItemRoundUpQuantityToMoq.Control = this.checkEditRoundUpQuantityToMoq;
            this.layoutControlItemRoundUpQuantityToMoq.Name = "layoutControlItemRoundUpQuantityToMoq";
            this.layoutControlItemRoundUpQuantityToMoq.TextVisible = false;
            // 
            // layoutControlItemSumQuantityWarehoses
            // 
            this.layoutControlItemSumQuantityWarehoses.Control = this.checkedComboBoxEditSumQuantityWarehoses;
            this.layoutControlItemSumQuantityWarehoses.Name = "layoutControlItemSumQuantityWarehoses";
            this.layoutControlItemSumQuantityWarehoses.Text = "Warehouses summed";
            // 
            // layoutControlItemReferencialWarehouses
            // 
            this.layoutControlItemReferencialWarehouses.Control = this.checkedComboBoxEditReferencialWarehouses;
            this.layoutControlItemReferencialWarehouses.Name = "layoutControlItemReferencialWarehouses";
            this.layoutControlItemReferencialWarehouses.Text = "Reference warehouses";
            // 
            // layoutControlItemFactors
            // 
            this.layoutControlItemFactors.Control = this.gridControlFactors;
            this.layoutControlItemFactors.Name = "layoutControlItemFactors";
            this.layoutControlItemFactors.TextVisible = false;
            this.layoutControlItemFactors.Size = new System.Drawing.Size(520, 200);
            // 
            // layoutControlItemAddFactor
            // 
            this.layoutControlItemAddFactor.Control = this.simpleButtonAddFactor;
            this.layoutControlItemAddFactor.Name = "layoutControlItemAddFactor";
            this.layoutControlItemAddFactor.TextVisible = false;
            // 
            // layoutControlItemRemoveFactor
            // 
            this.layoutControlItemRemoveFactor.Control = this.simpleButtonRemoveFactor;
            this.layoutControlItemRemoveFactor.Name = "layoutControlItemRemoveFactor";
            this.layoutControlItemRemoveFactor.TextVisible = false;
            this.simpleButtonAddFactor.Click += new System.EventHandler(this.SimpleButtonAddFactorClick);
            this.simpleButtonRemoveFactor.Click += new System.EventHandler(this.SimpleButtonRemoveFactorClick);
            // 
            // OutcomeOrderAnalysisParametersEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "OutcomeOrderAnalysisParametersEditView";
            this.Size = new System.Drawing.Size(520, 420);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outcomeOrderAnalysisParametersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.factorsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRoundUpQuantityToMoq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRoundUpQuantityToMoq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditSumQuantityWarehoses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSumQuantityWarehoses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditReferencialWarehouses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferencialWarehouses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFactors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFactors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFactors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemoveFactor)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource outcomeOrderAnalysisParametersBindingSource;
        private System.Windows.Forms.BindingSource factorsBindingSource;
        private DevExpress.XtraEditors.CheckEdit checkEditRoundUpQuantityToMoq;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRoundUpQuantityToMoq;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditSumQuantityWarehoses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSumQuantityWarehoses;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditReferencialWarehouses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferencialWarehouses;
        private DevExpress.XtraGrid.GridControl gridControlFactors;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFactors;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFactorsGroupReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFactorsFactor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFactors;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddFactor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddFactor;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemoveFactor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRemoveFactor;
    }
}
