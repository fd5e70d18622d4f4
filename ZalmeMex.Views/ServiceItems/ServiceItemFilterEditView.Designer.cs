namespace ZalmeMex.Views.ServiceItems
{
    partial class ServiceItemFilterEditView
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditFetchAutomatically = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAutomatically = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditRefreshOnViewChange = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemRefreshOnViewChange = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIncludeRemoved = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIncludeRemoved = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditLoadDataAsync = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemLoadDataAsync = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditCloseAfterAdding = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemCloseAfterAdding = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFetch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditFetchAttributes = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAttributes = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeRemoved.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeRemoved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLoadDataAsync.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoadDataAsync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCloseAfterAdding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCloseAfterAdding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemFilterDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditFetchAutomatically);
            this.layoutControl.Controls.Add(this.checkEditRefreshOnViewChange);
            this.layoutControl.Controls.Add(this.checkEditIncludeRemoved);
            this.layoutControl.Controls.Add(this.checkEditLoadDataAsync);
            this.layoutControl.Controls.Add(this.checkEditCloseAfterAdding);
            this.layoutControl.Controls.Add(this.checkEditFetchAttributes);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(780, 192);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGeneral,
            this.layoutControlGroupFetch});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(780, 192);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // checkEditFetchAutomatically
            // 
            this.checkEditFetchAutomatically.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchAutomatically", true));
            this.checkEditFetchAutomatically.Name = "checkEditFetchAutomatically";
            this.checkEditFetchAutomatically.Properties.Caption = "Fetch automatically";
            this.checkEditFetchAutomatically.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchAutomatically
            // 
            this.layoutControlItemFetchAutomatically.Control = this.checkEditFetchAutomatically;
            this.layoutControlItemFetchAutomatically.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFetchAutomatically.Name = "layoutControlItemFetchAutomatically";
            this.layoutControlItemFetchAutomatically.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchAutomatically.TextVisible = false;
            // 
            // checkEditRefreshOnViewChange
            // 
            this.checkEditRefreshOnViewChange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "RefreshOnViewChange", true));
            this.checkEditRefreshOnViewChange.Name = "checkEditRefreshOnViewChange";
            this.checkEditRefreshOnViewChange.Properties.Caption = "Refresh on view change";
            this.checkEditRefreshOnViewChange.StyleController = this.layoutControl;
            // 
            // layoutControlItemRefreshOnViewChange
            // 
            this.layoutControlItemRefreshOnViewChange.Control = this.checkEditRefreshOnViewChange;
            this.layoutControlItemRefreshOnViewChange.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemRefreshOnViewChange.Name = "layoutControlItemRefreshOnViewChange";
            this.layoutControlItemRefreshOnViewChange.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemRefreshOnViewChange.TextVisible = false;
            // 
            // checkEditIncludeRemoved
            // 
            this.checkEditIncludeRemoved.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IncludeRemoved", true));
            this.checkEditIncludeRemoved.Name = "checkEditIncludeRemoved";
            this.checkEditIncludeRemoved.Properties.Caption = "Include removed";
            this.checkEditIncludeRemoved.StyleController = this.layoutControl;
            // 
            // layoutControlItemIncludeRemoved
            // 
            this.layoutControlItemIncludeRemoved.Control = this.checkEditIncludeRemoved;
            this.layoutControlItemIncludeRemoved.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemIncludeRemoved.Name = "layoutControlItemIncludeRemoved";
            this.layoutControlItemIncludeRemoved.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIncludeRemoved.TextVisible = false;
            // 
            // checkEditLoadDataAsync
            // 
            this.checkEditLoadDataAsync.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "LoadDataAsync", true));
            this.checkEditLoadDataAsync.Name = "checkEditLoadDataAsync";
            this.checkEditLoadDataAsync.Properties.Caption = "Load data async";
            this.checkEditLoadDataAsync.StyleController = this.layoutControl;
            // 
            // layoutControlItemLoadDataAsync
            // 
            this.layoutControlItemLoadDataAsync.Control = this.checkEditLoadDataAsync;
            this.layoutControlItemLoadDataAsync.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemLoadDataAsync.Name = "layoutControlItemLoadDataAsync";
            this.layoutControlItemLoadDataAsync.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemLoadDataAsync.TextVisible = false;
            // 
            // checkEditCloseAfterAdding
            // 
            this.checkEditCloseAfterAdding.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CloseAfterAdding", true));
            this.checkEditCloseAfterAdding.Name = "checkEditCloseAfterAdding";
            this.checkEditCloseAfterAdding.Properties.Caption = "Close after adding";
            this.checkEditCloseAfterAdding.StyleController = this.layoutControl;
            // 
            // layoutControlItemCloseAfterAdding
            // 
            this.layoutControlItemCloseAfterAdding.Control = this.checkEditCloseAfterAdding;
            this.layoutControlItemCloseAfterAdding.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemCloseAfterAdding.Name = "layoutControlItemCloseAfterAdding";
            this.layoutControlItemCloseAfterAdding.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCloseAfterAdding.TextVisible = false;
            // 
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAutomatically,
            this.layoutControlItemRefreshOnViewChange,
            this.layoutControlItemIncludeRemoved,
            this.layoutControlItemLoadDataAsync,
            this.layoutControlItemCloseAfterAdding});
            this.layoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
            this.layoutControlGroupGeneral.Size = new System.Drawing.Size(380, 172);
            this.layoutControlGroupGeneral.Text = "General";
            // 
            // checkEditFetchAttributes
            // 
            this.checkEditFetchAttributes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchAttributes", true));
            this.checkEditFetchAttributes.Name = "checkEditFetchAttributes";
            this.checkEditFetchAttributes.Properties.Caption = "Fetch attributes";
            this.checkEditFetchAttributes.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchAttributes
            // 
            this.layoutControlItemFetchAttributes.Control = this.checkEditFetchAttributes;
            this.layoutControlItemFetchAttributes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFetchAttributes.Name = "layoutControlItemFetchAttributes";
            this.layoutControlItemFetchAttributes.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchAttributes.TextVisible = false;
            // 
            // layoutControlGroupFetch
            // 
            this.layoutControlGroupFetch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAttributes});
            this.layoutControlGroupFetch.Location = new System.Drawing.Point(380, 0);
            this.layoutControlGroupFetch.Name = "layoutControlGroupFetch";
            this.layoutControlGroupFetch.Size = new System.Drawing.Size(380, 68);
            this.layoutControlGroupFetch.Text = "Fetch";
            // 
            // ServiceItemFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "ServiceItemFilterEditView";
            this.Size = new System.Drawing.Size(780, 192);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeRemoved.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeRemoved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLoadDataAsync.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoadDataAsync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCloseAfterAdding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCloseAfterAdding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGeneral;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAutomatically;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAutomatically;
        private DevExpress.XtraEditors.CheckEdit checkEditRefreshOnViewChange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRefreshOnViewChange;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeRemoved;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeRemoved;
        private DevExpress.XtraEditors.CheckEdit checkEditLoadDataAsync;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLoadDataAsync;
        private DevExpress.XtraEditors.CheckEdit checkEditCloseAfterAdding;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCloseAfterAdding;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFetch;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAttributes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAttributes;
    }
}
