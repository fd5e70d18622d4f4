namespace ZalmeMex.Views.Topology.Place
{
    partial class PlaceEditView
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
            this.placeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditSector = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemSector = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditReference = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditLevel = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditNumber = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditSocket = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemSocket = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.placeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSocket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSocket)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditSector);
            this.layoutControl.Controls.Add(this.textEditReference);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.spinEditLevel);
            this.layoutControl.Controls.Add(this.spinEditNumber);
            this.layoutControl.Controls.Add(this.spinEditSocket);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(460, 240);
            this.layoutControl.TabIndex = 0;
            // 
            // placeBindingSource
            // 
            this.placeBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto);
            // 
            // textEditSector
            // 
            this.textEditSector.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.placeBindingSource, "Sector.Name", true));
            this.textEditSector.Name = "textEditSector";
            this.textEditSector.Properties.ReadOnly = true;
            this.textEditSector.StyleController = this.layoutControl;
            this.textEditSector.TabIndex = 1;
            // 
            // textEditReference
            // 
            this.textEditReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.placeBindingSource, "Reference", true));
            this.textEditReference.Name = "textEditReference";
            this.textEditReference.StyleController = this.layoutControl;
            this.textEditReference.TabIndex = 2;
            // 
            // textEditName
            // 
            this.textEditName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.placeBindingSource, "Name", true));
            this.textEditName.Name = "textEditName";
            this.textEditName.StyleController = this.layoutControl;
            this.textEditName.TabIndex = 3;
            // 
            // spinEditLevel
            // 
            this.spinEditLevel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.placeBindingSource, "Level", true));
            this.spinEditLevel.Name = "spinEditLevel";
            this.spinEditLevel.StyleController = this.layoutControl;
            this.spinEditLevel.TabIndex = 4;
            // 
            // spinEditNumber
            // 
            this.spinEditNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.placeBindingSource, "Number", true));
            this.spinEditNumber.Name = "spinEditNumber";
            this.spinEditNumber.StyleController = this.layoutControl;
            this.spinEditNumber.TabIndex = 5;
            // 
            // spinEditSocket
            // 
            this.spinEditSocket.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.placeBindingSource, "Socket", true));
            this.spinEditSocket.Name = "spinEditSocket";
            this.spinEditSocket.StyleController = this.layoutControl;
            this.spinEditSocket.TabIndex = 6;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSector,
            this.layoutControlItemReference,
            this.layoutControlItemName,
            this.layoutControlItemLevel,
            this.layoutControlItemNumber,
            this.layoutControlItemSocket});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemSector
            // 
            this.layoutControlItemSector.Control = this.textEditSector;
            this.layoutControlItemSector.Name = "layoutControlItemSector";
            this.layoutControlItemSector.Text = "Sector";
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
            // layoutControlItemLevel
            // 
            this.layoutControlItemLevel.Control = this.spinEditLevel;
            this.layoutControlItemLevel.Name = "layoutControlItemLevel";
            this.layoutControlItemLevel.Text = "Level";
            // 
            // layoutControlItemNumber
            // 
            this.layoutControlItemNumber.Control = this.spinEditNumber;
            this.layoutControlItemNumber.Name = "layoutControlItemNumber";
            this.layoutControlItemNumber.Text = "Number";
            // 
            // layoutControlItemSocket
            // 
            this.layoutControlItemSocket.Control = this.spinEditSocket;
            this.layoutControlItemSocket.Name = "layoutControlItemSocket";
            this.layoutControlItemSocket.Text = "Socket";
            // 
            // PlaceEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "PlaceEditView";
            this.Size = new System.Drawing.Size(460, 240);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.placeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSocket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSocket)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource placeBindingSource;
        private DevExpress.XtraEditors.TextEdit textEditSector;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSector;
        private DevExpress.XtraEditors.TextEdit textEditReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReference;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.SpinEdit spinEditLevel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLevel;
        private DevExpress.XtraEditors.SpinEdit spinEditNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNumber;
        private DevExpress.XtraEditors.SpinEdit spinEditSocket;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSocket;
    }
}
