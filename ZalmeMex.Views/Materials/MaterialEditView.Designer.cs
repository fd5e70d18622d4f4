namespace ZalmeMex.Views.Materials {
    partial class MaterialEditView : ZalmeMex.Views.BaseViews.BaseEditView<ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto> {
        #region Designer generated code - PART 2

        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::ZalmeMex.Views.Materials.MaterialEditView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Controls.Add(this.textEdit10);
            this.layoutControl2.Controls.Add(this.simpleButtonNumeration);
            this.layoutControl2.Controls.Add(this.simpleButtonRefresh);
            this.layoutControl2.Controls.Add(this.checkEditInactive);
            this.layoutControl2.Controls.Add(this.textEditIndex);
            this.layoutControl2.Controls.Add(this.textEdit3);
            this.layoutControl2.Controls.Add(this.textEditExternalReference);
            this.layoutControl2.Controls.Add(this.buttonEditPlace);
            this.layoutControl2.Controls.Add(this.referenceTextBox);
            this.layoutControl2.Controls.Add(this.nameTextBox);
            this.layoutControl2.Controls.Add(this.measurementUnitLookUpEdit);
            this.layoutControl2.Controls.Add(this.lookUpEditGroup);
            this.layoutControl2.Controls.Add(this.lookUpEditMaterialType);
            this.layoutControl2.Controls.Add(this.textEditComment);
            this.layoutControl2.Controls.Add(this.buttonEditSupplier);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1279, 428, 562, 500);
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // lookUpEditDefinition
            // 
            resources.ApplyResources(this.lookUpEditDefinition, "lookUpEditDefinition");
            this.lookUpEditDefinition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "DocumentNumber", true));
            this.lookUpEditDefinition.Name = "lookUpEditDefinition";
            this.lookUpEditDefinition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditDefinition.Properties.Buttons"))))});
            this.lookUpEditDefinition.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditDefinition.Properties.Columns"), resources.GetString("lookUpEditDefinition.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditDefinition.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditDefinition.Properties.Columns3"))), resources.GetString("lookUpEditDefinition.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditDefinition.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditDefinition.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditDefinition.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditDefinition.Properties.Columns8"))))});
            this.lookUpEditDefinition.Properties.DataSource = this.bindingSourceDocumentNumbers;
            this.lookUpEditDefinition.Properties.DisplayMember = "DisplayName";
            this.lookUpEditDefinition.Properties.NullText = resources.GetString("lookUpEditDefinition.Properties.NullText");
            this.lookUpEditDefinition.Properties.ShowFooter = false;
            this.lookUpEditDefinition.Properties.ShowHeader = false;
            this.lookUpEditDefinition.StyleController = this.layoutControl2;
            this.lookUpEditDefinition.EditValueChanged += new System.EventHandler(this.lookUpEditDefinition_EditValueChanged);
            // 
            // bindingSourceDocumentNumbers
            // 
            this.bindingSourceDocumentNumbers.DataSource = typeof(ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto);
            // 
            // searchLookUpEditFeature
            // 
            resources.ApplyResources(this.searchLookUpEditFeature, "searchLookUpEditFeature");
            this.searchLookUpEditFeature.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Feature", true));
            this.searchLookUpEditFeature.Name = "searchLookUpEditFeature";
            this.searchLookUpEditFeature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEditFeature.Properties.Buttons"))))});
            this.searchLookUpEditFeature.Properties.DataSource = this.bindingSourceMaterialFeatures;
            this.searchLookUpEditFeature.Properties.DisplayMember = "Reference";
            this.searchLookUpEditFeature.Properties.PopupView = this.gridView4;
            this.searchLookUpEditFeature.StyleController = this.layoutControl2;
            // 
            // bindingSourceMaterialFeatures
            // 
            this.bindingSourceMaterialFeatures.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialFeatureDto);
            // 
            // gridView4
            // 
            resources.ApplyResources(this.gridView4, "gridView4");
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference5,
            this.colName4,
            this.colDescription2});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colReference5
            // 
            resources.ApplyResources(this.colReference5, "colReference5");
            this.colReference5.FieldName = "Reference";
            this.colReference5.Name = "colReference5";
            // 
            // colName4
            // 
            resources.ApplyResources(this.colName4, "colName4");
            this.colName4.FieldName = "Name";
            this.colName4.Name = "colName4";
            // 
            // colDescription2
            // 
            resources.ApplyResources(this.colDescription2, "colDescription2");
            this.colDescription2.FieldName = "Description";
            this.colDescription2.Name = "colDescription2";
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "QuantityInWarehouse", true));
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Mask.EditMask = resources.GetString("textEdit1.Properties.Mask.EditMask");
            this.textEdit1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit1.Properties.Mask.MaskType")));
            this.textEdit1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit1.StyleController = this.layoutControl2;
            // 
            // textEditMaxQuantity
            // 
            resources.ApplyResources(this.textEditMaxQuantity, "textEditMaxQuantity");
            this.textEditMaxQuantity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "MaxQuantity", true));
            this.textEditMaxQuantity.Name = "textEditMaxQuantity";
            this.textEditMaxQuantity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditMaxQuantity.Properties.Mask.EditMask = resources.GetString("textEditMaxQuantity.Properties.Mask.EditMask");
            this.textEditMaxQuantity.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditMaxQuantity.Properties.Mask.MaskType")));
            this.textEditMaxQuantity.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditMaxQuantity.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditMaxQuantity.StyleController = this.layoutControl2;
            // 
            // textEdit2
            // 
            resources.ApplyResources(this.textEdit2, "textEdit2");
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "InformationQuantity", true));
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit2.Properties.Mask.EditMask = resources.GetString("textEdit2.Properties.Mask.EditMask");
            this.textEdit2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdit2.Properties.Mask.MaskType")));
            this.textEdit2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdit2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdit2.StyleController = this.layoutControl2;
            // 
            // textEditMinQuantity
            // 
            resources.ApplyResources(this.textEditMinQuantity, "textEditMinQuantity");
            this.textEditMinQuantity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "MinQuantity", true));
            this.textEditMinQuantity.Name = "textEditMinQuantity";
            this.textEditMinQuantity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditMinQuantity.Properties.Mask.EditMask = resources.GetString("textEditMinQuantity.Properties.Mask.EditMask");
            this.textEditMinQuantity.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditMinQuantity.Properties.Mask.MaskType")));
            this.textEditMinQuantity.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditMinQuantity.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditMinQuantity.StyleController = this.layoutControl2;
            // 
            // textEditInitialQuantity
            // 
            resources.ApplyResources(this.textEditInitialQuantity, "textEditInitialQuantity");
            this.textEditInitialQuantity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "InitialQuantity", true));
            this.textEditInitialQuantity.Name = "textEditInitialQuantity";
            this.textEditInitialQuantity.Properties.Mask.EditMask = resources.GetString("textEditInitialQuantity.Properties.Mask.EditMask");
            this.textEditInitialQuantity.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditInitialQuantity.Properties.Mask.MaskType")));
            this.textEditInitialQuantity.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditInitialQuantity.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditInitialQuantity.Properties.NullValuePrompt = resources.GetString("textEditInitialQuantity.Properties.NullValuePrompt");
            this.textEditInitialQuantity.StyleController = this.layoutControl2;
            // 
            // simpleButtonTransactionHistory
            // 
            resources.ApplyResources(this.simpleButtonTransactionHistory, "simpleButtonTransactionHistory");
            this.simpleButtonTransactionHistory.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Tasks161;
            this.simpleButtonTransactionHistory.Name = "simpleButtonTransactionHistory";
            this.simpleButtonTransactionHistory.StyleController = this.layoutControl2;
            this.simpleButtonTransactionHistory.Click += new System.EventHandler(this.simpleButtonTransactionHistory_Click);
            // 
            // checkEditRemoved
            // 
            resources.ApplyResources(this.checkEditRemoved, "checkEditRemoved");
            this.checkEditRemoved.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Removed", true));
            this.checkEditRemoved.Name = "checkEditRemoved";
            this.checkEditRemoved.Properties.Caption = resources.GetString("checkEditRemoved.Properties.Caption");
            this.checkEditRemoved.Properties.DisplayValueChecked = resources.GetString("checkEditRemoved.Properties.DisplayValueChecked");
            this.checkEditRemoved.Properties.DisplayValueGrayed = resources.GetString("checkEditRemoved.Properties.DisplayValueGrayed");
            this.checkEditRemoved.Properties.DisplayValueUnchecked = resources.GetString("checkEditRemoved.Properties.DisplayValueUnchecked");
            this.checkEditRemoved.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditRemoved.Properties.GlyphVerticalAlignment")));
            this.checkEditRemoved.StyleController = this.layoutControl2;
            // 
            // textEdit10
            // 
            resources.ApplyResources(this.textEdit10, "textEdit10");
            this.textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Ean", true));
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.NullValuePrompt = resources.GetString("textEdit10.Properties.NullValuePrompt");
            this.textEdit10.StyleController = this.layoutControl2;
            // 
            // simpleButtonNumeration
            // 
            resources.ApplyResources(this.simpleButtonNumeration, "simpleButtonNumeration");
            this.simpleButtonNumeration.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Settings16;
            this.simpleButtonNumeration.Name = "simpleButtonNumeration";
            this.simpleButtonNumeration.StyleController = this.layoutControl2;
            this.simpleButtonNumeration.Click += new System.EventHandler(this.simpleButtonNumeration_Click);
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Refresh16;
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            this.simpleButtonRefresh.StyleController = this.layoutControl2;
            this.simpleButtonRefresh.Click += new System.EventHandler(this.simpleButtonRefresh_Click);
            // 
            // checkEditInactive
            // 
            resources.ApplyResources(this.checkEditInactive, "checkEditInactive");
            this.checkEditInactive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Inactive", true));
            this.checkEditInactive.Name = "checkEditInactive";
            this.checkEditInactive.Properties.Caption = resources.GetString("checkEditInactive.Properties.Caption");
            this.checkEditInactive.Properties.DisplayValueChecked = resources.GetString("checkEditInactive.Properties.DisplayValueChecked");
            this.checkEditInactive.Properties.DisplayValueGrayed = resources.GetString("checkEditInactive.Properties.DisplayValueGrayed");
            this.checkEditInactive.Properties.DisplayValueUnchecked = resources.GetString("checkEditInactive.Properties.DisplayValueUnchecked");
            this.checkEditInactive.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditInactive.Properties.GlyphVerticalAlignment")));
            this.checkEditInactive.StyleController = this.layoutControl2;
            // 
            // textEditIndex
            // 
            resources.ApplyResources(this.textEditIndex, "textEditIndex");
            this.textEditIndex.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Index", true));
            this.textEditIndex.Name = "textEditIndex";
            this.textEditIndex.StyleController = this.layoutControl2;
            // 
            // textEdit3
            // 
            resources.ApplyResources(this.textEdit3, "textEdit3");
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "ExternalName", true));
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.StyleController = this.layoutControl2;
            // 
            // textEditExternalReference
            // 
            resources.ApplyResources(this.textEditExternalReference, "textEditExternalReference");
            this.textEditExternalReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "ExternalReference", true));
            this.textEditExternalReference.Name = "textEditExternalReference";
            this.textEditExternalReference.StyleController = this.layoutControl2;
            this.textEditExternalReference.EditValueChanged += new System.EventHandler(this.OnExternalReferenceTextBoxEditValueChanged);
            // 
            // buttonEditPlace
            // 
            resources.ApplyResources(this.buttonEditPlace, "buttonEditPlace");
            this.buttonEditPlace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "SuggestedPlace", true));
            this.buttonEditPlace.Name = "buttonEditPlace";
            this.buttonEditPlace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("buttonEditPlace.Properties.Buttons"))), resources.GetString("buttonEditPlace.Properties.Buttons1"), ((int)(resources.GetObject("buttonEditPlace.Properties.Buttons2"))), ((bool)(resources.GetObject("buttonEditPlace.Properties.Buttons3"))), ((bool)(resources.GetObject("buttonEditPlace.Properties.Buttons4"))), ((bool)(resources.GetObject("buttonEditPlace.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("buttonEditPlace.Properties.Buttons6"), resources.GetObject("buttonEditPlace.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("buttonEditPlace.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("buttonEditPlace.Properties.Buttons9"))))});
            this.buttonEditPlace.Properties.ReadOnly = true;
            this.buttonEditPlace.StyleController = this.layoutControl2;
            this.buttonEditPlace.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditPlaceButtonClick);
            // 
            // referenceTextBox
            // 
            resources.ApplyResources(this.referenceTextBox, "referenceTextBox");
            this.referenceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Reference", true));
            this.referenceTextBox.Name = "referenceTextBox";
            this.referenceTextBox.StyleController = this.layoutControl2;
            this.referenceTextBox.EditValueChanged += new System.EventHandler(this.OnReferenceTextBoxEditValueChanged);
            // 
            // nameTextBox
            // 
            resources.ApplyResources(this.nameTextBox, "nameTextBox");
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Name", true));
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.StyleController = this.layoutControl2;
            // 
            // measurementUnitLookUpEdit
            // 
            resources.ApplyResources(this.measurementUnitLookUpEdit, "measurementUnitLookUpEdit");
            this.measurementUnitLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Unit", true));
            this.measurementUnitLookUpEdit.Name = "measurementUnitLookUpEdit";
            this.measurementUnitLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("measurementUnitLookUpEdit.Properties.Buttons"))))});
            this.measurementUnitLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("measurementUnitLookUpEdit.Properties.Columns"), resources.GetString("measurementUnitLookUpEdit.Properties.Columns1"), ((int)(resources.GetObject("measurementUnitLookUpEdit.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("measurementUnitLookUpEdit.Properties.Columns3"))), resources.GetString("measurementUnitLookUpEdit.Properties.Columns4"), ((bool)(resources.GetObject("measurementUnitLookUpEdit.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("measurementUnitLookUpEdit.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("measurementUnitLookUpEdit.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("measurementUnitLookUpEdit.Properties.Columns8"))))});
            this.measurementUnitLookUpEdit.Properties.DataSource = this.measurementUnitBindingSource;
            this.measurementUnitLookUpEdit.Properties.DisplayMember = "Description";
            this.measurementUnitLookUpEdit.StyleController = this.layoutControl2;
            // 
            // measurementUnitBindingSource
            // 
            this.measurementUnitBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto);
            // 
            // lookUpEditGroup
            // 
            resources.ApplyResources(this.lookUpEditGroup, "lookUpEditGroup");
            this.lookUpEditGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "MaterialGroup", true));
            this.lookUpEditGroup.Name = "lookUpEditGroup";
            this.lookUpEditGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditGroup.Properties.Buttons"))))});
            this.lookUpEditGroup.Properties.DataSource = this.materialGroupBindingSource;
            this.lookUpEditGroup.Properties.DisplayMember = "Reference";
            this.lookUpEditGroup.Properties.PopupView = this.searchLookUpEdit1View;
            this.lookUpEditGroup.StyleController = this.layoutControl2;
            // 
            // materialGroupBindingSource
            // 
            this.materialGroupBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialGroupDto);
            // 
            // searchLookUpEdit1View
            // 
            resources.ApplyResources(this.searchLookUpEdit1View, "searchLookUpEdit1View");
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference,
            this.colName,
            this.colDescription});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colReference
            // 
            resources.ApplyResources(this.colReference, "colReference");
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            // 
            // colDescription
            // 
            resources.ApplyResources(this.colDescription, "colDescription");
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            // 
            // lookUpEditMaterialType
            // 
            resources.ApplyResources(this.lookUpEditMaterialType, "lookUpEditMaterialType");
            this.lookUpEditMaterialType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Type", true));
            this.lookUpEditMaterialType.Name = "lookUpEditMaterialType";
            this.lookUpEditMaterialType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditMaterialType.Properties.Buttons"))))});
            this.lookUpEditMaterialType.StyleController = this.layoutControl2;
            // 
            // textEditComment
            // 
            resources.ApplyResources(this.textEditComment, "textEditComment");
            this.textEditComment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Comment", true));
            this.textEditComment.Name = "textEditComment";
            this.textEditComment.StyleController = this.layoutControl2;
            // 
            // buttonEditSupplier
            // 
            resources.ApplyResources(this.buttonEditSupplier, "buttonEditSupplier");
            this.buttonEditSupplier.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Supplier", true));
            this.buttonEditSupplier.Name = "buttonEditSupplier";
            this.buttonEditSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditSupplier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEditSupplier.StyleController = this.layoutControl2;
            this.buttonEditSupplier.Click += new System.EventHandler(this.buttonEditSupplier_Click);
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem8,
            this.layoutControlItem4,
            this.layoutControlItem14,
            this.layoutControlItemExternalReference,
            this.layoutControlItemExternalName,
            this.layoutControlItemSupplier,
            this.layoutControlItemIndex,
            this.layoutControlItemInactive,
            this.layoutControlItemComment,
            this.layoutControlItemType,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem36,
            this.layoutControlItemRemoved,
            this.simpleSeparator1,
            this.layoutControlItemInitialQuantity,
            this.layoutControlItem10,
            this.layoutControlItem54,
            this.layoutControlItem13,
            this.layoutControlItemCurrentQuantity,
            this.simpleSeparator2,
            this.layoutControlItem26,
            this.layoutControlItem70,
            this.layoutControlItem47});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(956, 942);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.referenceTextBox;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(497, 35);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.nameTextBox;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 125);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.buttonEditPlace;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 245);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(936, 35);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.measurementUnitLookUpEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 280);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItem14
            // 
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Control = this.lookUpEditGroup;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 310);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItemExternalReference
            // 
            resources.ApplyResources(this.layoutControlItemExternalReference, "layoutControlItemExternalReference");
            this.layoutControlItemExternalReference.Control = this.textEditExternalReference;
            this.layoutControlItemExternalReference.Location = new System.Drawing.Point(0, 155);
            this.layoutControlItemExternalReference.Name = "layoutControlItemExternalReference";
            this.layoutControlItemExternalReference.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItemExternalReference.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemExternalReference.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItemExternalName
            // 
            resources.ApplyResources(this.layoutControlItemExternalName, "layoutControlItemExternalName");
            this.layoutControlItemExternalName.Control = this.textEdit3;
            this.layoutControlItemExternalName.Location = new System.Drawing.Point(0, 185);
            this.layoutControlItemExternalName.Name = "layoutControlItemExternalName";
            this.layoutControlItemExternalName.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItemExternalName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemExternalName.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItemSupplier
            // 
            resources.ApplyResources(this.layoutControlItemSupplier, "layoutControlItemSupplier");
            this.layoutControlItemSupplier.Control = this.buttonEditSupplier;
            this.layoutControlItemSupplier.Location = new System.Drawing.Point(0, 215);
            this.layoutControlItemSupplier.Name = "layoutControlItemSupplier";
            this.layoutControlItemSupplier.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItemSupplier.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemSupplier.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItemIndex
            // 
            resources.ApplyResources(this.layoutControlItemIndex, "layoutControlItemIndex");
            this.layoutControlItemIndex.Control = this.textEditIndex;
            this.layoutControlItemIndex.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItemIndex.Name = "layoutControlItemIndex";
            this.layoutControlItemIndex.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItemIndex.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemIndex.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItemInactive
            // 
            resources.ApplyResources(this.layoutControlItemInactive, "layoutControlItemInactive");
            this.layoutControlItemInactive.Control = this.checkEditInactive;
            this.layoutControlItemInactive.Location = new System.Drawing.Point(0, 583);
            this.layoutControlItemInactive.Name = "layoutControlItemInactive";
            this.layoutControlItemInactive.Size = new System.Drawing.Size(936, 32);
            this.layoutControlItemInactive.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemInactive.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInactive.TextVisible = false;
            // 
            // layoutControlItemComment
            // 
            resources.ApplyResources(this.layoutControlItemComment, "layoutControlItemComment");
            this.layoutControlItemComment.Control = this.textEditComment;
            this.layoutControlItemComment.Location = new System.Drawing.Point(0, 530);
            this.layoutControlItemComment.Name = "layoutControlItemComment";
            this.layoutControlItemComment.Size = new System.Drawing.Size(936, 53);
            this.layoutControlItemComment.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemComment.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItemType
            // 
            resources.ApplyResources(this.layoutControlItemType, "layoutControlItemType");
            this.layoutControlItemType.Control = this.lookUpEditMaterialType;
            this.layoutControlItemType.Location = new System.Drawing.Point(497, 0);
            this.layoutControlItemType.Name = "layoutControlItemType";
            this.layoutControlItemType.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.layoutControlItemType.Size = new System.Drawing.Size(439, 30);
            this.layoutControlItemType.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemType.TextSize = new System.Drawing.Size(21, 16);
            this.layoutControlItemType.TextToControlDistance = 10;
            // 
            // layoutControlItem28
            // 
            resources.ApplyResources(this.layoutControlItem28, "layoutControlItem28");
            this.layoutControlItem28.Control = this.simpleButtonRefresh;
            this.layoutControlItem28.Location = new System.Drawing.Point(497, 30);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(110, 35);
            this.layoutControlItem28.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            resources.ApplyResources(this.layoutControlItem29, "layoutControlItem29");
            this.layoutControlItem29.Control = this.simpleButtonNumeration;
            this.layoutControlItem29.Location = new System.Drawing.Point(607, 30);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(137, 35);
            this.layoutControlItem29.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            resources.ApplyResources(this.layoutControlItem36, "layoutControlItem36");
            this.layoutControlItem36.Control = this.textEdit10;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItem36.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItemRemoved
            // 
            resources.ApplyResources(this.layoutControlItemRemoved, "layoutControlItemRemoved");
            this.layoutControlItemRemoved.Control = this.checkEditRemoved;
            this.layoutControlItemRemoved.Location = new System.Drawing.Point(0, 615);
            this.layoutControlItemRemoved.Name = "layoutControlItemRemoved";
            this.layoutControlItemRemoved.Size = new System.Drawing.Size(936, 307);
            this.layoutControlItemRemoved.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemRemoved.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRemoved.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 370);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(936, 5);
            this.simpleSeparator1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            // 
            // layoutControlItemInitialQuantity
            // 
            resources.ApplyResources(this.layoutControlItemInitialQuantity, "layoutControlItemInitialQuantity");
            this.layoutControlItemInitialQuantity.Control = this.textEditInitialQuantity;
            this.layoutControlItemInitialQuantity.Location = new System.Drawing.Point(0, 375);
            this.layoutControlItemInitialQuantity.Name = "layoutControlItemInitialQuantity";
            this.layoutControlItemInitialQuantity.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItemInitialQuantity.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemInitialQuantity.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.textEditMinQuantity;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 405);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItem54
            // 
            resources.ApplyResources(this.layoutControlItem54, "layoutControlItem54");
            this.layoutControlItem54.Control = this.textEdit2;
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 435);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItem54.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItem13
            // 
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Control = this.textEditMaxQuantity;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 465);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItemCurrentQuantity
            // 
            resources.ApplyResources(this.layoutControlItemCurrentQuantity, "layoutControlItemCurrentQuantity");
            this.layoutControlItemCurrentQuantity.Control = this.textEdit1;
            this.layoutControlItemCurrentQuantity.Location = new System.Drawing.Point(0, 495);
            this.layoutControlItemCurrentQuantity.Name = "layoutControlItemCurrentQuantity";
            this.layoutControlItemCurrentQuantity.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItemCurrentQuantity.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemCurrentQuantity.TextSize = new System.Drawing.Size(129, 16);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 525);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(936, 5);
            this.simpleSeparator2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            // 
            // layoutControlItem26
            // 
            resources.ApplyResources(this.layoutControlItem26, "layoutControlItem26");
            this.layoutControlItem26.Control = this.searchLookUpEditFeature;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 340);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(936, 30);
            this.layoutControlItem26.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItem70
            // 
            resources.ApplyResources(this.layoutControlItem70, "layoutControlItem70");
            this.layoutControlItem70.Control = this.lookUpEditDefinition;
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(497, 30);
            this.layoutControlItem70.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem70.TextSize = new System.Drawing.Size(129, 16);
            // 
            // layoutControlItem47
            // 
            resources.ApplyResources(this.layoutControlItem47, "layoutControlItem47");
            this.layoutControlItem47.Control = this.simpleButtonTransactionHistory;
            this.layoutControlItem47.Location = new System.Drawing.Point(744, 30);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(192, 35);
            this.layoutControlItem47.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // taxRateDtoBindingSource
            // 
            this.taxRateDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TaxRateDto);
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.textEditMinQuantity;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItem11.Name = "layoutControlItem10";
            this.layoutControlItem11.Size = new System.Drawing.Size(484, 27);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 3);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(124, 13);
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.textEditMinQuantity;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItem12.Name = "layoutControlItem10";
            this.layoutControlItem12.Size = new System.Drawing.Size(484, 27);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 3);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(124, 13);
            // 
            // xtraTabControlMaterial
            // 
            resources.ApplyResources(this.xtraTabControlMaterial, "xtraTabControlMaterial");
            this.xtraTabControlMaterial.Name = "xtraTabControlMaterial";
            this.xtraTabControlMaterial.SelectedTabPage = this.xtraTabPageDefault;
            this.xtraTabControlMaterial.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageDefault,
            this.xtraTabPageExtra,
            this.xtraTabPagePrices,
            this.xtraTabPageTradeInfo,
            this.xtraTabPagePlaceMaterialProperties,
            this.xtraTabPageMaterialReferences,
            this.xtraTabPageMaterialPacks,
            this.xtraTabPageSupplierReferences,
            this.xtraTabPageSupplierPrices,
            this.xtraTabPageRecipientReferences,
            this.xtraTabPageAvailableSizes,
            this.xtraTabPageAttachments,
            this.xtraTabPageResources});
            this.xtraTabControlMaterial.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControlMaterialOnSelectedPageChanged);
            // 
            // xtraTabPageDefault
            // 
            resources.ApplyResources(this.xtraTabPageDefault, "xtraTabPageDefault");
            this.xtraTabPageDefault.Controls.Add(this.layoutControl2);
            this.xtraTabPageDefault.Name = "xtraTabPageDefault";
            // 
            // xtraTabPageExtra
            // 
            resources.ApplyResources(this.xtraTabPageExtra, "xtraTabPageExtra");
            this.xtraTabPageExtra.Controls.Add(this.layoutControl5);
            this.xtraTabPageExtra.Name = "xtraTabPageExtra";
            // 
            // layoutControl5
            // 
            resources.ApplyResources(this.layoutControl5, "layoutControl5");
            this.layoutControl5.Controls.Add(this.lookupEditGtu);
            this.layoutControl5.Controls.Add(this.checkEdit9);
            this.layoutControl5.Controls.Add(this.checkEdit8);
            this.layoutControl5.Controls.Add(this.searchLookUpEditOwner);
            this.layoutControl5.Controls.Add(this.lookUpEditXyZClass);
            this.layoutControl5.Controls.Add(this.lookUpEditAbcClass);
            this.layoutControl5.Controls.Add(this.searchLookUpEditExternalWarehouse);
            this.layoutControl5.Controls.Add(this.checkEdit6);
            this.layoutControl5.Controls.Add(this.groupControlPackage);
            this.layoutControl5.Controls.Add(this.textEdit9);
            this.layoutControl5.Controls.Add(this.textEdit8);
            this.layoutControl5.Controls.Add(this.textEdit7);
            this.layoutControl5.Controls.Add(this.checkEdit2);
            this.layoutControl5.Controls.Add(this.textEdit6);
            this.layoutControl5.Controls.Add(this.textEdit5);
            this.layoutControl5.Controls.Add(this.textEditDefaultExpiration);
            this.layoutControl5.Controls.Add(this.checkEdit1);
            this.layoutControl5.Controls.Add(this.textEdit4);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            // 
            // lookupEditGtu
            // 
            resources.ApplyResources(this.lookupEditGtu, "lookupEditGtu");
            this.lookupEditGtu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Gtu", true));
            this.lookupEditGtu.Name = "lookupEditGtu";
            this.lookupEditGtu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookupEditGtu.Properties.Buttons"))))});
            this.lookupEditGtu.StyleController = this.layoutControl5;
            // 
            // checkEdit9
            // 
            resources.ApplyResources(this.checkEdit9, "checkEdit9");
            this.checkEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "RequireLotExpiration", true));
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = resources.GetString("checkEdit9.Properties.Caption");
            this.checkEdit9.Properties.DisplayValueChecked = resources.GetString("checkEdit9.Properties.DisplayValueChecked");
            this.checkEdit9.Properties.DisplayValueGrayed = resources.GetString("checkEdit9.Properties.DisplayValueGrayed");
            this.checkEdit9.Properties.DisplayValueUnchecked = resources.GetString("checkEdit9.Properties.DisplayValueUnchecked");
            this.checkEdit9.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit9.Properties.GlyphVerticalAlignment")));
            this.checkEdit9.StyleController = this.layoutControl5;
            // 
            // checkEdit8
            // 
            resources.ApplyResources(this.checkEdit8, "checkEdit8");
            this.checkEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "RequireLotNumber", true));
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = resources.GetString("checkEdit8.Properties.Caption");
            this.checkEdit8.Properties.DisplayValueChecked = resources.GetString("checkEdit8.Properties.DisplayValueChecked");
            this.checkEdit8.Properties.DisplayValueGrayed = resources.GetString("checkEdit8.Properties.DisplayValueGrayed");
            this.checkEdit8.Properties.DisplayValueUnchecked = resources.GetString("checkEdit8.Properties.DisplayValueUnchecked");
            this.checkEdit8.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit8.Properties.GlyphVerticalAlignment")));
            this.checkEdit8.StyleController = this.layoutControl5;
            // 
            // searchLookUpEditOwner
            // 
            resources.ApplyResources(this.searchLookUpEditOwner, "searchLookUpEditOwner");
            this.searchLookUpEditOwner.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.materialDtoBindingSource, "Owner", true));
            this.searchLookUpEditOwner.Name = "searchLookUpEditOwner";
            this.searchLookUpEditOwner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEditOwner.Properties.Buttons"))))});
            this.searchLookUpEditOwner.Properties.DataSource = this.bindingSourceOwner;
            this.searchLookUpEditOwner.Properties.DisplayMember = "Name";
        }
        #endregion
    }
}
