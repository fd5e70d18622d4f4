/*
 * Edits a SupplierFilterDto through three tabs of DevExpress editors, each bound to one DTO
 * property (IncludeRemoved, FetchAutomatically, FetchDetails, FetchAddress, RefreshOnViewChange,
 * CloseAfterAdding, PageSize) through a single binding source. The constructor builds the controls
 * and then hands that binding source to the base view as its default. Ticking automatic fetch
 * disables the group that holds the detail and address check boxes.
 */
using System;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Resources;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Supplier
{
    /// <summary>
    /// Represents the edit view for supplier filter settings.
    /// This view allows configuration of filtering options, fetch behavior, and async settings for supplier lookups.
    /// </summary>
    public class SupplierFilterEditView : BaseEditView<SupplierFilterDto>
    {
        /// <summary>
        /// Owns the binding source, which is created with this container, and is disposed with it
        /// in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSourceSupplierFilterDto;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlTabPages;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGeneral;
        private DevExpress.XtraLayout.LayoutControl layoutControlGeneral;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeRemoved;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeRemoved;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemGeneral;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFetch;
        private DevExpress.XtraLayout.LayoutControl layoutControlFetch;
        private DevExpress.XtraEditors.GroupControl groupControlFetchItems;
        private DevExpress.XtraLayout.LayoutControl layoutControlFetchItems;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAddress;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFetchItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAddress;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAutomatically;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFetch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAutomatically;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchItems;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAsync;
        private DevExpress.XtraLayout.LayoutControl layoutControlAsync;
        private DevExpress.XtraEditors.CheckEdit checkEditCloseAfterAdding;
        private DevExpress.XtraEditors.CheckEdit checkEditRefreshOnViewChange;
        /// <summary>
        /// Bound to the DTO's PageSize property; its input mask and empty-value prompt come from
        /// the resource file.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditAsyncPackageSize;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAsync;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemAsync;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAsyncPackageSize;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRefreshOnViewChange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCloseAfterAdding;

        public SupplierFilterEditView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the binding source does not exist until
            // that call creates it.
            defaultBindingSource = bindingSourceSupplierFilterDto;
        }

        protected override Task InitializeViewAsync()
        {
            // Sets a fixed caption from the Captions resources; no asynchronous work is done, so
            // an already completed task is returned.
            Text = Captions.Filter;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Enables the group only while automatic fetch is unchecked. For example, checking it
        /// disables both the details and the address check boxes.
        /// </summary>
        private void SetCheckedItems()
        {
            groupControlFetchItems.Enabled = !checkEditFetchAutomatically.Checked;
        }

        /// <summary>
        /// Wired to CheckedChanged in InitializeComponent, and this is the only caller of
        /// SetCheckedItems.
        /// </summary>
        private void checkEditFetchAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckedItems();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each resource key, such as "checkEdit1", differs from its field name, so renaming a
        /// field must keep its key. All settings are applied between the BeginInit/SuspendLayout
        /// and EndInit/ResumeLayout pairs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierFilterEditView));
            this.bindingSourceSupplierFilterDto = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabControlTabPages = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlGeneral = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditIncludeRemoved = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemIncludeRemoved = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemGeneral = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPageFetch = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlFetch = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlFetchItems = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlFetchItems = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditFetchAddress = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFetchDetails = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupFetchItems = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemFetchDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFetchAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchAutomatically = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupFetch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemFetchAutomatically = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFetchItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageAsync = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlAsync = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditCloseAfterAdding = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRefreshOnViewChange = new DevExpress.XtraEditors.CheckEdit();
            this.textEditAsyncPackageSize = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupAsync = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItemAsync = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemAsyncPackageSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRefreshOnViewChange = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCloseAfterAdding = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSupplierFilterDto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlTabPages)).BeginInit();
            this.xtraTabControlTabPages.SuspendLayout();
            this.xtraTabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneral)).BeginInit();
            this.layoutControlGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeRemoved.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeRemoved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemGeneral)).BeginInit();
            this.xtraTabPageFetch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFetch)).BeginInit();
            this.layoutControlFetch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFetchItems)).BeginInit();
            this.groupControlFetchItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFetchItems)).BeginInit();
            this.layoutControlFetchItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetchItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchItems)).BeginInit();
            this.xtraTabPageAsync.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAsync)).BeginInit();
            this.layoutControlAsync.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCloseAfterAdding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAsyncPackageSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAsync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemAsync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAsyncPackageSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCloseAfterAdding)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceSupplierFilterDto
            // 
            this.bindingSourceSupplierFilterDto.DataSource = typeof(SupplierFilterDto);
            // 
            // xtraTabControlTabPages
            // 
            resources.ApplyResources(this.xtraTabControlTabPages, "xtraTabControl1");
            this.xtraTabControlTabPages.Name = "xtraTabControl1";
            this.xtraTabControlTabPages.SelectedTabPage = this.xtraTabPageGeneral;
            this.xtraTabControlTabPages.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageGeneral,
            this.xtraTabPageFetch,
            this.xtraTabPageAsync});
            // 
            // xtraTabPageGeneral
            // 
            resources.ApplyResources(this.xtraTabPageGeneral, "xtraTabPage1");
            this.xtraTabPageGeneral.Controls.Add(this.layoutControlGeneral);
            this.xtraTabPageGeneral.Name = "xtraTabPage1";
            // 
            // layoutControlGeneral
            // 
            resources.ApplyResources(this.layoutControlGeneral, "layoutControl1");
            this.layoutControlGeneral.Controls.Add(this.checkEditIncludeRemoved);
            this.layoutControlGeneral.Name = "layoutControl1";
            this.layoutControlGeneral.Root = this.layoutControlGroupGeneral;
            // 
            // checkEditIncludeRemoved
            // 
            resources.ApplyResources(this.checkEditIncludeRemoved, "checkEdit1");
            this.checkEditIncludeRemoved.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceSupplierFilterDto, "IncludeRemoved", true));
            this.checkEditIncludeRemoved.Name = "checkEdit1";
            this.checkEditIncludeRemoved.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            this.checkEditIncludeRemoved.Properties.DisplayValueChecked = resources.GetString("checkEdit1.Properties.DisplayValueChecked");
            this.checkEditIncludeRemoved.Properties.DisplayValueGrayed = resources.GetString("checkEdit1.Properties.DisplayValueGrayed");
            this.checkEditIncludeRemoved.Properties.DisplayValueUnchecked = resources.GetString("checkEdit1.Properties.DisplayValueUnchecked");
            this.checkEditIncludeRemoved.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit1.Properties.GlyphVerticalAlignment")));
            this.checkEditIncludeRemoved.StyleController = this.layoutControlGeneral;
            // 
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupGeneral.GroupBordersVisible = false;
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemIncludeRemoved,
            this.emptySpaceItemGeneral});
            this.layoutControlGroupGeneral.Name = "layoutControlGroup1";
            this.layoutControlGroupGeneral.Size = new System.Drawing.Size(559, 527);
            this.layoutControlGroupGeneral.TextVisible = false;
            // 
            // layoutControlItemIncludeRemoved
            // 
            resources.ApplyResources(this.layoutControlItemIncludeRemoved, "layoutControlItem1");
            this.layoutControlItemIncludeRemoved.Control = this.checkEditIncludeRemoved;
            this.layoutControlItemIncludeRemoved.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemIncludeRemoved.Name = "layoutControlItem1";
            this.layoutControlItemIncludeRemoved.Size = new System.Drawing.Size(539, 28);
            this.layoutControlItemIncludeRemoved.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemIncludeRemoved.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemIncludeRemoved.TextVisible = false;
            // 
            // emptySpaceItemGeneral
            // 
            this.emptySpaceItemGeneral.AllowHotTrack = false;
            this.emptySpaceItemGeneral.Location = new System.Drawing.Point(0, 28);
            this.emptySpaceItemGeneral.Name = "emptySpaceItem1";
            this.emptySpaceItemGeneral.Size = new System.Drawing.Size(539, 479);
            this.emptySpaceItemGeneral.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPageFetch
            // 
            resources.ApplyResources(this.xtraTabPageFetch, "xtraTabPage2");
            this.xtraTabPageFetch.Controls.Add(this.layoutControlFetch);
            this.xtraTabPageFetch.Name = "xtraTabPage2";
            // 
            // layoutControlFetch
            // 
            resources.ApplyResources(this.layoutControlFetch, "layoutControl2");
            this.layoutControlFetch.Controls.Add(this.groupControlFetchItems);
            this.layoutControlFetch.Controls.Add(this.checkEditFetchAutomatically);
            this.layoutControlFetch.Name = "layoutControl2";
            this.layoutControlFetch.Root = this.layoutControlGroupFetch;
            // 
            // groupControlFetchItems
            // 
            resources.ApplyResources(this.groupControlFetchItems, "groupControlFetchItems");
            this.groupControlFetchItems.Controls.Add(this.layoutControlFetchItems);
            this.groupControlFetchItems.Name = "groupControlFetchItems";
            // 
            // layoutControlFetchItems
            // 
            resources.ApplyResources(this.layoutControlFetchItems, "layoutControl3");
            this.layoutControlFetchItems.Controls.Add(this.checkEditFetchAddress);
            this.layoutControlFetchItems.Controls.Add(this.checkEditFetchDetails);
            this.layoutControlFetchItems.Name = "layoutControl3";
            this.layoutControlFetchItems.Root = this.layoutControlGroupFetchItems;
            // 
            // checkEditFetchAddress
            // 
            resources.ApplyResources(this.checkEditFetchAddress, "checkEdit2");
            this.checkEditFetchAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceSupplierFilterDto, "FetchAddress", true));
            this.checkEditFetchAddress.Name = "checkEdit2";
            this.checkEditFetchAddress.Properties.Caption = resources.GetString("checkEdit2.Properties.Caption");
            this.checkEditFetchAddress.Properties.DisplayValueChecked = resources.GetString("checkEdit2.Properties.DisplayValueChecked");
            this.checkEditFetchAddress.Properties.DisplayValueGrayed = resources.GetString("checkEdit2.Properties.DisplayValueGrayed");
            this.checkEditFetchAddress.Properties.DisplayValueUnchecked = resources.GetString("checkEdit2.Properties.DisplayValueUnchecked");
            this.checkEditFetchAddress.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit2.Properties.GlyphVerticalAlignment")));
            this.checkEditFetchAddress.StyleController = this.layoutControlFetchItems;
            // 
            // checkEditFetchDetails
            // 
            resources.ApplyResources(this.checkEditFetchDetails, "checkEdit3");
            this.checkEditFetchDetails.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceSupplierFilterDto, "FetchDetails", true));
            this.checkEditFetchDetails.Name = "checkEdit3";
            this.checkEditFetchDetails.Properties.Caption = resources.GetString("checkEdit3.Properties.Caption");
            this.checkEditFetchDetails.Properties.DisplayValueChecked = resources.GetString("checkEdit3.Properties.DisplayValueChecked");
            this.checkEditFetchDetails.Properties.DisplayValueGrayed = resources.GetString("checkEdit3.Properties.DisplayValueGrayed");
            this.checkEditFetchDetails.Properties.DisplayValueUnchecked = resources.GetString("checkEdit3.Properties.DisplayValueUnchecked");
            this.checkEditFetchDetails.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit3.Properties.GlyphVerticalAlignment")));
            this.checkEditFetchDetails.StyleController = this.layoutControlFetchItems;
            // 
            // layoutControlGroupFetchItems
            // 
            this.layoutControlGroupFetchItems.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupFetchItems.GroupBordersVisible = false;
            this.layoutControlGroupFetchItems.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchDetails,
            this.layoutControlItemFetchAddress});
            this.layoutControlGroupFetchItems.Name = "layoutControlGroup3";
            this.layoutControlGroupFetchItems.Size = new System.Drawing.Size(531, 448);
            this.layoutControlGroupFetchItems.TextVisible = false;
            // 
            // layoutControlItemFetchDetails
            // 
            resources.ApplyResources(this.layoutControlItemFetchDetails, "layoutControlItem3");
            this.layoutControlItemFetchDetails.Control = this.checkEditFetchDetails;
            this.layoutControlItemFetchDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFetchDetails.Name = "layoutControlItem3";
            this.layoutControlItemFetchDetails.Size = new System.Drawing.Size(511, 28);
            this.layoutControlItemFetchDetails.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemFetchDetails.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFetchDetails.TextVisible = false;
            // 
            // layoutControlItemFetchAddress
            // 
            resources.ApplyResources(this.layoutControlItemFetchAddress, "layoutControlItem2");
            this.layoutControlItemFetchAddress.Control = this.checkEditFetchAddress;
            this.layoutControlItemFetchAddress.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItemFetchAddress.Name = "layoutControlItem2";
            this.layoutControlItemFetchAddress.Size = new System.Drawing.Size(511, 400);
            this.layoutControlItemFetchAddress.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemFetchAddress.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFetchAddress.TextVisible = false;
            // 
            // checkEditFetchAutomatically
            // 
            resources.ApplyResources(this.checkEditFetchAutomatically, "checkEditFetchAutomatically");
            this.checkEditFetchAutomatically.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceSupplierFilterDto, "FetchAutomatically", true));
            this.checkEditFetchAutomatically.Name = "checkEditFetchAutomatically";
            this.checkEditFetchAutomatically.Properties.Caption = resources.GetString("checkEditFetchAutomatically.Properties.Caption");
            this.checkEditFetchAutomatically.Properties.DisplayValueChecked = resources.GetString("checkEditFetchAutomatically.Properties.DisplayValueChecked");
            this.checkEditFetchAutomatically.Properties.DisplayValueGrayed = resources.GetString("checkEditFetchAutomatically.Properties.DisplayValueGrayed");
            this.checkEditFetchAutomatically.Properties.DisplayValueUnchecked = resources.GetString("checkEditFetchAutomatically.Properties.DisplayValueUnchecked");
            this.checkEditFetchAutomatically.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditFetchAutomatically.Properties.GlyphVerticalAlignment")));
            this.checkEditFetchAutomatically.StyleController = this.layoutControlFetch;
            this.checkEditFetchAutomatically.CheckedChanged += new System.EventHandler(this.checkEditFetchAutomatically_CheckedChanged);
            // 
            // layoutControlGroupFetch
            // 
            this.layoutControlGroupFetch.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupFetch.GroupBordersVisible = false;
            this.layoutControlGroupFetch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAutomatically,
            this.layoutControlItemFetchItems});
            this.layoutControlGroupFetch.Name = "layoutControlGroup2";
            this.layoutControlGroupFetch.Size = new System.Drawing.Size(559, 527);
            this.layoutControlGroupFetch.TextVisible = false;
            // 
            // layoutControlItemFetchAutomatically
            // 
            resources.ApplyResources(this.layoutControlItemFetchAutomatically, "layoutControlItem4");
            this.layoutControlItemFetchAutomatically.Control = this.checkEditFetchAutomatically;
            this.layoutControlItemFetchAutomatically.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFetchAutomatically.Name = "layoutControlItem4";
            this.layoutControlItemFetchAutomatically.Size = new System.Drawing.Size(539, 28);
            this.layoutControlItemFetchAutomatically.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemFetchAutomatically.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFetchAutomatically.TextVisible = false;
            // 
            // layoutControlItemFetchItems
            // 
            resources.ApplyResources(this.layoutControlItemFetchItems, "layoutControlItem5");
            this.layoutControlItemFetchItems.Control = this.groupControlFetchItems;
            this.layoutControlItemFetchItems.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItemFetchItems.Name = "layoutControlItem5";
            this.layoutControlItemFetchItems.Size = new System.Drawing.Size(539, 479);
            this.layoutControlItemFetchItems.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFetchItems.TextVisible = false;
            // 
            // xtraTabPageAsync
            // 
            resources.ApplyResources(this.xtraTabPageAsync, "xtraTabPage3");
            this.xtraTabPageAsync.Controls.Add(this.layoutControlAsync);
            this.xtraTabPageAsync.Name = "xtraTabPage3";
            // 
            // layoutControlAsync
            // 
            resources.ApplyResources(this.layoutControlAsync, "layoutControl4");
            this.layoutControlAsync.Controls.Add(this.checkEditCloseAfterAdding);
            this.layoutControlAsync.Controls.Add(this.checkEditRefreshOnViewChange);
            this.layoutControlAsync.Controls.Add(this.textEditAsyncPackageSize);
            this.layoutControlAsync.Name = "layoutControl4";
            this.layoutControlAsync.Root = this.layoutControlGroupAsync;
            // 
            // checkEditCloseAfterAdding
            // 
            resources.ApplyResources(this.checkEditCloseAfterAdding, "checkEdit9");
            this.checkEditCloseAfterAdding.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceSupplierFilterDto, "CloseAfterAdding", true));
            this.checkEditCloseAfterAdding.Name = "checkEdit9";
            this.checkEditCloseAfterAdding.Properties.Caption = resources.GetString("checkEdit9.Properties.Caption");
            this.checkEditCloseAfterAdding.Properties.DisplayValueChecked = resources.GetString("checkEdit9.Properties.DisplayValueChecked");
            this.checkEditCloseAfterAdding.Properties.DisplayValueGrayed = resources.GetString("checkEdit9.Properties.DisplayValueGrayed");
            this.checkEditCloseAfterAdding.Properties.DisplayValueUnchecked = resources.GetString("checkEdit9.Properties.DisplayValueUnchecked");
            this.checkEditCloseAfterAdding.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit9.Properties.GlyphVerticalAlignment")));
            this.checkEditCloseAfterAdding.StyleController = this.layoutControlAsync;
            // 
            // checkEditRefreshOnViewChange
            // 
            resources.ApplyResources(this.checkEditRefreshOnViewChange, "checkEdit10");
            this.checkEditRefreshOnViewChange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceSupplierFilterDto, "RefreshOnViewChange", true));
            this.checkEditRefreshOnViewChange.Name = "checkEdit10";
            this.checkEditRefreshOnViewChange.Properties.Caption = resources.GetString("checkEdit10.Properties.Caption");
            this.checkEditRefreshOnViewChange.Properties.DisplayValueChecked = resources.GetString("checkEdit10.Properties.DisplayValueChecked");
            this.checkEditRefreshOnViewChange.Properties.DisplayValueGrayed = resources.GetString("checkEdit10.Properties.DisplayValueGrayed");
            this.checkEditRefreshOnViewChange.Properties.DisplayValueUnchecked = resources.GetString("checkEdit10.Properties.DisplayValueUnchecked");
            this.checkEditRefreshOnViewChange.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit10.Properties.GlyphVerticalAlignment")));
            this.checkEditRefreshOnViewChange.StyleController = this.layoutControlAsync;
            // 
            // textEditAsyncPackageSize
            // 
            resources.ApplyResources(this.textEditAsyncPackageSize, "textEditAsyncPackageSize");
            this.textEditAsyncPackageSize.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceSupplierFilterDto, "PageSize", true));
            this.textEditAsyncPackageSize.Name = "textEditAsyncPackageSize";
            this.textEditAsyncPackageSize.Properties.Mask.EditMask = resources.GetString("textEditAsyncPackageSize.Properties.Mask.EditMask");
            this.textEditAsyncPackageSize.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditAsyncPackageSize.Properties.Mask.MaskType")));
            this.textEditAsyncPackageSize.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditAsyncPackageSize.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditAsyncPackageSize.Properties.NullValuePrompt = resources.GetString("textEditAsyncPackageSize.Properties.NullValuePrompt");
            this.textEditAsyncPackageSize.StyleController = this.layoutControlAsync;
            // 
            // layoutControlGroupAsync
            // 
            this.layoutControlGroupAsync.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupAsync.GroupBordersVisible = false;
            this.layoutControlGroupAsync.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItemAsync,
            this.layoutControlItemAsyncPackageSize,
            this.layoutControlItemRefreshOnViewChange,
            this.layoutControlItemCloseAfterAdding});
            this.layoutControlGroupAsync.Name = "layoutControlGroup4";
            this.layoutControlGroupAsync.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroupAsync.Size = new System.Drawing.Size(559, 527);
            this.layoutControlGroupAsync.TextVisible = false;
            // 
            // emptySpaceItemAsync
            // 
            this.emptySpaceItemAsync.AllowHotTrack = false;
            this.emptySpaceItemAsync.Location = new System.Drawing.Point(0, 86);
            this.emptySpaceItemAsync.Name = "emptySpaceItem3";
            this.emptySpaceItemAsync.Size = new System.Drawing.Size(539, 421);
            this.emptySpaceItemAsync.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemAsyncPackageSize
            // 
            resources.ApplyResources(this.layoutControlItemAsyncPackageSize, "layoutControlItemAsyncPackageSize");
            this.layoutControlItemAsyncPackageSize.Control = this.textEditAsyncPackageSize;
            this.layoutControlItemAsyncPackageSize.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAsyncPackageSize.Name = "layoutControlItemAsyncPackageSize";
            this.layoutControlItemAsyncPackageSize.Size = new System.Drawing.Size(539, 30);
            this.layoutControlItemAsyncPackageSize.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemAsyncPackageSize.TextSize = new System.Drawing.Size(86, 16);
            // 
            // layoutControlItemRefreshOnViewChange
            // 
            resources.ApplyResources(this.layoutControlItemRefreshOnViewChange, "layoutControlItem10");
            this.layoutControlItemRefreshOnViewChange.Control = this.checkEditRefreshOnViewChange;
            this.layoutControlItemRefreshOnViewChange.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItemRefreshOnViewChange.Name = "layoutControlItem3";
            this.layoutControlItemRefreshOnViewChange.Size = new System.Drawing.Size(539, 28);
            this.layoutControlItemRefreshOnViewChange.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemRefreshOnViewChange.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRefreshOnViewChange.TextVisible = false;
            // 
            // layoutControlItemCloseAfterAdding
            // 
            resources.ApplyResources(this.layoutControlItemCloseAfterAdding, "layoutControlItem11");
            this.layoutControlItemCloseAfterAdding.Control = this.checkEditCloseAfterAdding;
            this.layoutControlItemCloseAfterAdding.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItemCloseAfterAdding.Name = "layoutControlItem5";
            this.layoutControlItemCloseAfterAdding.Size = new System.Drawing.Size(539, 28);
            this.layoutControlItemCloseAfterAdding.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemCloseAfterAdding.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCloseAfterAdding.TextVisible = false;
            // 
            // SupplierFilterEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControlTabPages);
            this.Name = "SupplierFilterEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSupplierFilterDto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlTabPages)).EndInit();
            this.xtraTabControlTabPages.ResumeLayout(false);
            this.xtraTabPageGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneral)).EndInit();
            this.layoutControlGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeRemoved.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeRemoved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemGeneral)).EndInit();
            this.xtraTabPageFetch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFetch)).EndInit();
            this.layoutControlFetch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFetchItems)).EndInit();
            this.groupControlFetchItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFetchItems)).EndInit();
            this.layoutControlFetchItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetchItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchItems)).EndInit();
            this.xtraTabPageAsync.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAsync)).EndInit();
            this.layoutControlAsync.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCloseAfterAdding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAsyncPackageSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAsync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemAsync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAsyncPackageSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCloseAfterAdding)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
