namespace ZalmeMex.Views.Crm
{
    partial class CrmEntriesEditView
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrmEntriesEditView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlCrm = new DevExpress.XtraGrid.GridControl();
            this.gridViewCrm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditOpen = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMaterialRecipientReferencesButtons = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaterialRecipientReferences = new DevExpress.XtraLayout.LayoutControlItem();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            this.layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCrm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialRecipientReferencesButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialRecipientReferences)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CrmService.CrmEntryDto);
            this.defaultBindingSource.Sort = "CreationDate ASC";
            // 
            // layoutControl11
            // 
            resources.ApplyResources(this.layoutControl11, "layoutControl11");
            this.layoutControl11.Controls.Add(this.gridControlCrm);
            this.layoutControl11.Controls.Add(this.panelControl6);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup11;
            // 
            // gridControlCrm
            // 
            resources.ApplyResources(this.gridControlCrm, "gridControlCrm");
            this.gridControlCrm.DataSource = this.defaultBindingSource;
            this.gridControlCrm.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlCrm.EmbeddedNavigator.AccessibleDescription");
            this.gridControlCrm.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlCrm.EmbeddedNavigator.AccessibleName");
            this.gridControlCrm.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlCrm.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlCrm.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlCrm.EmbeddedNavigator.Anchor")));
            this.gridControlCrm.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlCrm.EmbeddedNavigator.BackgroundImage")));
            this.gridControlCrm.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlCrm.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlCrm.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlCrm.EmbeddedNavigator.ImeMode")));
            this.gridControlCrm.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlCrm.EmbeddedNavigator.Margin")));
            this.gridControlCrm.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlCrm.EmbeddedNavigator.MaximumSize")));
            this.gridControlCrm.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlCrm.EmbeddedNavigator.TextLocation")));
            this.gridControlCrm.EmbeddedNavigator.ToolTip = resources.GetString("gridControlCrm.EmbeddedNavigator.ToolTip");
            this.gridControlCrm.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlCrm.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlCrm.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlCrm.EmbeddedNavigator.ToolTipTitle");
            this.gridControlCrm.MainView = this.gridViewCrm;
            this.gridControlCrm.Name = "gridControlCrm";
            this.gridControlCrm.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditOpen});
            this.gridControlCrm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCrm});
            // 
            // gridViewCrm
            // 
            resources.ApplyResources(this.gridViewCrm, "gridViewCrm");
            this.gridViewCrm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreationDate,
            this.colValue,
            this.colId,
            this.gridColumn2,
            this.colCreator});
            this.gridViewCrm.DetailHeight = 284;
            this.gridViewCrm.GridControl = this.gridControlCrm;
            this.gridViewCrm.Name = "gridViewCrm";
            this.gridViewCrm.OptionsView.ShowGroupPanel = false;
            this.gridViewCrm.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewCrm_ShowingEditor);
            // 
            // colCreationDate
            // 
            resources.ApplyResources(this.colCreationDate, "colCreationDate");
            this.colCreationDate.DisplayFormat.FormatString = "g";
            this.colCreationDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.OptionsColumn.AllowEdit = false;
            this.colCreationDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "gridColumn2";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            this.gridColumn2.UnboundExpression = "[Id] <= 0";
            this.gridColumn2.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // colCreator
            // 
            resources.ApplyResources(this.colCreator, "colCreator");
            this.colCreator.FieldName = "Creator.Login";
            this.colCreator.MinWidth = 25;
            this.colCreator.Name = "colCreator";
            this.colCreator.OptionsColumn.AllowEdit = false;
            this.colCreator.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemButtonEditOpen
            // 
            resources.ApplyResources(this.repositoryItemButtonEditOpen, "repositoryItemButtonEditOpen");
            editorButtonImageOptions3.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.repositoryItemButtonEditOpen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonEditOpen.Buttons"))), resources.GetString("repositoryItemButtonEditOpen.Buttons1"), ((int)(resources.GetObject("repositoryItemButtonEditOpen.Buttons2"))), ((bool)(resources.GetObject("repositoryItemButtonEditOpen.Buttons3"))), ((bool)(resources.GetObject("repositoryItemButtonEditOpen.Buttons4"))), ((bool)(resources.GetObject("repositoryItemButtonEditOpen.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("repositoryItemButtonEditOpen.Buttons6"), resources.GetObject("repositoryItemButtonEditOpen.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemButtonEditOpen.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("repositoryItemButtonEditOpen.Buttons9"))))});
            this.repositoryItemButtonEditOpen.Name = "repositoryItemButtonEditOpen";
            this.repositoryItemButtonEditOpen.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // panelControl6
            // 
            resources.ApplyResources(this.panelControl6, "panelControl6");
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.simpleButtonRemove);
            this.panelControl6.Controls.Add(this.simpleButtonAdd);
            this.panelControl6.Name = "panelControl6";
            // 
            // simpleButtonRemove
            // 
            resources.ApplyResources(this.simpleButtonRemove, "simpleButtonRemove");
            this.simpleButtonRemove.CausesValidation = false;
            this.simpleButtonRemove.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonRemove.ImageOptions.Image")));
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
            // 
            // simpleButtonAdd
            // 
            resources.ApplyResources(this.simpleButtonAdd, "simpleButtonAdd");
            this.simpleButtonAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonAdd.ImageOptions.Image")));
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMaterialRecipientReferencesButtons,
            this.layoutControlItemMaterialRecipientReferences});
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup11.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup11.Size = new System.Drawing.Size(633, 504);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItemMaterialRecipientReferencesButtons
            // 
            resources.ApplyResources(this.layoutControlItemMaterialRecipientReferencesButtons, "layoutControlItemMaterialRecipientReferencesButtons");
            this.layoutControlItemMaterialRecipientReferencesButtons.Control = this.panelControl6;
            this.layoutControlItemMaterialRecipientReferencesButtons.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMaterialRecipientReferencesButtons.Name = "layoutControlItemMaterialRecipientReferencesButtons";
            this.layoutControlItemMaterialRecipientReferencesButtons.Size = new System.Drawing.Size(633, 28);
            this.layoutControlItemMaterialRecipientReferencesButtons.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaterialRecipientReferencesButtons.TextVisible = false;
            // 
            // layoutControlItemMaterialRecipientReferences
            // 
            resources.ApplyResources(this.layoutControlItemMaterialRecipientReferences, "layoutControlItemMaterialRecipientReferences");
            this.layoutControlItemMaterialRecipientReferences.Control = this.gridControlCrm;
            this.layoutControlItemMaterialRecipientReferences.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItemMaterialRecipientReferences.Name = "layoutControlItemMaterialRecipientReferences";
            this.layoutControlItemMaterialRecipientReferences.Size = new System.Drawing.Size(633, 476);
            this.layoutControlItemMaterialRecipientReferences.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaterialRecipientReferences.TextVisible = false;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 17;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            // 
            // colCreateDate
            // 
            resources.ApplyResources(this.colCreateDate, "colCreateDate");
            this.colCreateDate.DisplayFormat.FormatString = "g";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.MinWidth = 17;
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            // 
            // colSize
            // 
            resources.ApplyResources(this.colSize, "colSize");
            this.colSize.DisplayFormat.FormatString = "n2";
            this.colSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSize.FieldName = "Size";
            this.colSize.MinWidth = 17;
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            // 
            // colComment
            // 
            resources.ApplyResources(this.colComment, "colComment");
            this.colComment.FieldName = "Comment";
            this.colComment.MinWidth = 17;
            this.colComment.Name = "colComment";
            this.colComment.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.MinWidth = 17;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl11);
            this.Name = "CrmEntriesEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            this.layoutControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCrm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCrm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialRecipientReferencesButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialRecipientReferences)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialRecipientReferencesButtons;
        private DevExpress.XtraGrid.GridControl gridControlCrm;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditOpen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialRecipientReferences;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colComment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreator;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewCrm;
    }
}
