namespace ZalmeMex.Views.Topology
{
    partial class SectorPropertiesEditView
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
            this.sectorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditReference = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditLevelCount = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemLevelCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditPlaceCount = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemPlaceCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditSocketCount = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemSocketCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditLevelStartFrom = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemLevelStartFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditPlaceStartFrom = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemPlaceStartFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditSocketStartFrom = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemSocketStartFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditDirection = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemDirection = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditInverseDirection = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemInverseDirection = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPlaceFormat = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemPlaceFormat = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditRemoved = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemRemoved = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLevelCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLevelCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPlaceCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlaceCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSocketCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSocketCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLevelStartFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLevelStartFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPlaceStartFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlaceStartFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSocketStartFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSocketStartFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInverseDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInverseDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPlaceFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlaceFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRemoved.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemoved)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditReference);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.spinEditLevelCount);
            this.layoutControl.Controls.Add(this.spinEditPlaceCount);
            this.layoutControl.Controls.Add(this.spinEditSocketCount);
            this.layoutControl.Controls.Add(this.spinEditLevelStartFrom);
            this.layoutControl.Controls.Add(this.spinEditPlaceStartFrom);
            this.layoutControl.Controls.Add(this.spinEditSocketStartFrom);
            this.layoutControl.Controls.Add(this.lookUpEditDirection);
            this.layoutControl.Controls.Add(this.checkEditInverseDirection);
            this.layoutControl.Controls.Add(this.textEditPlaceFormat);
            this.layoutControl.Controls.Add(this.checkEditRemoved);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(460, 520);
            this.layoutControl.TabIndex = 0;
            // 
            // sectorBindingSource
            // 
            this.sectorBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.TopologyService.SectorDto);
            // 
            // textEditReference
            // 
            this.textEditReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sectorBindingSource, "Reference", true));
            this.textEditReference.Name = "textEditReference";
            this.textEditReference.StyleController = this.layoutControl;
            this.textEditReference.TabIndex = 1;
            // 
            // textEditName
            // 
            this.textEditName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sectorBindingSource, "Name", true));
            this.textEditName.Name = "textEditName";
            this.textEditName.StyleController = this.layoutControl;
            this.textEditName.TabIndex = 2;
            // 
            // spinEditLevelCount
            // 
            this.spinEditLevelCount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sectorBindingSource, "LevelCount", true));
            this.spinEditLevelCount.Name = "spinEditLevelCount";
            this.spinEditLevelCount.StyleController = this.layoutControl;
            this.spinEditLevelCount.TabIndex = 3;
            // 
            // spinEditPlaceCount
            // 
            this.spinEditPlaceCount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sectorBindingSource, "PlaceCount", true));
            this.spinEditPlaceCount.Name = "spinEditPlaceCount";
            this.spinEditPlaceCount.StyleController = this.layoutControl;
            this.spinEditPlaceCount.TabIndex = 4;
            // 
            // spinEditSocketCount
            // 
            this.spinEditSocketCount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sectorBindingSource, "SocketCount", true));
            this.spinEditSocketCount.Name = "spinEditSocketCount";
            this.spinEditSocketCount.StyleController = this.layoutControl;
            this.spinEditSocketCount.TabIndex = 5;
            // 
            // spinEditLevelStartFrom
            // 
            this.spinEditLevelStartFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sectorBindingSource, "LevelStartFrom", true));
            this.spinEditLevelStartFrom.Name = "spinEditLevelStartFrom";
            this.spinEditLevelStartFrom.StyleController = this.layoutControl;
            this.spinEditLevelStartFrom.TabIndex = 6;
            // 
            // spinEditPlaceStartFrom
            // 
            this.spinEditPlaceStartFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sectorBindingSource, "PlaceStartFrom", true));
            this.spinEditPlaceStartFrom.Name = "spinEditPlaceStartFrom";
            this.spinEditPlaceStartFrom.StyleController = this.layoutControl;
            this.spinEditPlaceStartFrom.TabIndex = 7;
            // 
            // spinEditSocketStartFrom
            // 
            this.spinEditSocketStartFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sectorBindingSource, "SocketStartFrom", true));
            this.spinEditSocketStartFrom.Name = "spinEditSocketStartFrom";
            this.spinEditSocketStartFrom.StyleController = this.layoutControl;
            this.spinEditSocketStartFrom.TabIndex = 8;
            // 
            // lookUpEditDirection
            // 
            this.lookUpEditDirection.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sectorBindingSource, "Direction", true));
            this.lookUpEditDirection.Name = "lookUpEditDirection";
            this.lookUpEditDirection.Properties.NullText = "";
            this.lookUpEditDirection.StyleController = this.layoutControl;
            this.lookUpEditDirection.TabIndex = 9;
            // 
            // checkEditInverseDirection
            // 
            this.checkEditInverseDirection.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.sectorBindingSource, "InverseDirection", true));
            this.checkEditInverseDirection.Name = "checkEditInverseDirection";
            this.checkEditInverseDirection.Text = "Inverse direction";
            this.checkEditInverseDirection.StyleController = this.layoutControl;
            this.checkEditInverseDirection.TabIndex = 10;
            // 
            // textEditPlaceFormat
            // 
            this.textEditPlaceFormat.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sectorBindingSource, "PlaceFormat", true));
            this.textEditPlaceFormat.Name = "textEditPlaceFormat";
            this.textEditPlaceFormat.StyleController = this.layoutControl;
            this.textEditPlaceFormat.TabIndex = 11;
            // 
            // checkEditRemoved
            // 
            this.checkEditRemoved.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.sectorBindingSource, "Removed", true));
            this.checkEditRemoved.Name = "checkEditRemoved";
            this.checkEditRemoved.Text = "Removed";
            this.checkEditRemoved.StyleController = this.layoutControl;
            this.checkEditRemoved.TabIndex = 12;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemReference,
            this.layoutControlItemName,
            this.layoutControlItemLevelCount,
            this.layoutControlItemPlaceCount,
            this.layoutControlItemSocketCount,
            this.layoutControlItemLevelStartFrom,
            this.layoutControlItemPlaceStartFrom,
            this.layoutControlItemSocketStartFrom,
            this.layoutControlItemDirection,
            this.layoutControlItemInverseDirection,
            this.layoutControlItemPlaceFormat,
            this.layoutControlItemRemoved});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemReference
            // 
            this.layoutControlItemReference.Control = this.textEditReference;
            this.layoutControlItemReference.Name = "layoutControlItemReference";
            this.layoutControlItemReference.Text = ZalmeMex.Resources.Captions.Reference;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.textEditName;
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Text = ZalmeMex.Resources.Captions.Name;
            // 
            // layoutControlItemLevelCount
            // 
            this.layoutControlItemLevelCount.Control = this.spinEditLevelCount;
            this.layoutControlItemLevelCount.Name = "layoutControlItemLevelCount";
            this.layoutControlItemLevelCount.Text = "Levels";
            // 
            // layoutControlItemPlaceCount
            // 
            this.layoutControlItemPlaceCount.Control = this.spinEditPlaceCount;
            this.layoutControlItemPlaceCount.Name = "layoutControlItemPlaceCount";
            this.layoutControlItemPlaceCount.Text = "Places";
            // 
            // layoutControlItemSocketCount
            // 
            this.layoutControlItemSocketCount.Control = this.spinEditSocketCount;
            this.layoutControlItemSocketCount.Name = "layoutControlItemSocketCount";
            this.layoutControlItemSocketCount.Text = "Sockets";
            // 
            // layoutControlItemLevelStartFrom
            // 
            this.layoutControlItemLevelStartFrom.Control = this.spinEditLevelStartFrom;
            this.layoutControlItemLevelStartFrom.Name = "layoutControlItemLevelStartFrom";
            this.layoutControlItemLevelStartFrom.Text = "Levels start from";
            // 
            // layoutControlItemPlaceStartFrom
            // 
            this.layoutControlItemPlaceStartFrom.Control = this.spinEditPlaceStartFrom;
            this.layoutControlItemPlaceStartFrom.Name = "layoutControlItemPlaceStartFrom";
            this.layoutControlItemPlaceStartFrom.Text = "Places start from";
            // 
            // layoutControlItemSocketStartFrom
            // 
            this.layoutControlItemSocketStartFrom.Control = this.spinEditSocketStartFrom;
            this.layoutControlItemSocketStartFrom.Name = "layoutControlItemSocketStartFrom";
            this.layoutControlItemSocketStartFrom.Text = "Sockets start from";
            // 
            // layoutControlItemDirection
            // 
            this.layoutControlItemDirection.Control = this.lookUpEditDirection;
            this.layoutControlItemDirection.Name = "layoutControlItemDirection";
            this.layoutControlItemDirection.Text = "Direction";
            // 
            // layoutControlItemInverseDirection
            // 
            this.layoutControlItemInverseDirection.Control = this.checkEditInverseDirection;
            this.layoutControlItemInverseDirection.Name = "layoutControlItemInverseDirection";
            this.layoutControlItemInverseDirection.TextVisible = false;
            // 
            // layoutControlItemPlaceFormat
            // 
            this.layoutControlItemPlaceFormat.Control = this.textEditPlaceFormat;
            this.layoutControlItemPlaceFormat.Name = "layoutControlItemPlaceFormat";
            this.layoutControlItemPlaceFormat.Text = "Place format";
            // 
            // layoutControlItemRemoved
            // 
            this.layoutControlItemRemoved.Control = this.checkEditRemoved;
            this.layoutControlItemRemoved.Name = "layoutControlItemRemoved";
            this.layoutControlItemRemoved.TextVisible = false;
            // 
            // SectorPropertiesEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "SectorPropertiesEditView";
            this.Size = new System.Drawing.Size(460, 520);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLevelCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLevelCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPlaceCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlaceCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSocketCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSocketCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLevelStartFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLevelStartFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPlaceStartFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlaceStartFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSocketStartFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSocketStartFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInverseDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInverseDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPlaceFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlaceFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRemoved.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemoved)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource sectorBindingSource;
        private DevExpress.XtraEditors.TextEdit textEditReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReference;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.SpinEdit spinEditLevelCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLevelCount;
        private DevExpress.XtraEditors.SpinEdit spinEditPlaceCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPlaceCount;
        private DevExpress.XtraEditors.SpinEdit spinEditSocketCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSocketCount;
        private DevExpress.XtraEditors.SpinEdit spinEditLevelStartFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLevelStartFrom;
        private DevExpress.XtraEditors.SpinEdit spinEditPlaceStartFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPlaceStartFrom;
        private DevExpress.XtraEditors.SpinEdit spinEditSocketStartFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSocketStartFrom;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDirection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDirection;
        private DevExpress.XtraEditors.CheckEdit checkEditInverseDirection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInverseDirection;
        private DevExpress.XtraEditors.TextEdit textEditPlaceFormat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPlaceFormat;
        private DevExpress.XtraEditors.CheckEdit checkEditRemoved;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRemoved;
    }
}
