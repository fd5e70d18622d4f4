namespace ZalmeMex.Views.Recipient
{
    partial class RecipientFilterEditView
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
            this.textEditCleanNipFilter = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemCleanNipFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditReferenceFilter = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemReferenceFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditCloseAfterAdding = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemCloseAfterAdding = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFetch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditFetchAttributes = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAttributes = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchNotificationSetting = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchNotificationSetting = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchDetails = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchAddress = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchCountry = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchRegion = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchRegion = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchType = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchType = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchStatus = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchOwner = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchOwner = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchPriceGroup = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchPriceGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchCurrency = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchCurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchLastCrm = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchLastCrm = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.textEditCleanNipFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCleanNipFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReferenceFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCloseAfterAdding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCloseAfterAdding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchNotificationSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchNotificationSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPriceGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchLastCrm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchLastCrm)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.RecipientService.RecipientFilterDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditFetchAutomatically);
            this.layoutControl.Controls.Add(this.checkEditRefreshOnViewChange);
            this.layoutControl.Controls.Add(this.checkEditIncludeRemoved);
            this.layoutControl.Controls.Add(this.textEditCleanNipFilter);
            this.layoutControl.Controls.Add(this.textEditReferenceFilter);
            this.layoutControl.Controls.Add(this.checkEditCloseAfterAdding);
            this.layoutControl.Controls.Add(this.checkEditFetchAttributes);
            this.layoutControl.Controls.Add(this.checkEditFetchNotificationSetting);
            this.layoutControl.Controls.Add(this.checkEditFetchDetails);
            this.layoutControl.Controls.Add(this.checkEditFetchAddress);
            this.layoutControl.Controls.Add(this.checkEditFetchCountry);
            this.layoutControl.Controls.Add(this.checkEditFetchRegion);
            this.layoutControl.Controls.Add(this.checkEditFetchType);
            this.layoutControl.Controls.Add(this.checkEditFetchStatus);
            this.layoutControl.Controls.Add(this.checkEditFetchOwner);
            this.layoutControl.Controls.Add(this.checkEditFetchPriceGroup);
            this.layoutControl.Controls.Add(this.checkEditFetchCurrency);
            this.layoutControl.Controls.Add(this.checkEditFetchLastCrm);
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
            // textEditCleanNipFilter
            // 
            this.textEditCleanNipFilter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CleanNipFilter", true));
            this.textEditCleanNipFilter.Name = "textEditCleanNipFilter";
            this.textEditCleanNipFilter.StyleController = this.layoutControl;
            // 
            // layoutControlItemCleanNipFilter
            // 
            this.layoutControlItemCleanNipFilter.Control = this.textEditCleanNipFilter;
            this.layoutControlItemCleanNipFilter.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemCleanNipFilter.Name = "layoutControlItemCleanNipFilter";
            this.layoutControlItemCleanNipFilter.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCleanNipFilter.Text = "Clean nip filter";
            // 
            // textEditReferenceFilter
            // 
            this.textEditReferenceFilter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ReferenceFilter", true));
            this.textEditReferenceFilter.Name = "textEditReferenceFilter";
            this.textEditReferenceFilter.StyleController = this.layoutControl;
            // 
            // layoutControlItemReferenceFilter
            // 
            this.layoutControlItemReferenceFilter.Control = this.textEditReferenceFilter;
            this.layoutControlItemReferenceFilter.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemReferenceFilter.Name = "layoutControlItemReferenceFilter";
            this.layoutControlItemReferenceFilter.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemReferenceFilter.Text = "Reference filter";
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
            this.layoutControlItemCloseAfterAdding.Location = new System.Drawing.Point(0, 130);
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
            this.layoutControlItemCleanNipFilter,
            this.layoutControlItemReferenceFilter,
            this.layoutControlItemCloseAfterAdding});
            this.layoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
            this.layoutControlGroupGeneral.Size = new System.Drawing.Size(380, 198);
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
            // checkEditFetchNotificationSetting
            // 
            this.checkEditFetchNotificationSetting.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchNotificationSetting", true));
            this.checkEditFetchNotificationSetting.Name = "checkEditFetchNotificationSetting";
            this.checkEditFetchNotificationSetting.Properties.Caption = "Fetch notification setting";
            this.checkEditFetchNotificationSetting.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchNotificationSetting
            // 
            this.layoutControlItemFetchNotificationSetting.Control = this.checkEditFetchNotificationSetting;
            this.layoutControlItemFetchNotificationSetting.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemFetchNotificationSetting.Name = "layoutControlItemFetchNotificationSetting";
            this.layoutControlItemFetchNotificationSetting.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchNotificationSetting.TextVisible = false;
            // 
            // checkEditFetchDetails
            // 
            this.checkEditFetchDetails.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchDetails", true));
            this.checkEditFetchDetails.Name = "checkEditFetchDetails";
            this.checkEditFetchDetails.Properties.Caption = "Fetch details";
            this.checkEditFetchDetails.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchDetails
            // 
            this.layoutControlItemFetchDetails.Control = this.checkEditFetchDetails;
            this.layoutControlItemFetchDetails.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemFetchDetails.Name = "layoutControlItemFetchDetails";
            this.layoutControlItemFetchDetails.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchDetails.TextVisible = false;
            // 
            // checkEditFetchAddress
            // 
            this.checkEditFetchAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchAddress", true));
            this.checkEditFetchAddress.Name = "checkEditFetchAddress";
            this.checkEditFetchAddress.Properties.Caption = "Fetch address";
            this.checkEditFetchAddress.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchAddress
            // 
            this.layoutControlItemFetchAddress.Control = this.checkEditFetchAddress;
            this.layoutControlItemFetchAddress.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemFetchAddress.Name = "layoutControlItemFetchAddress";
            this.layoutControlItemFetchAddress.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchAddress.TextVisible = false;
            // 
            // checkEditFetchCountry
            // 
            this.checkEditFetchCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchCountry", true));
            this.checkEditFetchCountry.Name = "checkEditFetchCountry";
            this.checkEditFetchCountry.Properties.Caption = "Fetch country";
            this.checkEditFetchCountry.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchCountry
            // 
            this.layoutControlItemFetchCountry.Control = this.checkEditFetchCountry;
            this.layoutControlItemFetchCountry.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemFetchCountry.Name = "layoutControlItemFetchCountry";
            this.layoutControlItemFetchCountry.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchCountry.TextVisible = false;
            // 
            // checkEditFetchRegion
            // 
            this.checkEditFetchRegion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchRegion", true));
            this.checkEditFetchRegion.Name = "checkEditFetchRegion";
            this.checkEditFetchRegion.Properties.Caption = "Fetch region";
            this.checkEditFetchRegion.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchRegion
            // 
            this.layoutControlItemFetchRegion.Control = this.checkEditFetchRegion;
            this.layoutControlItemFetchRegion.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemFetchRegion.Name = "layoutControlItemFetchRegion";
            this.layoutControlItemFetchRegion.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchRegion.TextVisible = false;
            // 
            // checkEditFetchType
            // 
            this.checkEditFetchType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchType", true));
            this.checkEditFetchType.Name = "checkEditFetchType";
            this.checkEditFetchType.Properties.Caption = "Fetch type";
            this.checkEditFetchType.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchType
            // 
            this.layoutControlItemFetchType.Control = this.checkEditFetchType;
            this.layoutControlItemFetchType.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemFetchType.Name = "layoutControlItemFetchType";
            this.layoutControlItemFetchType.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchType.TextVisible = false;
            // 
            // checkEditFetchStatus
            // 
            this.checkEditFetchStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchStatus", true));
            this.checkEditFetchStatus.Name = "checkEditFetchStatus";
            this.checkEditFetchStatus.Properties.Caption = "Fetch status";
            this.checkEditFetchStatus.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchStatus
            // 
            this.layoutControlItemFetchStatus.Control = this.checkEditFetchStatus;
            this.layoutControlItemFetchStatus.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemFetchStatus.Name = "layoutControlItemFetchStatus";
            this.layoutControlItemFetchStatus.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchStatus.TextVisible = false;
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
            this.layoutControlItemFetchOwner.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemFetchOwner.Name = "layoutControlItemFetchOwner";
            this.layoutControlItemFetchOwner.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchOwner.TextVisible = false;
            // 
            // checkEditFetchPriceGroup
            // 
            this.checkEditFetchPriceGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchPriceGroup", true));
            this.checkEditFetchPriceGroup.Name = "checkEditFetchPriceGroup";
            this.checkEditFetchPriceGroup.Properties.Caption = "Fetch price group";
            this.checkEditFetchPriceGroup.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchPriceGroup
            // 
            this.layoutControlItemFetchPriceGroup.Control = this.checkEditFetchPriceGroup;
            this.layoutControlItemFetchPriceGroup.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemFetchPriceGroup.Name = "layoutControlItemFetchPriceGroup";
            this.layoutControlItemFetchPriceGroup.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchPriceGroup.TextVisible = false;
            // 
            // checkEditFetchCurrency
            // 
            this.checkEditFetchCurrency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchCurrency", true));
            this.checkEditFetchCurrency.Name = "checkEditFetchCurrency";
            this.checkEditFetchCurrency.Properties.Caption = "Fetch currency";
            this.checkEditFetchCurrency.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchCurrency
            // 
            this.layoutControlItemFetchCurrency.Control = this.checkEditFetchCurrency;
            this.layoutControlItemFetchCurrency.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemFetchCurrency.Name = "layoutControlItemFetchCurrency";
            this.layoutControlItemFetchCurrency.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchCurrency.TextVisible = false;
            // 
            // checkEditFetchLastCrm
            // 
            this.checkEditFetchLastCrm.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchLastCrm", true));
            this.checkEditFetchLastCrm.Name = "checkEditFetchLastCrm";
            this.checkEditFetchLastCrm.Properties.Caption = "Fetch last crm";
            this.checkEditFetchLastCrm.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchLastCrm
            // 
            this.layoutControlItemFetchLastCrm.Control = this.checkEditFetchLastCrm;
            this.layoutControlItemFetchLastCrm.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemFetchLastCrm.Name = "layoutControlItemFetchLastCrm";
            this.layoutControlItemFetchLastCrm.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchLastCrm.TextVisible = false;
            // 
            // layoutControlGroupFetch
            // 
            this.layoutControlGroupFetch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAttributes,
            this.layoutControlItemFetchNotificationSetting,
            this.layoutControlItemFetchDetails,
            this.layoutControlItemFetchAddress,
            this.layoutControlItemFetchCountry,
            this.layoutControlItemFetchRegion,
            this.layoutControlItemFetchType,
            this.layoutControlItemFetchStatus,
            this.layoutControlItemFetchOwner,
            this.layoutControlItemFetchPriceGroup,
            this.layoutControlItemFetchCurrency,
            this.layoutControlItemFetchLastCrm});
            this.layoutControlGroupFetch.Location = new System.Drawing.Point(380, 0);
            this.layoutControlGroupFetch.Name = "layoutControlGroupFetch";
            this.layoutControlGroupFetch.Size = new System.Drawing.Size(380, 354);
            this.layoutControlGroupFetch.Text = "Fetch";
            // 
            // RecipientFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "RecipientFilterEditView";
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
            ((System.ComponentModel.ISupportInitialize)(this.textEditCleanNipFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCleanNipFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReferenceFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCloseAfterAdding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCloseAfterAdding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchNotificationSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchNotificationSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPriceGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchLastCrm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchLastCrm)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit textEditCleanNipFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCleanNipFilter;
        private DevExpress.XtraEditors.TextEdit textEditReferenceFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceFilter;
        private DevExpress.XtraEditors.CheckEdit checkEditCloseAfterAdding;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCloseAfterAdding;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFetch;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAttributes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAttributes;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchNotificationSetting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchNotificationSetting;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchDetails;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAddress;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchCountry;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchRegion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchRegion;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchType;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchStatus;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchOwner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchOwner;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchPriceGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchPriceGroup;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchCurrency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchCurrency;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchLastCrm;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchLastCrm;
    }
}
