namespace ZalmeMex.Views.Shipping
{
    partial class ShippingDocumentExportEditView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShippingDocumentExportEditView));
            this.bindingSourceShippingDocumentExport = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceShippingDocument = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditSalesChanel = new DevExpress.XtraEditors.TextEdit();
            this.checkEditCreateRecipient = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCreateContractor = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonDownloadFromDocument = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditId = new DevExpress.XtraEditors.TextEdit();
            this.memoEditError = new DevExpress.XtraEditors.MemoEdit();
            this.groupControlDocuments = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlDocuments = new DevExpress.XtraGrid.GridControl();
            this.gridViewDocuments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditExportStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.memoEditRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.checkEditPrice = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditRecipient = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemError = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExtNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceShippingDocumentExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceShippingDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSalesChanel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateContractor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDocuments)).BeginInit();
            this.groupControlDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditExportStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExtNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceShippingDocumentExport
            // 
            this.bindingSourceShippingDocumentExport.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentExportDto);
            // 
            // bindingSourceShippingDocument
            // 
            this.bindingSourceShippingDocument.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto);
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.textEditSalesChanel);
            this.layoutControl1.Controls.Add(this.checkEditCreateRecipient);
            this.layoutControl1.Controls.Add(this.checkEditCreateContractor);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.textEditId);
            this.layoutControl1.Controls.Add(this.memoEditError);
            this.layoutControl1.Controls.Add(this.groupControlDocuments);
            this.layoutControl1.Controls.Add(this.lookUpEditExportStatus);
            this.layoutControl1.Controls.Add(this.memoEditRemarks);
            this.layoutControl1.Controls.Add(this.checkEditPrice);
            this.layoutControl1.Controls.Add(this.buttonEditRecipient);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(677, 298, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // textEditSalesChanel
            // 
            resources.ApplyResources(this.textEditSalesChanel, "textEditSalesChanel");
            this.textEditSalesChanel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceShippingDocumentExport, "SalesChannel", true));
            this.textEditSalesChanel.Name = "textEditSalesChanel";
            this.textEditSalesChanel.StyleController = this.layoutControl1;
            // 
            // checkEditCreateRecipient
            // 
            resources.ApplyResources(this.checkEditCreateRecipient, "checkEditCreateRecipient");
            this.checkEditCreateRecipient.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceShippingDocumentExport, "DoCreateRecipient", true));
            this.checkEditCreateRecipient.Name = "checkEditCreateRecipient";
            this.checkEditCreateRecipient.Properties.Caption = resources.GetString("checkEditCreateRecipient.Properties.Caption");
            this.checkEditCreateRecipient.Properties.DisplayValueChecked = resources.GetString("checkEditCreateRecipient.Properties.DisplayValueChecked");
            this.checkEditCreateRecipient.Properties.DisplayValueGrayed = resources.GetString("checkEditCreateRecipient.Properties.DisplayValueGrayed");
            this.checkEditCreateRecipient.Properties.DisplayValueUnchecked = resources.GetString("checkEditCreateRecipient.Properties.DisplayValueUnchecked");
            this.checkEditCreateRecipient.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditCreateRecipient.Properties.GlyphVerticalAlignment")));
            this.checkEditCreateRecipient.StyleController = this.layoutControl1;
            this.checkEditCreateRecipient.CheckedChanged += new System.EventHandler(this.checkEditCreateContractorRecipient_CheckedChanged);
            // 
            // checkEditCreateContractor
            // 
            resources.ApplyResources(this.checkEditCreateContractor, "checkEditCreateContractor");
            this.checkEditCreateContractor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceShippingDocumentExport, "DoCreateContractor", true));
            this.checkEditCreateContractor.Name = "checkEditCreateContractor";
            this.checkEditCreateContractor.Properties.Caption = resources.GetString("checkEditCreateContractor.Properties.Caption");
            this.checkEditCreateContractor.Properties.DisplayValueChecked = resources.GetString("checkEditCreateContractor.Properties.DisplayValueChecked");
            this.checkEditCreateContractor.Properties.DisplayValueGrayed = resources.GetString("checkEditCreateContractor.Properties.DisplayValueGrayed");
            this.checkEditCreateContractor.Properties.DisplayValueUnchecked = resources.GetString("checkEditCreateContractor.Properties.DisplayValueUnchecked");
            this.checkEditCreateContractor.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditCreateContractor.Properties.GlyphVerticalAlignment")));
            this.checkEditCreateContractor.StyleController = this.layoutControl1;
            this.checkEditCreateContractor.CheckedChanged += new System.EventHandler(this.checkEditCreateContractorRecipient_CheckedChanged);
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButtonDownloadFromDocument);
            this.panelControl1.Name = "panelControl1";
            // 
            // simpleButtonDownloadFromDocument
            // 
            resources.ApplyResources(this.simpleButtonDownloadFromDocument, "simpleButtonDownloadFromDocument");
            this.simpleButtonDownloadFromDocument.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonDownloadFromDocument.ImageOptions.Image")));
            this.simpleButtonDownloadFromDocument.Name = "simpleButtonDownloadFromDocument";
            this.simpleButtonDownloadFromDocument.Click += new System.EventHandler(this.simpleButtonDownloadFromDocument_Click);
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceShippingDocumentExport, "ExternalDocumentNumber", true));
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.StyleController = this.layoutControl1;
            // 
            // textEditId
            // 
            resources.ApplyResources(this.textEditId, "textEditId");
            this.textEditId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceShippingDocumentExport, "Id", true));
            this.textEditId.Name = "textEditId";
            this.textEditId.Properties.ReadOnly = true;
            this.textEditId.StyleController = this.layoutControl1;
            // 
            // memoEditError
            // 
            resources.ApplyResources(this.memoEditError, "memoEditError");
            this.memoEditError.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceShippingDocumentExport, "ErrorMessage", true));
            this.memoEditError.Name = "memoEditError";
            this.memoEditError.Properties.ReadOnly = true;
            this.memoEditError.StyleController = this.layoutControl1;
            // 
            // groupControlDocuments
            // 
            resources.ApplyResources(this.groupControlDocuments, "groupControlDocuments");
            this.groupControlDocuments.Controls.Add(this.layoutControl2);
            this.groupControlDocuments.Name = "groupControlDocuments";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Controls.Add(this.gridControlDocuments);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // gridControlDocuments
            // 
            resources.ApplyResources(this.gridControlDocuments, "gridControlDocuments");
            this.gridControlDocuments.DataSource = this.bindingSourceShippingDocument;
            this.gridControlDocuments.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlDocuments.EmbeddedNavigator.AccessibleDescription");
            this.gridControlDocuments.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlDocuments.EmbeddedNavigator.AccessibleName");
            this.gridControlDocuments.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlDocuments.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.Anchor")));
            this.gridControlDocuments.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.BackgroundImage")));
            this.gridControlDocuments.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlDocuments.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.ImeMode")));
            this.gridControlDocuments.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.Margin")));
            this.gridControlDocuments.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.MaximumSize")));
            this.gridControlDocuments.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.TextLocation")));
            this.gridControlDocuments.EmbeddedNavigator.ToolTip = resources.GetString("gridControlDocuments.EmbeddedNavigator.ToolTip");
            this.gridControlDocuments.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlDocuments.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlDocuments.EmbeddedNavigator.ToolTipTitle");
            this.gridControlDocuments.MainView = this.gridViewDocuments;
            this.gridControlDocuments.Name = "gridControlDocuments";
            this.gridControlDocuments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDocuments});
            // 
            // gridViewDocuments
            // 
            resources.ApplyResources(this.gridViewDocuments, "gridViewDocuments");
            this.gridViewDocuments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colPlannedDate,
            this.colStatus,
            this.colUserComment,
            this.colRecipient});
            this.gridViewDocuments.DetailHeight = 284;
            this.gridViewDocuments.GridControl = this.gridControlDocuments;
            this.gridViewDocuments.Name = "gridViewDocuments";
            this.gridViewDocuments.OptionsBehavior.Editable = false;
            this.gridViewDocuments.OptionsView.ShowGroupPanel = false;
            // 
            // colNumber
            // 
            resources.ApplyResources(this.colNumber, "colNumber");
            this.colNumber.FieldName = "Number";
            this.colNumber.MinWidth = 17;
            this.colNumber.Name = "colNumber";
            // 
            // colPlannedDate
            // 
            resources.ApplyResources(this.colPlannedDate, "colPlannedDate");
            this.colPlannedDate.FieldName = "PlannedDate";
            this.colPlannedDate.MinWidth = 17;
            this.colPlannedDate.Name = "colPlannedDate";
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 17;
            this.colStatus.Name = "colStatus";
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.MinWidth = 17;
            this.colUserComment.Name = "colUserComment";
            // 
            // colRecipient
            // 
            resources.ApplyResources(this.colRecipient, "colRecipient");
            this.colRecipient.FieldName = "Recipient.Reference";
            this.colRecipient.MinWidth = 17;
            this.colRecipient.Name = "colRecipient";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup2.Size = new System.Drawing.Size(599, 226);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.gridControlDocuments;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(579, 206);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lookUpEditExportStatus
            // 
            resources.ApplyResources(this.lookUpEditExportStatus, "lookUpEditExportStatus");
            this.lookUpEditExportStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceShippingDocumentExport, "Status", true));
            this.lookUpEditExportStatus.Name = "lookUpEditExportStatus";
            this.lookUpEditExportStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditExportStatus.Properties.Buttons"))))});
            this.lookUpEditExportStatus.StyleController = this.layoutControl1;
            // 
            // memoEditRemarks
            // 
            resources.ApplyResources(this.memoEditRemarks, "memoEditRemarks");
            this.memoEditRemarks.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceShippingDocumentExport, "Comment", true));
            this.memoEditRemarks.Name = "memoEditRemarks";
            this.memoEditRemarks.StyleController = this.layoutControl1;
            // 
            // checkEditPrice
            // 
            resources.ApplyResources(this.checkEditPrice, "checkEditPrice");
            this.checkEditPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceShippingDocumentExport, "DoExportPrice", true));
            this.checkEditPrice.Name = "checkEditPrice";
            this.checkEditPrice.Properties.Caption = resources.GetString("checkEditPrice.Properties.Caption");
            this.checkEditPrice.Properties.DisplayValueChecked = resources.GetString("checkEditPrice.Properties.DisplayValueChecked");
            this.checkEditPrice.Properties.DisplayValueGrayed = resources.GetString("checkEditPrice.Properties.DisplayValueGrayed");
            this.checkEditPrice.Properties.DisplayValueUnchecked = resources.GetString("checkEditPrice.Properties.DisplayValueUnchecked");
            this.checkEditPrice.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditPrice.Properties.GlyphVerticalAlignment")));
            this.checkEditPrice.StyleController = this.layoutControl1;
            // 
            // buttonEditRecipient
            // 
            resources.ApplyResources(this.buttonEditRecipient, "buttonEditRecipient");
            this.buttonEditRecipient.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceShippingDocumentExport, "ForcedRecipient", true));
            this.buttonEditRecipient.Name = "buttonEditRecipient";
            this.buttonEditRecipient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditRecipient.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEditRecipient.StyleController = this.layoutControl1;
            this.buttonEditRecipient.Click += new System.EventHandler(this.buttonEditRecipient_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItemError,
            this.layoutControlItemId,
            this.layoutControlItemExtNumber,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new System.Drawing.Size(627, 588);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.checkEditPrice;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(607, 27);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.memoEditRemarks;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(460, 57);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(185, 13);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.lookUpEditExportStatus;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(607, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(185, 13);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.groupControlDocuments;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 219);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(607, 252);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItemError
            // 
            resources.ApplyResources(this.layoutControlItemError, "layoutControlItemError");
            this.layoutControlItemError.Control = this.memoEditError;
            this.layoutControlItemError.Location = new System.Drawing.Point(0, 499);
            this.layoutControlItemError.Name = "layoutControlItemError";
            this.layoutControlItemError.Size = new System.Drawing.Size(607, 69);
            this.layoutControlItemError.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemError.TextSize = new System.Drawing.Size(185, 13);
            // 
            // layoutControlItemId
            // 
            resources.ApplyResources(this.layoutControlItemId, "layoutControlItemId");
            this.layoutControlItemId.Control = this.textEditId;
            this.layoutControlItemId.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemId.Name = "layoutControlItemId";
            this.layoutControlItemId.Size = new System.Drawing.Size(607, 28);
            this.layoutControlItemId.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemId.TextSize = new System.Drawing.Size(185, 13);
            // 
            // layoutControlItemExtNumber
            // 
            resources.ApplyResources(this.layoutControlItemExtNumber, "layoutControlItemExtNumber");
            this.layoutControlItemExtNumber.Control = this.textEdit1;
            this.layoutControlItemExtNumber.Location = new System.Drawing.Point(0, 471);
            this.layoutControlItemExtNumber.Name = "layoutControlItemExtNumber";
            this.layoutControlItemExtNumber.Size = new System.Drawing.Size(607, 28);
            this.layoutControlItemExtNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemExtNumber.TextSize = new System.Drawing.Size(185, 13);
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.buttonEditRecipient;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(607, 28);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(185, 13);
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.panelControl1;
            this.layoutControlItem7.Location = new System.Drawing.Point(460, 55);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(147, 57);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.checkEditCreateContractor;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(303, 23);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.checkEditCreateRecipient;
            this.layoutControlItem9.Location = new System.Drawing.Point(303, 168);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(304, 23);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.textEditSalesChanel;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 191);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(607, 28);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(244, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // ShippingDocumentExportEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ShippingDocumentExportEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceShippingDocumentExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceShippingDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditSalesChanel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateContractor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDocuments)).EndInit();
            this.groupControlDocuments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditExportStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExtNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bindingSourceShippingDocumentExport;
        private System.Windows.Forms.BindingSource bindingSourceShippingDocument;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditExportStatus;
        private DevExpress.XtraEditors.MemoEdit memoEditRemarks;
        private DevExpress.XtraEditors.CheckEdit checkEditPrice;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.GroupControl groupControlDocuments;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl gridControlDocuments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDocuments;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.MemoEdit memoEditError;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemError;
        private DevExpress.XtraEditors.TextEdit textEditId;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipient;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemId;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExtNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ButtonEdit buttonEditRecipient;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDownloadFromDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit textEditSalesChanel;
        private DevExpress.XtraEditors.CheckEdit checkEditCreateRecipient;
        private DevExpress.XtraEditors.CheckEdit checkEditCreateContractor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    }
}
