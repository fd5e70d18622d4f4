namespace ZalmeMex.Views.Materials
{
    partial class ImportShoperMaterialsWizard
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
            this.shoperConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditConfig = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemConfig = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditMaterialDownloadDays = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemMaterialDownloadDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialAddNew = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialAddNew = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialUpdateExisting = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialUpdateExisting = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialUpdateExistingName = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialUpdateExistingName = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialUpdateExistingDescription = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialUpdateExistingDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shoperConfigBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditConfig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialDownloadDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialDownloadDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialAddNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAddNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExisting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExisting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExistingName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExistingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExistingDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExistingDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.lookUpEditConfig);
            this.layoutControl.Controls.Add(this.spinEditMaterialDownloadDays);
            this.layoutControl.Controls.Add(this.checkEditMaterialAddNew);
            this.layoutControl.Controls.Add(this.checkEditMaterialUpdateExisting);
            this.layoutControl.Controls.Add(this.checkEditMaterialUpdateExistingName);
            this.layoutControl.Controls.Add(this.checkEditMaterialUpdateExistingDescription);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(480, 252);
            this.layoutControl.TabIndex = 0;
            // 
            // shoperConfigBindingSource
            // 
            this.shoperConfigBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto);
            // 
            // lookUpEditConfig
            // 
            this.lookUpEditConfig.Name = "lookUpEditConfig";
            this.lookUpEditConfig.Properties.NullText = "";
            this.lookUpEditConfig.Properties.DisplayMember = "Name";
            this.lookUpEditConfig.StyleController = this.layoutControl;
            this.lookUpEditConfig.TabIndex = 1;
            // 
            // spinEditMaterialDownloadDays
            // 
            this.spinEditMaterialDownloadDays.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.shoperConfigBindingSource, "MaterialDownloadDays", true));
            this.spinEditMaterialDownloadDays.Name = "spinEditMaterialDownloadDays";
            this.spinEditMaterialDownloadDays.StyleController = this.layoutControl;
            this.spinEditMaterialDownloadDays.TabIndex = 2;
            // 
            // checkEditMaterialAddNew
            // 
            this.checkEditMaterialAddNew.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.shoperConfigBindingSource, "MaterialAddNew", true));
            this.checkEditMaterialAddNew.Name = "checkEditMaterialAddNew";
            this.checkEditMaterialAddNew.Text = "Add new materials";
            this.checkEditMaterialAddNew.StyleController = this.layoutControl;
            this.checkEditMaterialAddNew.TabIndex = 3;
            // 
            // checkEditMaterialUpdateExisting
            // 
            this.checkEditMaterialUpdateExisting.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.shoperConfigBindingSource, "MaterialUpdateExisting", true));
            this.checkEditMaterialUpdateExisting.Name = "checkEditMaterialUpdateExisting";
            this.checkEditMaterialUpdateExisting.Text = "Update existing materials";
            this.checkEditMaterialUpdateExisting.StyleController = this.layoutControl;
            this.checkEditMaterialUpdateExisting.TabIndex = 4;
            // 
            // checkEditMaterialUpdateExistingName
            // 
            this.checkEditMaterialUpdateExistingName.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.shoperConfigBindingSource, "MaterialUpdateExistingName", true));
            this.checkEditMaterialUpdateExistingName.Name = "checkEditMaterialUpdateExistingName";
            this.checkEditMaterialUpdateExistingName.Text = "Update names";
            this.checkEditMaterialUpdateExistingName.StyleController = this.layoutControl;
            this.checkEditMaterialUpdateExistingName.TabIndex = 5;
            // 
            // checkEditMaterialUpdateExistingDescription
            // 
            this.checkEditMaterialUpdateExistingDescription.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.shoperConfigBindingSource, "MaterialUpdateExistingDescription", true));
            this.checkEditMaterialUpdateExistingDescription.Name = "checkEditMaterialUpdateExistingDescription";
            this.checkEditMaterialUpdateExistingDescription.Text = "Update descriptions";
            this.checkEditMaterialUpdateExistingDescription.StyleController = this.layoutControl;
            this.checkEditMaterialUpdateExistingDescription.TabIndex = 6;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemConfig,
            this.layoutControlItemMaterialDownloadDays,
            this.layoutControlItemMaterialAddNew,
            this.layoutControlItemMaterialUpdateExisting,
            this.layoutControlItemMaterialUpdateExistingName,
            this.layoutControlItemMaterialUpdateExistingDescription});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemConfig
            // 
            this.layoutControlItemConfig.Control = this.lookUpEditConfig;
            this.layoutControlItemConfig.Name = "layoutControlItemConfig";
            this.layoutControlItemConfig.Text = "Shop";
            // 
            // layoutControlItemMaterialDownloadDays
            // 
            this.layoutControlItemMaterialDownloadDays.Control = this.spinEditMaterialDownloadDays;
            this.layoutControlItemMaterialDownloadDays.Name = "layoutControlItemMaterialDownloadDays";
            this.layoutControlItemMaterialDownloadDays.Text = "Days back";
            // 
            // layoutControlItemMaterialAddNew
            // 
            this.layoutControlItemMaterialAddNew.Control = this.checkEditMaterialAddNew;
            this.layoutControlItemMaterialAddNew.Name = "layoutControlItemMaterialAddNew";
            this.layoutControlItemMaterialAddNew.TextVisible = false;
            // 
            // layoutControlItemMaterialUpdateExisting
            // 
            this.layoutControlItemMaterialUpdateExisting.Control = this.checkEditMaterialUpdateExisting;
            this.layoutControlItemMaterialUpdateExisting.Name = "layoutControlItemMaterialUpdateExisting";
            this.layoutControlItemMaterialUpdateExisting.TextVisible = false;
            // 
            // layoutControlItemMaterialUpdateExistingName
            // 
            this.layoutControlItemMaterialUpdateExistingName.Control = this.checkEditMaterialUpdateExistingName;
            this.layoutControlItemMaterialUpdateExistingName.Name = "layoutControlItemMaterialUpdateExistingName";
            this.layoutControlItemMaterialUpdateExistingName.TextVisible = false;
            // 
            // layoutControlItemMaterialUpdateExistingDescription
            // 
            this.layoutControlItemMaterialUpdateExistingDescription.Control = this.checkEditMaterialUpdateExistingDescription;
            this.layoutControlItemMaterialUpdateExistingDescription.Name = "layoutControlItemMaterialUpdateExistingDescription";
            this.layoutControlItemMaterialUpdateExistingDescription.TextVisible = false;
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtons.Location = new System.Drawing.Point(0, 252);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(480, 48);
            this.panelControlButtons.TabIndex = 1;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(264, 10);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonOk.TabIndex = 0;
            this.simpleButtonOk.Text = ZalmeMex.Resources.Captions.Import;
            this.simpleButtonOk.Click += new System.EventHandler(this.SimpleButtonOkClick);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(370, 10);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonCancel.TabIndex = 1;
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            this.lookUpEditConfig.EditValueChanged += new System.EventHandler(this.LookUpEditConfigEditValueChanged);
            // 
            // ImportShoperMaterialsWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.panelControlButtons);
            this.Name = "ImportShoperMaterialsWizard";
            this.Text = "Import of materials from Shoper";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shoperConfigBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditConfig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialDownloadDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialDownloadDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialAddNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAddNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExisting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExisting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExistingName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExistingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExistingDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExistingDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource shoperConfigBindingSource;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConfig;
        private DevExpress.XtraEditors.SpinEdit spinEditMaterialDownloadDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialDownloadDays;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialAddNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAddNew;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialUpdateExisting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialUpdateExisting;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialUpdateExistingName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialUpdateExistingName;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialUpdateExistingDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialUpdateExistingDescription;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
