namespace ZalmeMex.Views.Tasks
{
    partial class TaskEditView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskEditView));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            lookUpEditWorker = new DevExpress.XtraEditors.LookUpEdit();
            taskDtoBindingSource = new System.Windows.Forms.BindingSource(components);
            bindingSourceUsers = new System.Windows.Forms.BindingSource(components);
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            materialLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            bindingSourceMaterial = new System.Windows.Forms.BindingSource(components);
            DestinationButton = new DevExpress.XtraEditors.ButtonEdit();
            placeEditSource = new DevExpress.XtraEditors.ButtonEdit();
            simpleButtonClearLogisticUnitList = new DevExpress.XtraEditors.SimpleButton();
            textEditLogisticUnitList = new DevExpress.XtraEditors.TextEdit();
            simpleButtonAddLogisticUnit = new DevExpress.XtraEditors.SimpleButton();
            textEditNumber = new DevExpress.XtraEditors.TextEdit();
            logisticUnitLookupEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            logisticUnitDtoBindingSource = new System.Windows.Forms.BindingSource(components);
            gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            colPlaceReference = new DevExpress.XtraGrid.Columns.GridColumn();
            colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            logisticUnitLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            numberLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemLogisticUnitList = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemClearLogisticUnitList = new DevExpress.XtraLayout.LayoutControlItem();
            placeLayout = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemAddLogisticUnit = new DevExpress.XtraLayout.LayoutControlItem();
            destinationLayout = new DevExpress.XtraLayout.LayoutControlItem();
            materialLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            textEditPriority = new DevExpress.XtraEditors.TextEdit();
            dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            descriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            taskTypesLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            placeDtoBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)defaultBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lookUpEditWorker.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)taskDtoBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl4).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)materialLookUpEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceMaterial).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DestinationButton.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)placeEditSource.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditLogisticUnitList.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)logisticUnitLookupEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)logisticUnitDtoBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)logisticUnitLayoutControlItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numberLayoutControlItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemLogisticUnitList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemClearLogisticUnitList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)placeLayout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemAddLogisticUnit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)destinationLayout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)materialLayoutControlItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditPriority.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit2.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit1.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)descriptionTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)taskTypesLookUpEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)placeDtoBindingSource).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Controls.Add(xtraTabControl1);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(xtraTabControl1, "xtraTabControl1");
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1 });
            // 
            // xtraTabPage1
            // 
            resources.ApplyResources(xtraTabPage1, "xtraTabPage1");
            xtraTabPage1.Controls.Add(layoutControl2);
            xtraTabPage1.Name = "xtraTabPage1";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.Controls.Add(lookUpEditWorker);
            layoutControl2.Controls.Add(groupControl2);
            layoutControl2.Controls.Add(pictureEdit1);
            layoutControl2.Controls.Add(groupControl1);
            layoutControl2.Controls.Add(taskTypesLookUpEdit);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(660, 243, 650, 400);
            layoutControl2.Root = layoutControlGroup2;
            // 
            // lookUpEditWorker
            // 
            resources.ApplyResources(lookUpEditWorker, "lookUpEditWorker");
            lookUpEditWorker.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", taskDtoBindingSource, "Worker", true));
            lookUpEditWorker.Name = "lookUpEditWorker";
            lookUpEditWorker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditWorker.Properties.Buttons"))))});
            lookUpEditWorker.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditWorker.Properties.Columns"), resources.GetString("lookUpEditWorker.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditWorker.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditWorker.Properties.Columns3"))), resources.GetString("lookUpEditWorker.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditWorker.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditWorker.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditWorker.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditWorker.Properties.Columns8")))),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditWorker.Properties.Columns9"), resources.GetString("lookUpEditWorker.Properties.Columns10"), ((int)(resources.GetObject("lookUpEditWorker.Properties.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditWorker.Properties.Columns12"))), resources.GetString("lookUpEditWorker.Properties.Columns13"), ((bool)(resources.GetObject("lookUpEditWorker.Properties.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditWorker.Properties.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditWorker.Properties.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditWorker.Properties.Columns17")))),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditWorker.Properties.Columns18"), resources.GetString("lookUpEditWorker.Properties.Columns19"), ((int)(resources.GetObject("lookUpEditWorker.Properties.Columns20"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditWorker.Properties.Columns21"))), resources.GetString("lookUpEditWorker.Properties.Columns22"), ((bool)(resources.GetObject("lookUpEditWorker.Properties.Columns23"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditWorker.Properties.Columns24"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditWorker.Properties.Columns25"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditWorker.Properties.Columns26"))))});
            lookUpEditWorker.Properties.DataSource = bindingSourceUsers;
            lookUpEditWorker.Properties.DisplayMember = "Login";
            lookUpEditWorker.Properties.NullText = resources.GetString("lookUpEditWorker.Properties.NullText");
            lookUpEditWorker.Properties.ValueMember = "Login";
            lookUpEditWorker.StyleController = layoutControl2;
            // 
            // taskDtoBindingSource
            // 
            taskDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.TaskService.TaskDto);
            // 
            // bindingSourceUsers
            // 
            bindingSourceUsers.DataSource = typeof(ZalmeMex.ServiceInterfaces.UserService.UserDto);
            // 
            // groupControl2
            // 
            resources.ApplyResources(groupControl2, "groupControl2");
            groupControl2.Controls.Add(layoutControl4);
            groupControl2.Name = "groupControl2";
            // 
            // layoutControl4
            // 
            resources.ApplyResources(layoutControl4, "layoutControl4");
            layoutControl4.Controls.Add(materialLookUpEdit);
            layoutControl4.Controls.Add(DestinationButton);
            layoutControl4.Controls.Add(placeEditSource);
            layoutControl4.Controls.Add(simpleButtonClearLogisticUnitList);
            layoutControl4.Controls.Add(textEditLogisticUnitList);
            layoutControl4.Controls.Add(simpleButtonAddLogisticUnit);
            layoutControl4.Controls.Add(textEditNumber);
            layoutControl4.Controls.Add(logisticUnitLookupEdit);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup4;
            // 
            // materialLookUpEdit
            // 
            resources.ApplyResources(materialLookUpEdit, "materialLookUpEdit");
            materialLookUpEdit.Name = "materialLookUpEdit";
            materialLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("materialLookUpEdit.Properties.Buttons"))))});
            materialLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("materialLookUpEdit.Properties.Columns"), resources.GetString("materialLookUpEdit.Properties.Columns1")),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("materialLookUpEdit.Properties.Columns2"), resources.GetString("materialLookUpEdit.Properties.Columns3"))});
            materialLookUpEdit.Properties.DataSource = bindingSourceMaterial;
            materialLookUpEdit.StyleController = layoutControl4;
            // 
            // bindingSourceMaterial
            // 
            bindingSourceMaterial.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto);
            // 
            // DestinationButton
            // 
            resources.ApplyResources(DestinationButton, "DestinationButton");
            DestinationButton.Name = "DestinationButton";
            DestinationButton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DestinationButton.Properties.Buttons")))),
                new DevExpress.XtraEditors.Controls.EditorButton()});
            DestinationButton.Properties.ReadOnly = true;
            DestinationButton.StyleController = layoutControl4;
            DestinationButton.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(destinationEditSource_ButtonPressed);
            DestinationButton.EditValueChanged += new System.EventHandler(OnDestinationPlaceSelected);
            // 
            // placeEditSource
            // 
            resources.ApplyResources(placeEditSource, "placeEditSource");
            placeEditSource.Name = "placeEditSource";
            placeEditSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("placeEditSource.Properties.Buttons")))),
                new DevExpress.XtraEditors.Controls.EditorButton()});
            placeEditSource.Properties.ReadOnly = true;
            placeEditSource.StyleController = layoutControl4;
            placeEditSource.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(placeEditSource_ButtonPressed);
            placeEditSource.EditValueChanged += new System.EventHandler(OnPlaceSelected);
            // 
            // simpleButtonClearLogisticUnitList
            // 
            resources.ApplyResources(simpleButtonClearLogisticUnitList, "simpleButtonClearLogisticUnitList");
            simpleButtonClearLogisticUnitList.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
            simpleButtonClearLogisticUnitList.Name = "simpleButtonClearLogisticUnitList";
            simpleButtonClearLogisticUnitList.StyleController = layoutControl4;
            simpleButtonClearLogisticUnitList.Click += new System.EventHandler(simpleButtonClearLogisticUnitList_Click);
            // 
            // textEditLogisticUnitList
            // 
            resources.ApplyResources(textEditLogisticUnitList, "textEditLogisticUnitList");
            textEditLogisticUnitList.Name = "textEditLogisticUnitList";
            textEditLogisticUnitList.Properties.ReadOnly = true;
            textEditLogisticUnitList.StyleController = layoutControl4;
            // 
            // simpleButtonAddLogisticUnit
            // 
            resources.ApplyResources(simpleButtonAddLogisticUnit, "simpleButtonAddLogisticUnit");
            simpleButtonAddLogisticUnit.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
            simpleButtonAddLogisticUnit.Name = "simpleButtonAddLogisticUnit";
            simpleButtonAddLogisticUnit.StyleController = layoutControl4;
            simpleButtonAddLogisticUnit.Click += new System.EventHandler(simpleButtonAddLogisticUnit_Click);
            // 
            // textEditNumber
            // 
            resources.ApplyResources(textEditNumber, "textEditNumber");
            textEditNumber.Name = "textEditNumber";
            textEditNumber.Properties.Mask.EditMask = resources.GetString("textEditNumber.Properties.Mask.EditMask");
            textEditNumber.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditNumber.Properties.Mask.MaskType")));
            textEditNumber.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditNumber.Properties.Mask.UseMaskAsDisplayFormat")));
            textEditNumber.StyleController = layoutControl4;
            textEditNumber.EditValueChanged += new System.EventHandler(OnNumberValueChanged);
            // 
            // logisticUnitLookupEdit
            // 
            resources.ApplyResources(logisticUnitLookupEdit, "logisticUnitLookupEdit");
            logisticUnitLookupEdit.Name = "logisticUnitLookupEdit";
            logisticUnitLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("logisticUnitLookupEdit.Properties.Buttons"))))});
            logisticUnitLookupEdit.Properties.DataSource = logisticUnitDtoBindingSource;
            logisticUnitLookupEdit.Properties.DisplayMember = "Reference";
            logisticUnitLookupEdit.Properties.NullText = resources.GetString("logisticUnitLookupEdit.Properties.NullText");
            logisticUnitLookupEdit.Properties.PopupView = gridLookUpEdit1View;
            logisticUnitLookupEdit.Properties.ShowFooter = false;
            logisticUnitLookupEdit.StyleController = layoutControl4;
            logisticUnitLookupEdit.EditValueChanged += new System.EventHandler(OnLogisticUnitSelected);
            // 
            // logisticUnitDtoBindingSource
            // 
            logisticUnitDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto);
            // 
            // gridLookUpEdit1View
            // 
            resources.ApplyResources(gridLookUpEdit1View, "gridLookUpEdit1View");
            gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colReference,
                colPlaceReference,
                colMaterialName,
                colMaterialReference,
                colQuantity});
            gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            gridLookUpEdit1View.OptionsMenu.EnableGroupPanelMenu = false;
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colReference
            // 
            resources.ApplyResources(colReference, "colReference");
            colReference.FieldName = "Reference";
            colReference.Name = "colReference";
            // 
            // colPlaceReference
            // 
            resources.ApplyResources(colPlaceReference, "colPlaceReference");
            colPlaceReference.FieldName = "PlaceReference";
            colPlaceReference.Name = "colPlaceReference";
            // 
            // colMaterialName
            // 
            resources.ApplyResources(colMaterialName, "colMaterialName");
            colMaterialName.FieldName = "Material.Name";
            colMaterialName.Name = "colMaterialName";
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(colMaterialReference, "colMaterialReference");
            colMaterialReference.FieldName = "Material.Reference";
            colMaterialReference.Name = "colMaterialReference";
            // 
            // colQuantity
            // 
            resources.ApplyResources(colQuantity, "colQuantity");
            colQuantity.FieldName = "Quantity";
            colQuantity.Name = "colQuantity";
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(layoutControlGroup4, "layoutControlGroup4");
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                logisticUnitLayoutControlItem,
                numberLayoutControlItem,
                layoutControlItemLogisticUnitList,
                layoutControlItemClearLogisticUnitList,
                placeLayout,
                layoutControlItemAddLogisticUnit,
                destinationLayout,
                materialLayoutControlItem});
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(552, 228);
            layoutControlGroup4.TextVisible = false;
            // 
            // logisticUnitLayoutControlItem
            // 
            resources.ApplyResources(logisticUnitLayoutControlItem, "logisticUnitLayoutControlItem");
            logisticUnitLayoutControlItem.Control = logisticUnitLookupEdit;
            logisticUnitLayoutControlItem.Location = new System.Drawing.Point(0, 104);
            logisticUnitLayoutControlItem.Name = "layoutControlItem7";
            logisticUnitLayoutControlItem.Size = new System.Drawing.Size(453, 36);
            logisticUnitLayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
            logisticUnitLayoutControlItem.TextSize = new System.Drawing.Size(109, 13);
            // 
            // numberLayoutControlItem
            // 
            resources.ApplyResources(numberLayoutControlItem, "numberLayoutControlItem");
            numberLayoutControlItem.Control = textEditNumber;
            numberLayoutControlItem.Location = new System.Drawing.Point(0, 174);
            numberLayoutControlItem.Name = "numberLayoutControlItem";
            numberLayoutControlItem.Size = new System.Drawing.Size(532, 34);
            numberLayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
            numberLayoutControlItem.TextSize = new System.Drawing.Size(109, 13);
            // 
            // layoutControlItemLogisticUnitList
            // 
            resources.ApplyResources(layoutControlItemLogisticUnitList, "layoutControlItemLogisticUnitList");
            layoutControlItemLogisticUnitList.Control = textEditLogisticUnitList;
            layoutControlItemLogisticUnitList.Location = new System.Drawing.Point(0, 0);
            layoutControlItemLogisticUnitList.Name = "layoutControlItemLogisticUnitList";
            layoutControlItemLogisticUnitList.Size = new System.Drawing.Size(453, 36);
            layoutControlItemLogisticUnitList.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
            layoutControlItemLogisticUnitList.TextSize = new System.Drawing.Size(109, 13);
            // 
            // layoutControlItemClearLogisticUnitList
            // 
            resources.ApplyResources(layoutControlItemClearLogisticUnitList, "layoutControlItemClearLogisticUnitList");
            layoutControlItemClearLogisticUnitList.Control = simpleButtonClearLogisticUnitList;
            layoutControlItemClearLogisticUnitList.Location = new System.Drawing.Point(453, 0);
            layoutControlItemClearLogisticUnitList.Name = "layoutControlItemClearLogisticUnitList";
            layoutControlItemClearLogisticUnitList.Size = new System.Drawing.Size(79, 36);
            layoutControlItemClearLogisticUnitList.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
            layoutControlItemClearLogisticUnitList.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemClearLogisticUnitList.TextVisible = false;
            // 
            // placeLayout
            // 
            resources.ApplyResources(placeLayout, "placeLayout");
            placeLayout.Control = placeEditSource;
            placeLayout.Location = new System.Drawing.Point(0, 36);
            placeLayout.Name = "placeLayout";
            placeLayout.Size = new System.Drawing.Size(532, 34);
            placeLayout.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
            placeLayout.TextSize = new System.Drawing.Size(109, 13);
            // 
            // layoutControlItemAddLogisticUnit
            // 
            resources.ApplyResources(layoutControlItemAddLogisticUnit, "layoutControlItemAddLogisticUnit");
            layoutControlItemAddLogisticUnit.Control = simpleButtonAddLogisticUnit;
            layoutControlItemAddLogisticUnit.Location = new System.Drawing.Point(453, 104);
            layoutControlItemAddLogisticUnit.Name = "layoutControlItemAddLogisticUnit";
            layoutControlItemAddLogisticUnit.Size = new System.Drawing.Size(79, 36);
            layoutControlItemAddLogisticUnit.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
            layoutControlItemAddLogisticUnit.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemAddLogisticUnit.TextVisible = false;
            // 
            // destinationLayout
            // 
            resources.ApplyResources(destinationLayout, "destinationLayout");
            destinationLayout.Control = DestinationButton;
            destinationLayout.Location = new System.Drawing.Point(0, 140);
            destinationLayout.Name = "destinationLayout";
            destinationLayout.Size = new System.Drawing.Size(532, 34);
            destinationLayout.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
            destinationLayout.TextSize = new System.Drawing.Size(109, 13);
            // 
            // materialLayoutControlItem
            // 
            resources.ApplyResources(materialLayoutControlItem, "materialLayoutControlItem");
            materialLayoutControlItem.Control = materialLookUpEdit;
            materialLayoutControlItem.Location = new System.Drawing.Point(0, 70);
            materialLayoutControlItem.Name = "materialLayoutControlItem";
            materialLayoutControlItem.Size = new System.Drawing.Size(532, 34);
            materialLayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
            materialLayoutControlItem.TextSize = new System.Drawing.Size(109, 13);
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(pictureEdit1, "pictureEdit1");
            pictureEdit1.EditValue = global::ZalmeMex.Views.Properties.Resources.Tasks48;
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.StyleController = layoutControl2;
            // 
            // groupControl1
            // 
            resources.ApplyResources(groupControl1, "groupControl1");
            groupControl1.Controls.Add(layoutControl3);
            groupControl1.Name = "groupControl1";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(layoutControl3, "layoutControl3");
            layoutControl3.Controls.Add(textEditPriority);
            layoutControl3.Controls.Add(dateEdit2);
            layoutControl3.Controls.Add(dateEdit1);
            layoutControl3.Controls.Add(descriptionTextEdit);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup3;
            // 
            // textEditPriority
            // 
            resources.ApplyResources(textEditPriority, "textEditPriority");
            textEditPriority.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", taskDtoBindingSource, "Priority", true));
            textEditPriority.Name = "textEditPriority";
            textEditPriority.StyleController = layoutControl3;
            // 
            // dateEdit2
            // 
            resources.ApplyResources(dateEdit2, "dateEdit2");
            dateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", taskDtoBindingSource, "EndDate", true));
            dateEdit2.Name = "dateEdit2";
            dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit2.Properties.Buttons"))))});
            dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            dateEdit2.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEdit2.Properties.CalendarTimeProperties.Mask.EditMask");
            dateEdit2.Properties.Mask.EditMask = resources.GetString("dateEdit2.Properties.Mask.EditMask");
            dateEdit2.StyleController = layoutControl3;
            // 
            // dateEdit1
            // 
            resources.ApplyResources(dateEdit1, "dateEdit1");
            dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", taskDtoBindingSource, "StartDate", true));
            dateEdit1.Name = "dateEdit1";
            dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit1.Properties.Buttons"))))});
            dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            dateEdit1.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEdit1.Properties.CalendarTimeProperties.Mask.EditMask");
            dateEdit1.Properties.Mask.EditMask = resources.GetString("dateEdit1.Properties.Mask.EditMask");
            dateEdit1.StyleController = layoutControl3;
            // 
            // descriptionTextEdit
            // 
            resources.ApplyResources(descriptionTextEdit, "descriptionTextEdit");
            descriptionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", taskDtoBindingSource, "Description", true));
            descriptionTextEdit.Name = "descriptionTextEdit";
            descriptionTextEdit.StyleController = layoutControl3;
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(layoutControlGroup3, "layoutControlGroup3");
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem3,
                layoutControlItem4,
                layoutControlItem5,
                layoutControlItem7});
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(552, 156);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = descriptionTextEdit;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(532, 34);
            layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
            layoutControlItem3.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Control = dateEdit1;
            layoutControlItem4.Location = new System.Drawing.Point(0, 34);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(532, 34);
            layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
            layoutControlItem4.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.Control = dateEdit2;
            layoutControlItem5.Location = new System.Drawing.Point(0, 68);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(532, 34);
            layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
            layoutControlItem5.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(layoutControlItem7, "layoutControlItem7");
            layoutControlItem7.Control = textEditPriority;
            layoutControlItem7.Location = new System.Drawing.Point(0, 102);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(532, 34);
            layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
            layoutControlItem7.TextSize = new System.Drawing.Size(73, 13);
            // 
            // taskTypesLookUpEdit
            // 
            resources.ApplyResources(taskTypesLookUpEdit, "taskTypesLookUpEdit");
            taskTypesLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", taskDtoBindingSource, "Type", true));
            taskTypesLookUpEdit.Name = "taskTypesLookUpEdit";
            taskTypesLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("taskTypesLookUpEdit.Properties.Buttons"))))});
            taskTypesLookUpEdit.Properties.DisplayMember = "Value";
            taskTypesLookUpEdit.Properties.NullText = resources.GetString("taskTypesLookUpEdit.Properties.NullText");
            taskTypesLookUpEdit.Properties.PopupSizeable = false;
            taskTypesLookUpEdit.Properties.ShowFooter = false;
            taskTypesLookUpEdit.Properties.ShowHeader = false;
            taskTypesLookUpEdit.Properties.ValueMember = "Key";
            taskTypesLookUpEdit.StyleController = layoutControl2;
            taskTypesLookUpEdit.EditValueChanged += new System.EventHandler(OnTaskTypesValueChanged);
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(layoutControlGroup2, "layoutControlGroup2");
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem2,
                simpleSeparator1,
                simpleSeparator2,
                layoutControlItem11,
                layoutControlItem10,
                layoutControlItem6,
                simpleSeparator3,
                layoutControlItem8});
            layoutControlGroup2.Name = "Root";
            layoutControlGroup2.Size = new System.Drawing.Size(580, 550);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = groupControl1;
            layoutControlItem2.Location = new System.Drawing.Point(0, 90);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(560, 182);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.AllowHotTrack = false;
            resources.ApplyResources(simpleSeparator1, "simpleSeparator1");
            simpleSeparator1.Location = new System.Drawing.Point(0, 528);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new System.Drawing.Size(560, 2);
            simpleSeparator1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // simpleSeparator2
            // 
            simpleSeparator2.AllowHotTrack = false;
            resources.ApplyResources(simpleSeparator2, "simpleSeparator2");
            simpleSeparator2.Location = new System.Drawing.Point(0, 88);
            simpleSeparator2.Name = "simpleSeparator2";
            simpleSeparator2.Size = new System.Drawing.Size(560, 2);
            simpleSeparator2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(layoutControlItem11, "layoutControlItem11");
            layoutControlItem11.Control = pictureEdit1;
            layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(56, 88);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(layoutControlItem10, "layoutControlItem10");
            layoutControlItem10.Control = taskTypesLookUpEdit;
            layoutControlItem10.Location = new System.Drawing.Point(56, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(504, 44);
            layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 10);
            layoutControlItem10.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.Control = groupControl2;
            layoutControlItem6.Location = new System.Drawing.Point(0, 274);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(560, 254);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // simpleSeparator3
            // 
            simpleSeparator3.AllowHotTrack = false;
            resources.ApplyResources(simpleSeparator3, "simpleSeparator3");
            simpleSeparator3.Location = new System.Drawing.Point(0, 272);
            simpleSeparator3.Name = "simpleSeparator3";
            simpleSeparator3.Size = new System.Drawing.Size(560, 2);
            simpleSeparator3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(layoutControlItem8, "layoutControlItem8");
            layoutControlItem8.Control = lookUpEditWorker;
            layoutControlItem8.Location = new System.Drawing.Point(56, 44);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(504, 44);
            layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 10);
            layoutControlItem8.TextSize = new System.Drawing.Size(62, 13);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(627, 548);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = xtraTabControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(607, 528);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // placeDtoBindingSource
            // 
            placeDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto);
            // 
            // TaskEditView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "TaskEditView";
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)defaultBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lookUpEditWorker.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)taskDtoBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl4).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)materialLookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceMaterial).EndInit();
            ((System.ComponentModel.ISupportInitialize)DestinationButton.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)placeEditSource.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditLogisticUnitList.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)logisticUnitLookupEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)logisticUnitDtoBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)logisticUnitLayoutControlItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)numberLayoutControlItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemLogisticUnitList).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemClearLogisticUnitList).EndInit();
            ((System.ComponentModel.ISupportInitialize)placeLayout).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemAddLogisticUnit).EndInit();
            ((System.ComponentModel.ISupportInitialize)destinationLayout).EndInit();
            ((System.ComponentModel.ISupportInitialize)materialLayoutControlItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textEditPriority.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit2.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit1.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)descriptionTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)taskTypesLookUpEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)placeDtoBindingSource).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit descriptionTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.BindingSource taskDtoBindingSource;
        private System.Windows.Forms.BindingSource placeDtoBindingSource;
        private System.Windows.Forms.BindingSource logisticUnitDtoBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem logisticUnitLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraEditors.TextEdit textEditNumber;
        private DevExpress.XtraLayout.LayoutControlItem numberLayoutControlItem;
        private DevExpress.XtraEditors.TextEdit textEditPriority;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWorker;
        private System.Windows.Forms.BindingSource bindingSourceUsers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClearLogisticUnitList;
        private DevExpress.XtraEditors.TextEdit textEditLogisticUnitList;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddLogisticUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddLogisticUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogisticUnitList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClearLogisticUnitList;
        private System.Windows.Forms.BindingSource bindingSourceMaterial;
        private DevExpress.XtraEditors.LookUpEdit taskTypesLookUpEdit;
        private DevExpress.XtraEditors.GridLookUpEdit logisticUnitLookupEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.ButtonEdit placeEditSource;
        private DevExpress.XtraLayout.LayoutControlItem placeLayout;
        private DevExpress.XtraEditors.ButtonEdit DestinationButton;
        private DevExpress.XtraLayout.LayoutControlItem destinationLayout;
        private DevExpress.XtraEditors.LookUpEdit materialLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem materialLayoutControlItem;
    }
}
