namespace ZalmeMex.Client
{
    partial class Wms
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wms));
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonGalleryBarItemSkin = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.skinRibbonGalleryBarItem = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.barButtonItemTouch = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuTouch = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItemUiMouse = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUiTouch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLanguage = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuLanguage = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItemPl = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEng = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDe = new DevExpress.XtraBars.BarButtonItem();
            this.operationsRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.printRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.exportRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.importRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.helpRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.settingsRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControlMain = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageAdd = new DevExpress.XtraTab.XtraTabPage();
            this.flyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.flyoutLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.navBarControlMain = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.barManager = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTouch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
            this.panelControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel)).BeginInit();
            this.flyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl)).BeginInit();
            this.flyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "Office 2010 Silver";
            // 
            // ribbonControl
            // 
            resources.ApplyResources(this.ribbonControl, "ribbonControl");
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.barStaticItem,
            this.ribbonGalleryBarItemSkin,
            this.skinRibbonGalleryBarItem,
            this.barButtonItemTouch,
            this.barButtonItemUiMouse,
            this.barButtonItemUiTouch,
            this.barButtonItemLanguage,
            this.barButtonItemPl,
            this.barButtonItemEng,
            this.barButtonItemDe});
            this.ribbonControl.MaxItemId = 31;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.OptionsMenuMinWidth = 283;
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.operationsRibbonPage,
            this.printRibbonPage,
            this.exportRibbonPage,
            this.importRibbonPage,
            this.helpRibbonPage,
            this.settingsRibbonPage});
            this.ribbonControl.QuickToolbarItemLinks.Add(this.skinRibbonGalleryBarItem);
            this.ribbonControl.QuickToolbarItemLinks.Add(this.barButtonItemTouch);
            this.ribbonControl.QuickToolbarItemLinks.Add(this.barButtonItemLanguage);
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowQatLocationSelector = false;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // barStaticItem
            // 
            this.barStaticItem.Id = 12;
            this.barStaticItem.Name = "barStaticItem";
            // 
            // ribbonGalleryBarItemSkin
            // 
            resources.ApplyResources(this.ribbonGalleryBarItemSkin, "ribbonGalleryBarItemSkin");
            this.ribbonGalleryBarItemSkin.Id = 22;
            this.ribbonGalleryBarItemSkin.Name = "ribbonGalleryBarItemSkin";
            // 
            // skinRibbonGalleryBarItem
            // 
            resources.ApplyResources(this.skinRibbonGalleryBarItem, "skinRibbonGalleryBarItem");
            this.skinRibbonGalleryBarItem.Id = 23;
            this.skinRibbonGalleryBarItem.Name = "skinRibbonGalleryBarItem";
            // 
            // barButtonItemTouch
            // 
            this.barButtonItemTouch.ActAsDropDown = true;
            this.barButtonItemTouch.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.barButtonItemTouch, "barButtonItemTouch");
            this.barButtonItemTouch.DropDownControl = this.popupMenuTouch;
            this.barButtonItemTouch.Id = 24;
            this.barButtonItemTouch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemTouch.ImageOptions.Image")));
            this.barButtonItemTouch.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemTouch.ImageOptions.LargeImage")));
            this.barButtonItemTouch.Name = "barButtonItemTouch";
            // 
            // popupMenuTouch
            // 
            this.popupMenuTouch.ItemLinks.Add(this.barButtonItemUiMouse);
            this.popupMenuTouch.ItemLinks.Add(this.barButtonItemUiTouch);
            this.popupMenuTouch.Name = "popupMenuTouch";
            this.popupMenuTouch.Ribbon = this.ribbonControl;
            // 
            // barButtonItemUiMouse
            // 
            resources.ApplyResources(this.barButtonItemUiMouse, "barButtonItemUiMouse");
            this.barButtonItemUiMouse.Id = 25;
            this.barButtonItemUiMouse.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemUiMouse.ImageOptions.Image")));
            this.barButtonItemUiMouse.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemUiMouse.ImageOptions.LargeImage")));
            this.barButtonItemUiMouse.Name = "barButtonItemUiMouse";
            this.barButtonItemUiMouse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUiMouse_ItemClick);
            // 
            // barButtonItemUiTouch
            // 
            resources.ApplyResources(this.barButtonItemUiTouch, "barButtonItemUiTouch");
            this.barButtonItemUiTouch.Id = 26;
            this.barButtonItemUiTouch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemUiTouch.ImageOptions.Image")));
            this.barButtonItemUiTouch.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemUiTouch.ImageOptions.LargeImage")));
            this.barButtonItemUiTouch.Name = "barButtonItemUiTouch";
            this.barButtonItemUiTouch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUiTouch_ItemClick);
            // 
            // barButtonItemLanguage
            // 
            this.barButtonItemLanguage.ActAsDropDown = true;
            this.barButtonItemLanguage.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.barButtonItemLanguage, "barButtonItemLanguage");
            this.barButtonItemLanguage.DropDownControl = this.popupMenuLanguage;
            this.barButtonItemLanguage.Id = 27;
            this.barButtonItemLanguage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLanguage.ImageOptions.SvgImage")));
            this.barButtonItemLanguage.Name = "barButtonItemLanguage";
            // 
            // popupMenuLanguage
            // 
            this.popupMenuLanguage.ItemLinks.Add(this.barButtonItemPl);
            this.popupMenuLanguage.ItemLinks.Add(this.barButtonItemEng);
            this.popupMenuLanguage.ItemLinks.Add(this.barButtonItemDe);
            this.popupMenuLanguage.Name = "popupMenuLanguage";
            this.popupMenuLanguage.Ribbon = this.ribbonControl;
            // 
            // barButtonItemPl
            // 
            resources.ApplyResources(this.barButtonItemPl, "barButtonItemPl");
            this.barButtonItemPl.Id = 28;
            this.barButtonItemPl.Name = "barButtonItemPl";
            this.barButtonItemPl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemPl_ItemClick);
            // 
            // barButtonItemEng
            // 
            resources.ApplyResources(this.barButtonItemEng, "barButtonItemEng");
            this.barButtonItemEng.Id = 29;
            this.barButtonItemEng.Name = "barButtonItemEng";
            this.barButtonItemEng.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemEng_ItemClick);
            // 
            // barButtonItemDe
            // 
            resources.ApplyResources(this.barButtonItemDe, "barButtonItemDe");
            this.barButtonItemDe.Id = 30;
            this.barButtonItemDe.Name = "barButtonItemDe";
            this.barButtonItemDe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDe_ItemClick);
            // 
            // operationsRibbonPage
            // 
            this.operationsRibbonPage.Name = "operationsRibbonPage";
            resources.ApplyResources(this.operationsRibbonPage, "operationsRibbonPage");
            // 
            // printRibbonPage
            // 
            this.printRibbonPage.Name = "printRibbonPage";
            resources.ApplyResources(this.printRibbonPage, "printRibbonPage");
            // 
            // exportRibbonPage
            // 
            this.exportRibbonPage.Name = "exportRibbonPage";
            resources.ApplyResources(this.exportRibbonPage, "exportRibbonPage");
            // 
            // importRibbonPage
            // 
            this.importRibbonPage.Name = "importRibbonPage";
            resources.ApplyResources(this.importRibbonPage, "importRibbonPage");
            // 
            // helpRibbonPage
            // 
            this.helpRibbonPage.Name = "helpRibbonPage";
            resources.ApplyResources(this.helpRibbonPage, "helpRibbonPage");
            // 
            // settingsRibbonPage
            // 
            this.settingsRibbonPage.Name = "settingsRibbonPage";
            resources.ApplyResources(this.settingsRibbonPage, "settingsRibbonPage");
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox1.Items"),
            resources.GetString("repositoryItemComboBox1.Items1")});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox2.Buttons"))))});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem);
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            // 
            // panelControlMain
            // 
            this.panelControlMain.Controls.Add(this.xtraTabControlMain);
            this.panelControlMain.Controls.Add(this.flyoutPanel);
            resources.ApplyResources(this.panelControlMain, "panelControlMain");
            this.panelControlMain.Name = "panelControlMain";
            // 
            // xtraTabControlMain
            // 
            resources.ApplyResources(this.xtraTabControlMain, "xtraTabControlMain");
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPage;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage,
            this.xtraTabPageAdd});
            this.xtraTabControlMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlMain_SelectedPageChanged);
            this.xtraTabControlMain.CloseButtonClick += new System.EventHandler(this.xtraTabControlMain_CloseButtonClick);
            // 
            // xtraTabPage
            // 
            this.xtraTabPage.Name = "xtraTabPage";
            resources.ApplyResources(this.xtraTabPage, "xtraTabPage");
            // 
            // xtraTabPageAdd
            // 
            this.xtraTabPageAdd.Appearance.Header.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("xtraTabPageAdd.Appearance.Header.FontStyleDelta")));
            this.xtraTabPageAdd.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageAdd.Name = "xtraTabPageAdd";
            this.xtraTabPageAdd.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.xtraTabPageAdd, "xtraTabPageAdd");
            // 
            // flyoutPanel
            // 
            this.flyoutPanel.Controls.Add(this.flyoutPanelControl);
            resources.ApplyResources(this.flyoutPanel, "flyoutPanel");
            this.flyoutPanel.Name = "flyoutPanel";
            this.flyoutPanel.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Right;
            this.flyoutPanel.Options.CloseOnOuterClick = true;
            this.flyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 24;
            this.flyoutPanel.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton()});
            this.flyoutPanel.OwnerControl = this.panelControlMain;
            // 
            // flyoutPanelControl
            // 
            this.flyoutPanelControl.Controls.Add(this.layoutControl1);
            resources.ApplyResources(this.flyoutPanelControl, "flyoutPanelControl");
            this.flyoutPanelControl.FlyoutPanel = this.flyoutPanel;
            this.flyoutPanelControl.Name = "flyoutPanelControl";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.flyoutLabelControl);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1192, 143, 812, 500);
            this.layoutControl1.Root = this.Root;
            // 
            // flyoutLabelControl
            // 
            this.flyoutLabelControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("flyoutLabelControl.Appearance.Font")));
            this.flyoutLabelControl.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.flyoutLabelControl, "flyoutLabelControl");
            this.flyoutLabelControl.Name = "flyoutLabelControl";
            this.flyoutLabelControl.StyleController = this.layoutControl1;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 2, 2);
            this.Root.Size = new System.Drawing.Size(394, 37);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.flyoutLabelControl;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(388, 21);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 21);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(388, 12);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // navBarControlMain
            // 
            this.navBarControlMain.AllowItemSelection = true;
            resources.ApplyResources(this.navBarControlMain, "navBarControlMain");
            this.navBarControlMain.Name = "navBarControlMain";
            this.navBarControlMain.ResizeMode = DevExpress.XtraBars.Navigation.AccordionControlResizeMode.OuterResizeZone;
            this.navBarControlMain.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Auto;
            this.navBarControlMain.ShowFilterControl = DevExpress.XtraBars.Navigation.ShowFilterControl.Always;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager;
            // 
            // Wms
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navBarControlMain);
            this.Controls.Add(this.panelControlMain);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Wms.IconOptions.Icon")));
            this.Name = "Wms";
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTouch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).EndInit();
            this.panelControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel)).EndInit();
            this.flyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl)).EndInit();
            this.flyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage operationsRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPage printRibbonPage;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPage helpRibbonPage;
        private DevExpress.XtraBars.BarStaticItem barStaticItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.Ribbon.RibbonPage settingsRibbonPage;
        private DevExpress.XtraEditors.PanelControl panelControlMain;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItemSkin;
        private DevExpress.XtraBars.Ribbon.RibbonPage exportRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPage importRibbonPage;
        private DevExpress.XtraBars.Navigation.AccordionControl navBarControlMain;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTouch;
        private DevExpress.XtraBars.PopupMenu popupMenuTouch;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUiMouse;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUiTouch;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLanguage;
        private DevExpress.XtraBars.PopupMenu popupMenuLanguage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPl;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEng;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDe;
        private DevExpress.Utils.FlyoutPanel flyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl flyoutLabelControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAdd;
    }
}
