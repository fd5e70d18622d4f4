namespace ZalmeMex.Views.Analysis
{
    partial class ChooseAnalysisDialogView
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
            this.analysisDocumentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlAnalysisDocuments = new DevExpress.XtraGrid.GridControl();
            this.gridViewAnalysisDocuments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAnalysisDocumentsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAnalysisDocumentsFriendlyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAnalysisDocumentsCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItemAnalysisDocuments = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analysisDocumentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAnalysisDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnalysisDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnalysisDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gridControlAnalysisDocuments);
            this.layoutControl.Controls.Add(this.simpleButtonDelete);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(640, 372);
            this.layoutControl.TabIndex = 0;
            // 
            // analysisDocumentBindingSource
            // 
            this.analysisDocumentBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.AnalysisService.AnalysisDocumentDto);
            // 
            // gridControlAnalysisDocuments
            // 
            this.gridControlAnalysisDocuments.DataSource = this.analysisDocumentBindingSource;
            this.gridControlAnalysisDocuments.MainView = this.gridViewAnalysisDocuments;
            this.gridControlAnalysisDocuments.Name = "gridControlAnalysisDocuments";
            this.gridControlAnalysisDocuments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAnalysisDocuments});
            this.gridControlAnalysisDocuments.TabIndex = 1;
            // 
            // gridViewAnalysisDocuments
            // 
            this.gridViewAnalysisDocuments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAnalysisDocumentsNumber,
            this.gridColumnAnalysisDocumentsFriendlyName,
            this.gridColumnAnalysisDocumentsCreateDate});
            this.gridViewAnalysisDocuments.GridControl = this.gridControlAnalysisDocuments;
            this.gridViewAnalysisDocuments.Name = "gridViewAnalysisDocuments";
            this.gridViewAnalysisDocuments.OptionsBehavior.Editable = false;
            // 
            // gridColumnAnalysisDocumentsNumber
            // 
            this.gridColumnAnalysisDocumentsNumber.Caption = "Number";
            this.gridColumnAnalysisDocumentsNumber.FieldName = "Number";
            this.gridColumnAnalysisDocumentsNumber.Name = "gridColumnAnalysisDocumentsNumber";
            this.gridColumnAnalysisDocumentsNumber.Visible = true;
            this.gridColumnAnalysisDocumentsNumber.VisibleIndex = 0;
            // 
            // gridColumnAnalysisDocumentsFriendlyName
            // 
            this.gridColumnAnalysisDocumentsFriendlyName.Caption = ZalmeMex.Resources.Captions.Name;
            this.gridColumnAnalysisDocumentsFriendlyName.FieldName = "FriendlyName";
            this.gridColumnAnalysisDocumentsFriendlyName.Name = "gridColumnAnalysisDocumentsFriendlyName";
            this.gridColumnAnalysisDocumentsFriendlyName.Visible = true;
            this.gridColumnAnalysisDocumentsFriendlyName.VisibleIndex = 1;
            // 
            // gridColumnAnalysisDocumentsCreateDate
            // 
            this.gridColumnAnalysisDocumentsCreateDate.Caption = "Created";
            this.gridColumnAnalysisDocumentsCreateDate.FieldName = "CreateDate";
            this.gridColumnAnalysisDocumentsCreateDate.Name = "gridColumnAnalysisDocumentsCreateDate";
            this.gridColumnAnalysisDocumentsCreateDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.gridColumnAnalysisDocumentsCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnAnalysisDocumentsCreateDate.Visible = true;
            this.gridColumnAnalysisDocumentsCreateDate.VisibleIndex = 2;
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Text = ZalmeMex.Resources.Captions.Delete;
            this.simpleButtonDelete.StyleController = this.layoutControl;
            this.simpleButtonDelete.TabIndex = 2;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAnalysisDocuments,
            this.layoutControlItemDelete});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemAnalysisDocuments
            // 
            this.layoutControlItemAnalysisDocuments.Control = this.gridControlAnalysisDocuments;
            this.layoutControlItemAnalysisDocuments.Name = "layoutControlItemAnalysisDocuments";
            this.layoutControlItemAnalysisDocuments.TextVisible = false;
            this.layoutControlItemAnalysisDocuments.Size = new System.Drawing.Size(640, 300);
            // 
            // layoutControlItemDelete
            // 
            this.layoutControlItemDelete.Control = this.simpleButtonDelete;
            this.layoutControlItemDelete.Name = "layoutControlItemDelete";
            this.layoutControlItemDelete.TextVisible = false;
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtons.Location = new System.Drawing.Point(0, 372);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(640, 48);
            this.panelControlButtons.TabIndex = 1;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(424, 10);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonOk.TabIndex = 0;
            this.simpleButtonOk.Text = ZalmeMex.Resources.Captions.Choose;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(530, 10);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonCancel.TabIndex = 1;
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            this.simpleButtonDelete.Click += new System.EventHandler(this.SimpleButtonDeleteClick);
            this.gridViewAnalysisDocuments.DoubleClick += new System.EventHandler(this.GridViewAnalysisDocumentsDoubleClick);
            // 
            // ChooseAnalysisDialogView
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.panelControlButtons);
            this.Name = "ChooseAnalysisDialogView";
            this.Text = "Analyses";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analysisDocumentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAnalysisDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnalysisDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnalysisDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource analysisDocumentBindingSource;
        private DevExpress.XtraGrid.GridControl gridControlAnalysisDocuments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAnalysisDocuments;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAnalysisDocumentsNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAnalysisDocumentsFriendlyName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAnalysisDocumentsCreateDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAnalysisDocuments;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDelete;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
