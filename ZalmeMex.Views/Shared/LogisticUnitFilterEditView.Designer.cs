namespace ZalmeMex.Views.Shared
{
    partial class LogisticUnitFilterEditView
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
            this.checkEditCurrentTime = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemCurrentTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditArchivalTime = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemArchivalTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditCreateDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemCreateDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditBlocked = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemBlocked = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditShippingBlocked = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemShippingBlocked = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditMaterialLike = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemMaterialLike = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFetch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditFetchAttributes = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAttributes = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchLot = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchLot = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchOwner = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchOwner = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchPackage = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchPackage = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchFeature = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchFeature = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchMaterialGroup = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchMaterialGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchPlace = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchPlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchSector = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchSector = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchWarehouse = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchWarehouse = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchMixUnit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchMixUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchPlaceProperties = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchPlaceProperties = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchUser = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchUser = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCurrentTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditArchivalTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArchivalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreateDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBlocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBlocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShippingBlocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingBlocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialLike.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialLike)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchLot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPackage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPackage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchFeature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchFeature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMaterialGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMaterialGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchSector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchSector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMixUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMixUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPlaceProperties.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPlaceProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchUser)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFilterDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditFetchAutomatically);
            this.layoutControl.Controls.Add(this.checkEditRefreshOnViewChange);
            this.layoutControl.Controls.Add(this.checkEditIncludeRemoved);
            this.layoutControl.Controls.Add(this.checkEditCurrentTime);
            this.layoutControl.Controls.Add(this.dateEditArchivalTime);
            this.layoutControl.Controls.Add(this.dateEditCreateDateFrom);
            this.layoutControl.Controls.Add(this.checkEditBlocked);
            this.layoutControl.Controls.Add(this.checkEditShippingBlocked);
            this.layoutControl.Controls.Add(this.textEditMaterialLike);
            this.layoutControl.Controls.Add(this.checkEditFetchAttributes);
            this.layoutControl.Controls.Add(this.checkEditFetchLot);
            this.layoutControl.Controls.Add(this.checkEditFetchOwner);
            this.layoutControl.Controls.Add(this.checkEditFetchPackage);
            this.layoutControl.Controls.Add(this.checkEditFetchFeature);
            this.layoutControl.Controls.Add(this.checkEditFetchMaterialGroup);
            this.layoutControl.Controls.Add(this.checkEditFetchPlace);
            this.layoutControl.Controls.Add(this.checkEditFetchSector);
            this.layoutControl.Controls.Add(this.checkEditFetchWarehouse);
            this.layoutControl.Controls.Add(this.checkEditFetchMixUnit);
            this.layoutControl.Controls.Add(this.checkEditFetchPlaceProperties);
            this.layoutControl.Controls.Add(this.checkEditFetchUser);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(780, 374);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGeneral,
            this.layoutControlGroupFetch});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(780, 374);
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
            // checkEditCurrentTime
            // 
            this.checkEditCurrentTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CurrentTime", true));
            this.checkEditCurrentTime.Name = "checkEditCurrentTime";
            this.checkEditCurrentTime.Properties.Caption = "Current time";
            this.checkEditCurrentTime.StyleController = this.layoutControl;
            // 
            // layoutControlItemCurrentTime
            // 
            this.layoutControlItemCurrentTime.Control = this.checkEditCurrentTime;
            this.layoutControlItemCurrentTime.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemCurrentTime.Name = "layoutControlItemCurrentTime";
            this.layoutControlItemCurrentTime.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCurrentTime.TextVisible = false;
            // 
            // dateEditArchivalTime
            // 
            this.dateEditArchivalTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ArchivalTime", true));
            this.dateEditArchivalTime.Name = "dateEditArchivalTime";
            this.dateEditArchivalTime.StyleController = this.layoutControl;
            // 
            // layoutControlItemArchivalTime
            // 
            this.layoutControlItemArchivalTime.Control = this.dateEditArchivalTime;
            this.layoutControlItemArchivalTime.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemArchivalTime.Name = "layoutControlItemArchivalTime";
            this.layoutControlItemArchivalTime.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemArchivalTime.Text = "Archival time";
            // 
            // dateEditCreateDateFrom
            // 
            this.dateEditCreateDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CreateDateFrom", true));
            this.dateEditCreateDateFrom.Name = "dateEditCreateDateFrom";
            this.dateEditCreateDateFrom.StyleController = this.layoutControl;
            // 
            // layoutControlItemCreateDateFrom
            // 
            this.layoutControlItemCreateDateFrom.Control = this.dateEditCreateDateFrom;
            this.layoutControlItemCreateDateFrom.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemCreateDateFrom.Name = "layoutControlItemCreateDateFrom";
            this.layoutControlItemCreateDateFrom.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCreateDateFrom.Text = "Create date from";
            // 
            // checkEditBlocked
            // 
            this.checkEditBlocked.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Blocked", true));
            this.checkEditBlocked.Name = "checkEditBlocked";
            this.checkEditBlocked.Properties.Caption = "Blocked";
            this.checkEditBlocked.StyleController = this.layoutControl;
            // 
            // layoutControlItemBlocked
            // 
            this.layoutControlItemBlocked.Control = this.checkEditBlocked;
            this.layoutControlItemBlocked.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemBlocked.Name = "layoutControlItemBlocked";
            this.layoutControlItemBlocked.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemBlocked.TextVisible = false;
            // 
            // checkEditShippingBlocked
            // 
            this.checkEditShippingBlocked.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ShippingBlocked", true));
            this.checkEditShippingBlocked.Name = "checkEditShippingBlocked";
            this.checkEditShippingBlocked.Properties.Caption = "Shipping blocked";
            this.checkEditShippingBlocked.StyleController = this.layoutControl;
            // 
            // layoutControlItemShippingBlocked
            // 
            this.layoutControlItemShippingBlocked.Control = this.checkEditShippingBlocked;
            this.layoutControlItemShippingBlocked.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemShippingBlocked.Name = "layoutControlItemShippingBlocked";
            this.layoutControlItemShippingBlocked.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemShippingBlocked.TextVisible = false;
            // 
            // textEditMaterialLike
            // 
            this.textEditMaterialLike.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "MaterialLike", true));
            this.textEditMaterialLike.Name = "textEditMaterialLike";
            this.textEditMaterialLike.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialLike
            // 
            this.layoutControlItemMaterialLike.Control = this.textEditMaterialLike;
            this.layoutControlItemMaterialLike.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemMaterialLike.Name = "layoutControlItemMaterialLike";
            this.layoutControlItemMaterialLike.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialLike.Text = "Material like";
            // 
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAutomatically,
            this.layoutControlItemRefreshOnViewChange,
            this.layoutControlItemIncludeRemoved,
            this.layoutControlItemCurrentTime,
            this.layoutControlItemArchivalTime,
            this.layoutControlItemCreateDateFrom,
            this.layoutControlItemBlocked,
            this.layoutControlItemShippingBlocked,
            this.layoutControlItemMaterialLike});
            this.layoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
            this.layoutControlGroupGeneral.Size = new System.Drawing.Size(380, 276);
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
            // checkEditFetchLot
            // 
            this.checkEditFetchLot.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchLot", true));
            this.checkEditFetchLot.Name = "checkEditFetchLot";
            this.checkEditFetchLot.Properties.Caption = "Fetch lot";
            this.checkEditFetchLot.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchLot
            // 
            this.layoutControlItemFetchLot.Control = this.checkEditFetchLot;
            this.layoutControlItemFetchLot.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemFetchLot.Name = "layoutControlItemFetchLot";
            this.layoutControlItemFetchLot.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchLot.TextVisible = false;
            // 
            // checkEditFetchOwner
            // 
            this.checkEditFetchOwner.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchOwner", true));
            this.checkEditFetchOwner.Name = "checkEditFetchOwner";
            this.checkEditFetchOwner.Properties.Caption = "Fetch owner";
            this.checkEditFetchOwner.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchOwner
            // 
            this.layoutControlItemFetchOwner.Control = this.checkEditFetchOwner;
            this.layoutControlItemFetchOwner.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemFetchOwner.Name = "layoutControlItemFetchOwner";
            this.layoutControlItemFetchOwner.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchOwner.TextVisible = false;
            // 
            // checkEditFetchPackage
            // 
            this.checkEditFetchPackage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchPackage", true));
            this.checkEditFetchPackage.Name = "checkEditFetchPackage";
            this.checkEditFetchPackage.Properties.Caption = "Fetch package";
            this.checkEditFetchPackage.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchPackage
            // 
            this.layoutControlItemFetchPackage.Control = this.checkEditFetchPackage;
            this.layoutControlItemFetchPackage.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemFetchPackage.Name = "layoutControlItemFetchPackage";
            this.layoutControlItemFetchPackage.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchPackage.TextVisible = false;
            // 
            // checkEditFetchFeature
            // 
            this.checkEditFetchFeature.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchFeature", true));
            this.checkEditFetchFeature.Name = "checkEditFetchFeature";
            this.checkEditFetchFeature.Properties.Caption = "Fetch feature";
            this.checkEditFetchFeature.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchFeature
            // 
            this.layoutControlItemFetchFeature.Control = this.checkEditFetchFeature;
            this.layoutControlItemFetchFeature.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemFetchFeature.Name = "layoutControlItemFetchFeature";
            this.layoutControlItemFetchFeature.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchFeature.TextVisible = false;
            // 
            // checkEditFetchMaterialGroup
            // 
            this.checkEditFetchMaterialGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchMaterialGroup", true));
            this.checkEditFetchMaterialGroup.Name = "checkEditFetchMaterialGroup";
            this.checkEditFetchMaterialGroup.Properties.Caption = "Fetch material group";
            this.checkEditFetchMaterialGroup.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchMaterialGroup
            // 
            this.layoutControlItemFetchMaterialGroup.Control = this.checkEditFetchMaterialGroup;
            this.layoutControlItemFetchMaterialGroup.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemFetchMaterialGroup.Name = "layoutControlItemFetchMaterialGroup";
            this.layoutControlItemFetchMaterialGroup.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchMaterialGroup.TextVisible = false;
            // 
            // checkEditFetchPlace
            // 
            this.checkEditFetchPlace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchPlace", true));
            this.checkEditFetchPlace.Name = "checkEditFetchPlace";
            this.checkEditFetchPlace.Properties.Caption = "Fetch place";
            this.checkEditFetchPlace.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchPlace
            // 
            this.layoutControlItemFetchPlace.Control = this.checkEditFetchPlace;
            this.layoutControlItemFetchPlace.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemFetchPlace.Name = "layoutControlItemFetchPlace";
            this.layoutControlItemFetchPlace.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchPlace.TextVisible = false;
            // 
            // checkEditFetchSector
            // 
            this.checkEditFetchSector.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchSector", true));
            this.checkEditFetchSector.Name = "checkEditFetchSector";
            this.checkEditFetchSector.Properties.Caption = "Fetch sector";
            this.checkEditFetchSector.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchSector
            // 
            this.layoutControlItemFetchSector.Control = this.checkEditFetchSector;
            this.layoutControlItemFetchSector.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemFetchSector.Name = "layoutControlItemFetchSector";
            this.layoutControlItemFetchSector.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchSector.TextVisible = false;
            // 
            // checkEditFetchWarehouse
            // 
            this.checkEditFetchWarehouse.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchWarehouse", true));
            this.checkEditFetchWarehouse.Name = "checkEditFetchWarehouse";
            this.checkEditFetchWarehouse.Properties.Caption = "Fetch warehouse";
            this.checkEditFetchWarehouse.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchWarehouse
            // 
            this.layoutControlItemFetchWarehouse.Control = this.checkEditFetchWarehouse;
            this.layoutControlItemFetchWarehouse.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemFetchWarehouse.Name = "layoutControlItemFetchWarehouse";
            this.layoutControlItemFetchWarehouse.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchWarehouse.TextVisible = false;
            // 
            // checkEditFetchMixUnit
            // 
            this.checkEditFetchMixUnit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchMixUnit", true));
            this.checkEditFetchMixUnit.Name = "checkEditFetchMixUnit";
            this.checkEditFetchMixUnit.Properties.Caption = "Fetch mix unit";
            this.checkEditFetchMixUnit.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchMixUnit
            // 
            this.layoutControlItemFetchMixUnit.Control = this.checkEditFetchMixUnit;
            this.layoutControlItemFetchMixUnit.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemFetchMixUnit.Name = "layoutControlItemFetchMixUnit";
            this.layoutControlItemFetchMixUnit.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchMixUnit.TextVisible = false;
            // 
            // checkEditFetchPlaceProperties
            // 
            this.checkEditFetchPlaceProperties.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchPlaceProperties", true));
            this.checkEditFetchPlaceProperties.Name = "checkEditFetchPlaceProperties";
            this.checkEditFetchPlaceProperties.Properties.Caption = "Fetch place properties";
            this.checkEditFetchPlaceProperties.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchPlaceProperties
            // 
            this.layoutControlItemFetchPlaceProperties.Control = this.checkEditFetchPlaceProperties;
            this.layoutControlItemFetchPlaceProperties.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemFetchPlaceProperties.Name = "layoutControlItemFetchPlaceProperties";
            this.layoutControlItemFetchPlaceProperties.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchPlaceProperties.TextVisible = false;
            // 
            // checkEditFetchUser
            // 
            this.checkEditFetchUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchUser", true));
            this.checkEditFetchUser.Name = "checkEditFetchUser";
            this.checkEditFetchUser.Properties.Caption = "Fetch user";
            this.checkEditFetchUser.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchUser
            // 
            this.layoutControlItemFetchUser.Control = this.checkEditFetchUser;
            this.layoutControlItemFetchUser.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemFetchUser.Name = "layoutControlItemFetchUser";
            this.layoutControlItemFetchUser.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchUser.TextVisible = false;
            // 
            // layoutControlGroupFetch
            // 
            this.layoutControlGroupFetch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAttributes,
            this.layoutControlItemFetchLot,
            this.layoutControlItemFetchOwner,
            this.layoutControlItemFetchPackage,
            this.layoutControlItemFetchFeature,
            this.layoutControlItemFetchMaterialGroup,
            this.layoutControlItemFetchPlace,
            this.layoutControlItemFetchSector,
            this.layoutControlItemFetchWarehouse,
            this.layoutControlItemFetchMixUnit,
            this.layoutControlItemFetchPlaceProperties,
            this.layoutControlItemFetchUser});
            this.layoutControlGroupFetch.Location = new System.Drawing.Point(380, 0);
            this.layoutControlGroupFetch.Name = "layoutControlGroupFetch";
            this.layoutControlGroupFetch.Size = new System.Drawing.Size(380, 354);
            this.layoutControlGroupFetch.Text = "Fetch";
            // 
            // LogisticUnitFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "LogisticUnitFilterEditView";
            this.Size = new System.Drawing.Size(780, 374);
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
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCurrentTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditArchivalTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemArchivalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreateDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBlocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBlocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShippingBlocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingBlocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialLike.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialLike)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchLot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPackage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPackage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchFeature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchFeature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMaterialGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMaterialGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchSector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchSector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMixUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMixUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPlaceProperties.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPlaceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchUser)).EndInit();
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
        private DevExpress.XtraEditors.CheckEdit checkEditCurrentTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCurrentTime;
        private DevExpress.XtraEditors.DateEdit dateEditArchivalTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemArchivalTime;
        private DevExpress.XtraEditors.DateEdit dateEditCreateDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCreateDateFrom;
        private DevExpress.XtraEditors.CheckEdit checkEditBlocked;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBlocked;
        private DevExpress.XtraEditors.CheckEdit checkEditShippingBlocked;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingBlocked;
        private DevExpress.XtraEditors.TextEdit textEditMaterialLike;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialLike;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFetch;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAttributes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAttributes;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchLot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchLot;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchOwner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchOwner;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchPackage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchPackage;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchFeature;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchFeature;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchMaterialGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchMaterialGroup;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchPlace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchPlace;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchSector;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchSector;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchWarehouse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchWarehouse;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchMixUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchMixUnit;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchPlaceProperties;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchPlaceProperties;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchUser;
    }
}
