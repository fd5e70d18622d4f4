namespace ZalmeMex.Views.Materials
{
    partial class VisibleMaterialsEditView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisibleMaterialsEditView));
            this.bindingSourceVisibleMaterials = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlVisibleMaterials = new DevExpress.XtraGrid.GridControl();
            this.gridViewVisibleMaterials = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonVisMatDeselect = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonVisMatSelect = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditRoleInherit = new DevExpress.XtraEditors.CheckEdit();
            this.bindingSourceUser = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageVisibleGroups = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonVisGroupDeselect = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonVisGroupSelect = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlVisibleGroups = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceVisibleGroups = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewVisibleGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageVisibleMaterials = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageForbiddenGroups = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonForGroupDeselect = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonForGroupSelect = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlForbiddenGroups = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceForbiddenGroups = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewForbiddenGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageForbiddenMaterials = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonForMatDeselect = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonForMatSelect = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlForbiddenMaterials = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceForbiddenMaterials = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewForbiddenMaterials = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageResult = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlEffectiveVisibleMaterials = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceEffectiveVisibleMaterials = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewEffectiveVisibleMaterials = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonCheckEffective = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditAllMaterials = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRoleInherit = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceVisibleMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVisibleMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVisibleMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRoleInherit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageVisibleGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVisibleGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceVisibleGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVisibleGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.xtraTabPageVisibleMaterials.SuspendLayout();
            this.xtraTabPageForbiddenGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlForbiddenGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceForbiddenGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewForbiddenGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.xtraTabPageForbiddenMaterials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlForbiddenMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceForbiddenMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewForbiddenMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.xtraTabPageResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEffectiveVisibleMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEffectiveVisibleMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEffectiveVisibleMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllMaterials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRoleInherit)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceVisibleMaterials
            // 
            this.bindingSourceVisibleMaterials.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto);
            // 
            // gridControlVisibleMaterials
            // 
            resources.ApplyResources(this.gridControlVisibleMaterials, "gridControlVisibleMaterials");
            this.gridControlVisibleMaterials.DataSource = this.bindingSourceVisibleMaterials;
            this.gridControlVisibleMaterials.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlVisibleMaterials.EmbeddedNavigator.AccessibleDescription");
            this.gridControlVisibleMaterials.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlVisibleMaterials.EmbeddedNavigator.AccessibleName");
            this.gridControlVisibleMaterials.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlVisibleMaterials.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlVisibleMaterials.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlVisibleMaterials.EmbeddedNavigator.Anchor")));
            this.gridControlVisibleMaterials.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlVisibleMaterials.EmbeddedNavigator.BackgroundImage")));
            this.gridControlVisibleMaterials.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlVisibleMaterials.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlVisibleMaterials.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlVisibleMaterials.EmbeddedNavigator.ImeMode")));
            this.gridControlVisibleMaterials.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlVisibleMaterials.EmbeddedNavigator.Margin")));
            this.gridControlVisibleMaterials.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlVisibleMaterials.EmbeddedNavigator.MaximumSize")));
            this.gridControlVisibleMaterials.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlVisibleMaterials.EmbeddedNavigator.TextLocation")));
            this.gridControlVisibleMaterials.EmbeddedNavigator.ToolTip = resources.GetString("gridControlVisibleMaterials.EmbeddedNavigator.ToolTip");
            this.gridControlVisibleMaterials.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlVisibleMaterials.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlVisibleMaterials.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlVisibleMaterials.EmbeddedNavigator.ToolTipTitle");
            this.gridControlVisibleMaterials.MainView = this.gridViewVisibleMaterials;
            this.gridControlVisibleMaterials.Name = "gridControlVisibleMaterials";
            this.gridControlVisibleMaterials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVisibleMaterials});
            // 
            // gridViewVisibleMaterials
            // 
            resources.ApplyResources(this.gridViewVisibleMaterials, "gridViewVisibleMaterials");
            this.gridViewVisibleMaterials.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colReference,
            this.colExternalReference,
            this.colName});
            this.gridViewVisibleMaterials.DetailHeight = 284;
            this.gridViewVisibleMaterials.GridControl = this.gridControlVisibleMaterials;
            this.gridViewVisibleMaterials.Name = "gridViewVisibleMaterials";
            this.gridViewVisibleMaterials.OptionsView.ShowAutoFilterRow = true;
            this.gridViewVisibleMaterials.OptionsView.ShowGroupPanel = false;
            // 
            // colSelected
            // 
            resources.ApplyResources(this.colSelected, "colSelected");
            this.colSelected.FieldName = "Selected";
            this.colSelected.MinWidth = 17;
            this.colSelected.Name = "colSelected";
            // 
            // colReference
            // 
            resources.ApplyResources(this.colReference, "colReference");
            this.colReference.FieldName = "Reference";
            this.colReference.MinWidth = 17;
            this.colReference.Name = "colReference";
            // 
            // colExternalReference
            // 
            resources.ApplyResources(this.colExternalReference, "colExternalReference");
            this.colExternalReference.FieldName = "ExternalReference";
            this.colExternalReference.MinWidth = 17;
            this.colExternalReference.Name = "colExternalReference";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 17;
            this.colName.Name = "colName";
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.gridControlVisibleMaterials);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButtonVisMatDeselect);
            this.panelControl1.Controls.Add(this.simpleButtonVisMatSelect);
            this.panelControl1.Name = "panelControl1";
            // 
            // simpleButtonVisMatDeselect
            // 
            resources.ApplyResources(this.simpleButtonVisMatDeselect, "simpleButtonVisMatDeselect");
            this.simpleButtonVisMatDeselect.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButtonVisMatDeselect.Name = "simpleButtonVisMatDeselect";
            this.simpleButtonVisMatDeselect.Click += new System.EventHandler(this.simpleButtonVisMatDeselect_Click);
            // 
            // simpleButtonVisMatSelect
            // 
            resources.ApplyResources(this.simpleButtonVisMatSelect, "simpleButtonVisMatSelect");
            this.simpleButtonVisMatSelect.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Ok16;
            this.simpleButtonVisMatSelect.Name = "simpleButtonVisMatSelect";
            this.simpleButtonVisMatSelect.Click += new System.EventHandler(this.simpleButtonVisMatSelect_Click);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(888, 633);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.gridControlVisibleMaterials;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(868, 588);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.panelControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(868, 25);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Controls.Add(this.checkEditRoleInherit);
            this.layoutControl2.Controls.Add(this.xtraTabControlMain);
            this.layoutControl2.Controls.Add(this.checkEditAllMaterials);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // checkEditRoleInherit
            // 
            resources.ApplyResources(this.checkEditRoleInherit, "checkEditRoleInherit");
            this.checkEditRoleInherit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceUser, "InheritVisibleMaterialsFromRole", true));
            this.checkEditRoleInherit.Name = "checkEditRoleInherit";
            this.checkEditRoleInherit.Properties.Caption = resources.GetString("checkEditRoleInherit.Properties.Caption");
            this.checkEditRoleInherit.Properties.DisplayValueChecked = resources.GetString("checkEditRoleInherit.Properties.DisplayValueChecked");
            this.checkEditRoleInherit.Properties.DisplayValueGrayed = resources.GetString("checkEditRoleInherit.Properties.DisplayValueGrayed");
            this.checkEditRoleInherit.Properties.DisplayValueUnchecked = resources.GetString("checkEditRoleInherit.Properties.DisplayValueUnchecked");
            this.checkEditRoleInherit.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditRoleInherit.Properties.GlyphVerticalAlignment")));
            this.checkEditRoleInherit.StyleController = this.layoutControl2;
            this.checkEditRoleInherit.CheckStateChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // bindingSourceUser
            // 
            this.bindingSourceUser.DataSource = typeof(ZalmeMex.ServiceInterfaces.UserService.UserDto);
            // 
            // xtraTabControlMain
            // 
            resources.ApplyResources(this.xtraTabControlMain, "xtraTabControlMain");
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageVisibleGroups;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageVisibleGroups,
            this.xtraTabPageVisibleMaterials,
            this.xtraTabPageForbiddenGroups,
            this.xtraTabPageForbiddenMaterials,
            this.xtraTabPageResult});
            // 
            // xtraTabPageVisibleGroups
            // 
            resources.ApplyResources(this.xtraTabPageVisibleGroups, "xtraTabPageVisibleGroups");
            this.xtraTabPageVisibleGroups.Controls.Add(this.layoutControl3);
            this.xtraTabPageVisibleGroups.Name = "xtraTabPageVisibleGroups";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Controls.Add(this.panelControl2);
            this.layoutControl3.Controls.Add(this.gridControlVisibleGroups);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.simpleButtonVisGroupDeselect);
            this.panelControl2.Controls.Add(this.simpleButtonVisGroupSelect);
            this.panelControl2.Name = "panelControl2";
            // 
            // simpleButtonVisGroupDeselect
            // 
            resources.ApplyResources(this.simpleButtonVisGroupDeselect, "simpleButtonVisGroupDeselect");
            this.simpleButtonVisGroupDeselect.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButtonVisGroupDeselect.Name = "simpleButtonVisGroupDeselect";
            this.simpleButtonVisGroupDeselect.Click += new System.EventHandler(this.simpleButtonVisGroupDeselect_Click);
            // 
            // simpleButtonVisGroupSelect
            // 
            resources.ApplyResources(this.simpleButtonVisGroupSelect, "simpleButtonVisGroupSelect");
            this.simpleButtonVisGroupSelect.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Ok16;
            this.simpleButtonVisGroupSelect.Name = "simpleButtonVisGroupSelect";
            this.simpleButtonVisGroupSelect.Click += new System.EventHandler(this.simpleButtonVisGroupSelect_Click);
            // 
            // gridControlVisibleGroups
            // 
            resources.ApplyResources(this.gridControlVisibleGroups, "gridControlVisibleGroups");
            this.gridControlVisibleGroups.DataSource = this.bindingSourceVisibleGroups;
            this.gridControlVisibleGroups.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlVisibleGroups.EmbeddedNavigator.AccessibleDescription");
            this.gridControlVisibleGroups.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlVisibleGroups.EmbeddedNavigator.AccessibleName");
            this.gridControlVisibleGroups.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlVisibleGroups.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlVisibleGroups.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlVisibleGroups.EmbeddedNavigator.Anchor")));
            this.gridControlVisibleGroups.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlVisibleGroups.EmbeddedNavigator.BackgroundImage")));
            this.gridControlVisibleGroups.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlVisibleGroups.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlVisibleGroups.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlVisibleGroups.EmbeddedNavigator.ImeMode")));
            this.gridControlVisibleGroups.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlVisibleGroups.EmbeddedNavigator.Margin")));
            this.gridControlVisibleGroups.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlVisibleGroups.EmbeddedNavigator.MaximumSize")));
            this.gridControlVisibleGroups.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlVisibleGroups.EmbeddedNavigator.TextLocation")));
            this.gridControlVisibleGroups.EmbeddedNavigator.ToolTip = resources.GetString("gridControlVisibleGroups.EmbeddedNavigator.ToolTip");
            this.gridControlVisibleGroups.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlVisibleGroups.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlVisibleGroups.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlVisibleGroups.EmbeddedNavigator.ToolTipTitle");
            this.gridControlVisibleGroups.MainView = this.gridViewVisibleGroups;
            this.gridControlVisibleGroups.Name = "gridControlVisibleGroups";
            this.gridControlVisibleGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVisibleGroups});
            // 
            // bindingSourceVisibleGroups
            // 
            this.bindingSourceVisibleGroups.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto);
            // 
            // gridViewVisibleGroups
            // 
            resources.ApplyResources(this.gridViewVisibleGroups, "gridViewVisibleGroups");
            this.gridViewVisibleGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridViewVisibleGroups.DetailHeight = 284;
            this.gridViewVisibleGroups.GridControl = this.gridControlVisibleGroups;
            this.gridViewVisibleGroups.Name = "gridViewVisibleGroups";
            this.gridViewVisibleGroups.OptionsView.ShowAutoFilterRow = true;
            this.gridViewVisibleGroups.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Selected";
            this.gridColumn1.MinWidth = 17;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "Reference";
            this.gridColumn2.MinWidth = 17;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "Name";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup3.Name = "layoutControlGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(888, 633);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.gridControlVisibleGroups;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem5.Name = "layoutControlItem1";
            this.layoutControlItem5.Size = new System.Drawing.Size(868, 582);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.panelControl2;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem2";
            this.layoutControlItem6.Size = new System.Drawing.Size(868, 31);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // xtraTabPageVisibleMaterials
            // 
            resources.ApplyResources(this.xtraTabPageVisibleMaterials, "xtraTabPageVisibleMaterials");
            this.xtraTabPageVisibleMaterials.Controls.Add(this.layoutControl1);
            this.xtraTabPageVisibleMaterials.Name = "xtraTabPageVisibleMaterials";
            // 
            // xtraTabPageForbiddenGroups
            // 
            resources.ApplyResources(this.xtraTabPageForbiddenGroups, "xtraTabPageForbiddenGroups");
            this.xtraTabPageForbiddenGroups.Controls.Add(this.layoutControl5);
            this.xtraTabPageForbiddenGroups.Name = "xtraTabPageForbiddenGroups";
            // 
            // layoutControl5
            // 
            resources.ApplyResources(this.layoutControl5, "layoutControl5");
            this.layoutControl5.Controls.Add(this.panelControl4);
            this.layoutControl5.Controls.Add(this.gridControlForbiddenGroups);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            // 
            // panelControl4
            // 
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.simpleButtonForGroupDeselect);
            this.panelControl4.Controls.Add(this.simpleButtonForGroupSelect);
            this.panelControl4.Name = "panelControl4";
            // 
            // simpleButtonForGroupDeselect
            // 
            resources.ApplyResources(this.simpleButtonForGroupDeselect, "simpleButtonForGroupDeselect");
            this.simpleButtonForGroupDeselect.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButtonForGroupDeselect.Name = "simpleButtonForGroupDeselect";
            this.simpleButtonForGroupDeselect.Click += new System.EventHandler(this.simpleButtonForGroupDeselect_Click);
            // 
            // simpleButtonForGroupSelect
            // 
            resources.ApplyResources(this.simpleButtonForGroupSelect, "simpleButtonForGroupSelect");
            this.simpleButtonForGroupSelect.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Ok16;
            this.simpleButtonForGroupSelect.Name = "simpleButtonForGroupSelect";
            this.simpleButtonForGroupSelect.Click += new System.EventHandler(this.simpleButtonForGroupSelect_Click);
            // 
            // gridControlForbiddenGroups
            // 
            resources.ApplyResources(this.gridControlForbiddenGroups, "gridControlForbiddenGroups");
            this.gridControlForbiddenGroups.DataSource = this.bindingSourceForbiddenGroups;
            this.gridControlForbiddenGroups.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlForbiddenGroups.EmbeddedNavigator.AccessibleDescription");
            this.gridControlForbiddenGroups.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlForbiddenGroups.EmbeddedNavigator.AccessibleName");
            this.gridControlForbiddenGroups.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlForbiddenGroups.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlForbiddenGroups.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlForbiddenGroups.EmbeddedNavigator.Anchor")));
            this.gridControlForbiddenGroups.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlForbiddenGroups.EmbeddedNavigator.BackgroundImage")));
            this.gridControlForbiddenGroups.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlForbiddenGroups.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlForbiddenGroups.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlForbiddenGroups.EmbeddedNavigator.ImeMode")));
            this.gridControlForbiddenGroups.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlForbiddenGroups.EmbeddedNavigator.Margin")));
            this.gridControlForbiddenGroups.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlForbiddenGroups.EmbeddedNavigator.MaximumSize")));
            this.gridControlForbiddenGroups.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlForbiddenGroups.EmbeddedNavigator.TextLocation")));
            this.gridControlForbiddenGroups.EmbeddedNavigator.ToolTip = resources.GetString("gridControlForbiddenGroups.EmbeddedNavigator.ToolTip");
            this.gridControlForbiddenGroups.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlForbiddenGroups.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlForbiddenGroups.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlForbiddenGroups.EmbeddedNavigator.ToolTipTitle");
            this.gridControlForbiddenGroups.MainView = this.gridViewForbiddenGroups;
            this.gridControlForbiddenGroups.Name = "gridControlForbiddenGroups";
            this.gridControlForbiddenGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewForbiddenGroups});
            // 
            // bindingSourceForbiddenGroups
            // 
            this.bindingSourceForbiddenGroups.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto);
            // 
            // gridViewForbiddenGroups
            // 
            resources.ApplyResources(this.gridViewForbiddenGroups, "gridViewForbiddenGroups");
            this.gridViewForbiddenGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gridViewForbiddenGroups.DetailHeight = 284;
            this.gridViewForbiddenGroups.GridControl = this.gridControlForbiddenGroups;
            this.gridViewForbiddenGroups.Name = "gridViewForbiddenGroups";
            this.gridViewForbiddenGroups.OptionsView.ShowAutoFilterRow = true;
            this.gridViewForbiddenGroups.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "Selected";
            this.gridColumn8.MinWidth = 17;
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "Reference";
            this.gridColumn9.MinWidth = 17;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "Name";
            this.gridColumn10.MinWidth = 17;
            this.gridColumn10.Name = "gridColumn10";
            // 
            // layoutControlGroup5
            // 
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup5.Name = "layoutControlGroup1";
            this.layoutControlGroup5.Size = new System.Drawing.Size(888, 633);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.gridControlForbiddenGroups;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem9.Name = "layoutControlItem1";
            this.layoutControlItem9.Size = new System.Drawing.Size(868, 588);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.panelControl4;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem2";
            this.layoutControlItem10.Size = new System.Drawing.Size(868, 25);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // xtraTabPageForbiddenMaterials
            // 
            resources.ApplyResources(this.xtraTabPageForbiddenMaterials, "xtraTabPageForbiddenMaterials");
            this.xtraTabPageForbiddenMaterials.Controls.Add(this.layoutControl4);
            this.xtraTabPageForbiddenMaterials.Name = "xtraTabPageForbiddenMaterials";
            // 
            // layoutControl4
            // 
            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            this.layoutControl4.Controls.Add(this.panelControl3);
            this.layoutControl4.Controls.Add(this.gridControlForbiddenMaterials);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.simpleButtonForMatDeselect);
            this.panelControl3.Controls.Add(this.simpleButtonForMatSelect);
            this.panelControl3.Name = "panelControl3";
            // 
            // simpleButtonForMatDeselect
            // 
            resources.ApplyResources(this.simpleButtonForMatDeselect, "simpleButtonForMatDeselect");
            this.simpleButtonForMatDeselect.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButtonForMatDeselect.Name = "simpleButtonForMatDeselect";
            this.simpleButtonForMatDeselect.Click += new System.EventHandler(this.simpleButtonForMatDeselect_Click);
            // 
            // simpleButtonForMatSelect
            // 
            resources.ApplyResources(this.simpleButtonForMatSelect, "simpleButtonForMatSelect");
            this.simpleButtonForMatSelect.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Ok16;
            this.simpleButtonForMatSelect.Name = "simpleButtonForMatSelect";
            this.simpleButtonForMatSelect.Click += new System.EventHandler(this.simpleButtonForMatSelect_Click);
            // 
            // gridControlForbiddenMaterials
            // 
            resources.ApplyResources(this.gridControlForbiddenMaterials, "gridControlForbiddenMaterials");
            this.gridControlForbiddenMaterials.DataSource = this.bindingSourceForbiddenMaterials;
            this.gridControlForbiddenMaterials.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlForbiddenMaterials.EmbeddedNavigator.AccessibleDescription");
            this.gridControlForbiddenMaterials.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlForbiddenMaterials.EmbeddedNavigator.AccessibleName");
            this.gridControlForbiddenMaterials.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlForbiddenMaterials.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlForbiddenMaterials.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlForbiddenMaterials.EmbeddedNavigator.Anchor")));
            this.gridControlForbiddenMaterials.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlForbiddenMaterials.EmbeddedNavigator.BackgroundImage")));
            this.gridControlForbiddenMaterials.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlForbiddenMaterials.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlForbiddenMaterials.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlForbiddenMaterials.EmbeddedNavigator.ImeMode")));
            this.gridControlForbiddenMaterials.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlForbiddenMaterials.EmbeddedNavigator.Margin")));
            this.gridControlForbiddenMaterials.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlForbiddenMaterials.EmbeddedNavigator.MaximumSize")));
            this.gridControlForbiddenMaterials.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlForbiddenMaterials.EmbeddedNavigator.TextLocation")));
            this.gridControlForbiddenMaterials.EmbeddedNavigator.ToolTip = resources.GetString("gridControlForbiddenMaterials.EmbeddedNavigator.ToolTip");
            this.gridControlForbiddenMaterials.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlForbiddenMaterials.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlForbiddenMaterials.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlForbiddenMaterials.EmbeddedNavigator.ToolTipTitle");
            this.gridControlForbiddenMaterials.MainView = this.gridViewForbiddenMaterials;
            this.gridControlForbiddenMaterials.Name = "gridControlForbiddenMaterials";
            this.gridControlForbiddenMaterials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewForbiddenMaterials});
            // 
            // bindingSourceForbiddenMaterials
            // 
            this.bindingSourceForbiddenMaterials.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto);
            // 
            // gridViewForbiddenMaterials
            // 
            resources.ApplyResources(this.gridViewForbiddenMaterials, "gridViewForbiddenMaterials");
            this.gridViewForbiddenMaterials.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.gridViewForbiddenMaterials.DetailHeight = 284;
            this.gridViewForbiddenMaterials.GridControl = this.gridControlForbiddenMaterials;
            this.gridViewForbiddenMaterials.Name = "gridViewForbiddenMaterials";
            this.gridViewForbiddenMaterials.OptionsView.ShowAutoFilterRow = true;
            this.gridViewForbiddenMaterials.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "Selected";
            this.gridColumn4.MinWidth = 17;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "Reference";
            this.gridColumn5.MinWidth = 17;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "ExternalReference";
            this.gridColumn6.MinWidth = 17;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "Name";
            this.gridColumn7.MinWidth = 17;
            this.gridColumn7.Name = "gridColumn7";
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup4.Name = "layoutControlGroup1";
            this.layoutControlGroup4.Size = new System.Drawing.Size(888, 633);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.gridControlForbiddenMaterials;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem7.Name = "layoutControlItem1";
            this.layoutControlItem7.Size = new System.Drawing.Size(868, 588);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.panelControl3;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem2";
            this.layoutControlItem8.Size = new System.Drawing.Size(868, 25);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // xtraTabPageResult
            // 
            resources.ApplyResources(this.xtraTabPageResult, "xtraTabPageResult");
            this.xtraTabPageResult.Controls.Add(this.layoutControl6);
            this.xtraTabPageResult.Name = "xtraTabPageResult";
            // 
            // layoutControl6
            // 
            resources.ApplyResources(this.layoutControl6, "layoutControl6");
            this.layoutControl6.Controls.Add(this.gridControlEffectiveVisibleMaterials);
            this.layoutControl6.Controls.Add(this.simpleButtonCheckEffective);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            // 
            // gridControlEffectiveVisibleMaterials
            // 
            resources.ApplyResources(this.gridControlEffectiveVisibleMaterials, "gridControlEffectiveVisibleMaterials");
            this.gridControlEffectiveVisibleMaterials.DataSource = this.bindingSourceEffectiveVisibleMaterials;
            this.gridControlEffectiveVisibleMaterials.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlEffectiveVisibleMaterials.EmbeddedNavigator.AccessibleDescription");
            this.gridControlEffectiveVisibleMaterials.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlEffectiveVisibleMaterials.EmbeddedNavigator.AccessibleName");
            this.gridControlEffectiveVisibleMaterials.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlEffectiveVisibleMaterials.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlEffectiveVisibleMaterials.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlEffectiveVisibleMaterials.EmbeddedNavigator.Anchor")));
            this.gridControlEffectiveVisibleMaterials.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlEffectiveVisibleMaterials.EmbeddedNavigator.BackgroundImage")));
            this.gridControlEffectiveVisibleMaterials.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlEffectiveVisibleMaterials.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlEffectiveVisibleMaterials.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlEffectiveVisibleMaterials.EmbeddedNavigator.ImeMode")));
            this.gridControlEffectiveVisibleMaterials.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlEffectiveVisibleMaterials.EmbeddedNavigator.Margin")));
            this.gridControlEffectiveVisibleMaterials.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlEffectiveVisibleMaterials.EmbeddedNavigator.MaximumSize")));
            this.gridControlEffectiveVisibleMaterials.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlEffectiveVisibleMaterials.EmbeddedNavigator.TextLocation")));
            this.gridControlEffectiveVisibleMaterials.EmbeddedNavigator.ToolTip = resources.GetString("gridControlEffectiveVisibleMaterials.EmbeddedNavigator.ToolTip");
            this.gridControlEffectiveVisibleMaterials.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlEffectiveVisibleMaterials.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlEffectiveVisibleMaterials.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlEffectiveVisibleMaterials.EmbeddedNavigator.ToolTipTitle");
            this.gridControlEffectiveVisibleMaterials.MainView = this.gridViewEffectiveVisibleMaterials;
            this.gridControlEffectiveVisibleMaterials.Name = "gridControlEffectiveVisibleMaterials";
            this.gridControlEffectiveVisibleMaterials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEffectiveVisibleMaterials});
            // 
            // bindingSourceEffectiveVisibleMaterials
            // 
            this.bindingSourceEffectiveVisibleMaterials.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto);
            // 
            // gridViewEffectiveVisibleMaterials
            // 
            resources.ApplyResources(this.gridViewEffectiveVisibleMaterials, "gridViewEffectiveVisibleMaterials");
            this.gridViewEffectiveVisibleMaterials.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14});
            this.gridViewEffectiveVisibleMaterials.DetailHeight = 284;
            this.gridViewEffectiveVisibleMaterials.GridControl = this.gridControlEffectiveVisibleMaterials;
            this.gridViewEffectiveVisibleMaterials.Name = "gridViewEffectiveVisibleMaterials";
            this.gridViewEffectiveVisibleMaterials.OptionsBehavior.Editable = false;
            this.gridViewEffectiveVisibleMaterials.OptionsView.ShowAutoFilterRow = true;
            this.gridViewEffectiveVisibleMaterials.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "Reference";
            this.gridColumn12.MinWidth = 17;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "ExternalReference";
            this.gridColumn13.MinWidth = 17;
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.FieldName = "Name";
            this.gridColumn14.MinWidth = 17;
            this.gridColumn14.Name = "gridColumn14";
            // 
            // simpleButtonCheckEffective
            // 
            resources.ApplyResources(this.simpleButtonCheckEffective, "simpleButtonCheckEffective");
            this.simpleButtonCheckEffective.Appearance.Image = global::ZalmeMex.Views.Properties.Resources.Refresh16;
            this.simpleButtonCheckEffective.Appearance.Options.UseImage = true;
            this.simpleButtonCheckEffective.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Refresh16;
            this.simpleButtonCheckEffective.Name = "simpleButtonCheckEffective";
            this.simpleButtonCheckEffective.StyleController = this.layoutControl6;
            this.simpleButtonCheckEffective.Click += new System.EventHandler(this.simpleButtonCheckEffective_Click);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup6.Size = new System.Drawing.Size(888, 633);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.simpleButtonCheckEffective;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(868, 47);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(9, 9, 8, 8);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.gridControlEffectiveVisibleMaterials;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(868, 566);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // checkEditAllMaterials
            // 
            resources.ApplyResources(this.checkEditAllMaterials, "checkEditAllMaterials");
            this.checkEditAllMaterials.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceUser, "AllMaterialsVisible", true));
            this.checkEditAllMaterials.Name = "checkEditAllMaterials";
            this.checkEditAllMaterials.Properties.Caption = resources.GetString("checkEditAllMaterials.Properties.Caption");
            this.checkEditAllMaterials.Properties.DisplayValueChecked = resources.GetString("checkEditAllMaterials.Properties.DisplayValueChecked");
            this.checkEditAllMaterials.Properties.DisplayValueGrayed = resources.GetString("checkEditAllMaterials.Properties.DisplayValueGrayed");
            this.checkEditAllMaterials.Properties.DisplayValueUnchecked = resources.GetString("checkEditAllMaterials.Properties.DisplayValueUnchecked");
            this.checkEditAllMaterials.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditAllMaterials.Properties.GlyphVerticalAlignment")));
            this.checkEditAllMaterials.StyleController = this.layoutControl2;
            this.checkEditAllMaterials.CheckedChanged += new System.EventHandler(this.CheckedChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItemRoleInherit});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup2.Size = new System.Drawing.Size(919, 747);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.checkEditAllMaterials;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(899, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.xtraTabControlMain;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(899, 671);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItemRoleInherit
            // 
            resources.ApplyResources(this.layoutControlItemRoleInherit, "layoutControlItemRoleInherit");
            this.layoutControlItemRoleInherit.Control = this.checkEditRoleInherit;
            this.layoutControlItemRoleInherit.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRoleInherit.Name = "layoutControlItemRoleInherit";
            this.layoutControlItemRoleInherit.Size = new System.Drawing.Size(899, 28);
            this.layoutControlItemRoleInherit.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemRoleInherit.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRoleInherit.TextVisible = false;
            // 
            // VisibleMaterialsEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "VisibleMaterialsEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceVisibleMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVisibleMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVisibleMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRoleInherit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageVisibleGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVisibleGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceVisibleGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVisibleGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.xtraTabPageVisibleMaterials.ResumeLayout(false);
            this.xtraTabPageForbiddenGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlForbiddenGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceForbiddenGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewForbiddenGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.xtraTabPageForbiddenMaterials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlForbiddenMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceForbiddenMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewForbiddenMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.xtraTabPageResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEffectiveVisibleMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEffectiveVisibleMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEffectiveVisibleMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllMaterials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRoleInherit)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bindingSourceVisibleMaterials;
        private DevExpress.XtraGrid.GridControl gridControlVisibleMaterials;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVisibleMaterials;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVisMatSelect;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVisMatDeselect;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageVisibleMaterials;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageVisibleGroups;
        private DevExpress.XtraEditors.CheckEdit checkEditAllMaterials;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageForbiddenGroups;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageForbiddenMaterials;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageResult;
        private System.Windows.Forms.BindingSource bindingSourceUser;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVisGroupDeselect;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVisGroupSelect;
        private DevExpress.XtraGrid.GridControl gridControlVisibleGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVisibleGroups;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.BindingSource bindingSourceVisibleGroups;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonForGroupDeselect;
        private DevExpress.XtraEditors.SimpleButton simpleButtonForGroupSelect;
        private DevExpress.XtraGrid.GridControl gridControlForbiddenGroups;
        private System.Windows.Forms.BindingSource bindingSourceForbiddenGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewForbiddenGroups;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonForMatDeselect;
        private DevExpress.XtraEditors.SimpleButton simpleButtonForMatSelect;
        private DevExpress.XtraGrid.GridControl gridControlForbiddenMaterials;
        private System.Windows.Forms.BindingSource bindingSourceForbiddenMaterials;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewForbiddenMaterials;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraGrid.GridControl gridControlEffectiveVisibleMaterials;
        private System.Windows.Forms.BindingSource bindingSourceEffectiveVisibleMaterials;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEffectiveVisibleMaterials;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCheckEffective;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.CheckEdit checkEditRoleInherit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRoleInherit;
    }
}
