namespace ZalmeMex.Views.Supplier
{
    partial class SupplierCollectionView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierCollectionView));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.supplierDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGlnIln = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonOnDocuments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemoved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.supplierDtoBindingSource;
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
            // supplierDtoBindingSource
            // 
            this.supplierDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto);
            // 
            // gridView
            // 
            resources.ApplyResources(this.gridView, "gridView");
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference,
            this.colName,
            this.colNip,
            this.colCity,
            this.colPhone,
            this.colFax,
            this.colIsOwner,
            this.colMail,
            this.colLogin,
            this.colUserComment,
            this.colGlnIln,
            this.colExternalReference,
            this.colPersonOnDocuments,
            this.colRemoved,
            this.colId,
            this.colCompanyDetail});
            this.gridView.CustomizationFormBounds = new System.Drawing.Rectangle(409, 346, 216, 185);
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colId, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colReference
            // 
            resources.ApplyResources(this.colReference, "colReference");
            this.colReference.FieldName = "Reference";
            this.colReference.ImageOptions.ImageIndex = ((int)(resources.GetObject("colReference.ImageOptions.ImageIndex")));
            this.colReference.MinWidth = 17;
            this.colReference.Name = "colReference";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.ImageOptions.ImageIndex = ((int)(resources.GetObject("colName.ImageOptions.ImageIndex")));
            this.colName.MinWidth = 17;
            this.colName.Name = "colName";
            // 
            // colNip
            // 
            resources.ApplyResources(this.colNip, "colNip");
            this.colNip.FieldName = "CompanyDetail.Nip";
            this.colNip.ImageOptions.ImageIndex = ((int)(resources.GetObject("colNip.ImageOptions.ImageIndex")));
            this.colNip.MinWidth = 17;
            this.colNip.Name = "colNip";
            // 
            // colCity
            // 
            resources.ApplyResources(this.colCity, "colCity");
            this.colCity.FieldName = "Address.City";
            this.colCity.ImageOptions.ImageIndex = ((int)(resources.GetObject("colCity.ImageOptions.ImageIndex")));
            this.colCity.MinWidth = 17;
            this.colCity.Name = "colCity";
            // 
            // colPhone
            // 
            resources.ApplyResources(this.colPhone, "colPhone");
            this.colPhone.FieldName = "CompanyDetail.Phone";
            this.colPhone.ImageOptions.ImageIndex = ((int)(resources.GetObject("colPhone.ImageOptions.ImageIndex")));
            this.colPhone.MinWidth = 17;
            this.colPhone.Name = "colPhone";
            // 
            // colFax
            // 
            resources.ApplyResources(this.colFax, "colFax");
            this.colFax.FieldName = "CompanyDetail.Fax";
            this.colFax.ImageOptions.ImageIndex = ((int)(resources.GetObject("colFax.ImageOptions.ImageIndex")));
            this.colFax.MinWidth = 17;
            this.colFax.Name = "colFax";
            // 
            // colIsOwner
            // 
            resources.ApplyResources(this.colIsOwner, "colIsOwner");
            this.colIsOwner.FieldName = "IsOwner";
            this.colIsOwner.ImageOptions.ImageIndex = ((int)(resources.GetObject("colIsOwner.ImageOptions.ImageIndex")));
            this.colIsOwner.MinWidth = 17;
            this.colIsOwner.Name = "colIsOwner";
            // 
            // colMail
            // 
            resources.ApplyResources(this.colMail, "colMail");
            this.colMail.FieldName = "Mail";
            this.colMail.ImageOptions.ImageIndex = ((int)(resources.GetObject("colMail.ImageOptions.ImageIndex")));
            this.colMail.MinWidth = 17;
            this.colMail.Name = "colMail";
            // 
            // colLogin
            // 
            resources.ApplyResources(this.colLogin, "colLogin");
            this.colLogin.FieldName = "Login";
            this.colLogin.ImageOptions.ImageIndex = ((int)(resources.GetObject("colLogin.ImageOptions.ImageIndex")));
            this.colLogin.MinWidth = 17;
            this.colLogin.Name = "colLogin";
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.ImageOptions.ImageIndex = ((int)(resources.GetObject("colUserComment.ImageOptions.ImageIndex")));
            this.colUserComment.MinWidth = 17;
            this.colUserComment.Name = "colUserComment";
            // 
            // colGlnIln
            // 
            resources.ApplyResources(this.colGlnIln, "colGlnIln");
            this.colGlnIln.FieldName = "GlnIln";
            this.colGlnIln.ImageOptions.ImageIndex = ((int)(resources.GetObject("colGlnIln.ImageOptions.ImageIndex")));
            this.colGlnIln.MinWidth = 17;
            this.colGlnIln.Name = "colGlnIln";
            // 
            // colExternalReference
            // 
            resources.ApplyResources(this.colExternalReference, "colExternalReference");
            this.colExternalReference.FieldName = "ExternalReference";
            this.colExternalReference.ImageOptions.ImageIndex = ((int)(resources.GetObject("colExternalReference.ImageOptions.ImageIndex")));
            this.colExternalReference.MinWidth = 17;
            this.colExternalReference.Name = "colExternalReference";
            // 
            // colPersonOnDocuments
            // 
            resources.ApplyResources(this.colPersonOnDocuments, "colPersonOnDocuments");
            this.colPersonOnDocuments.FieldName = "PersonOnDocuments";
            this.colPersonOnDocuments.ImageOptions.ImageIndex = ((int)(resources.GetObject("colPersonOnDocuments.ImageOptions.ImageIndex")));
            this.colPersonOnDocuments.MinWidth = 17;
            this.colPersonOnDocuments.Name = "colPersonOnDocuments";
            // 
            // colRemoved
            // 
            resources.ApplyResources(this.colRemoved, "colRemoved");
            this.colRemoved.FieldName = "Removed";
            this.colRemoved.ImageOptions.ImageIndex = ((int)(resources.GetObject("colRemoved.ImageOptions.ImageIndex")));
            this.colRemoved.MinWidth = 17;
            this.colRemoved.Name = "colRemoved";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.ImageOptions.ImageIndex = ((int)(resources.GetObject("colId.ImageOptions.ImageIndex")));
            this.colId.MinWidth = 17;
            this.colId.Name = "colId";
            // 
            // colCompanyDetail
            // 
            this.colCompanyDetail.Caption = "NIP (oczyszczony)";
            this.colCompanyDetail.FieldName = "CompanyDetail.NipCleaned";
            this.colCompanyDetail.MinWidth = 25;
            this.colCompanyDetail.Name = "colCompanyDetail";
            this.colCompanyDetail.Width = 94;
            // 
            // SupplierCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "SupplierCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource supplierDtoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colNip;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colMail;
        private DevExpress.XtraGrid.Columns.GridColumn colLogin;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colGlnIln;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonOnDocuments;
        private DevExpress.XtraGrid.Columns.GridColumn colRemoved;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyDetail;
    }
}
