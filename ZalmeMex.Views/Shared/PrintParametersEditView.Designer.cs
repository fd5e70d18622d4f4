namespace ZalmeMex.Views.Shared
{
	partial class PrintParametersEditView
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintParametersEditView));
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPageDocument = new DevExpress.XtraTab.XtraTabPage();
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.checkEditShowHeader = new DevExpress.XtraEditors.CheckEdit();
			this.bindingSourcePrintParameters = new System.Windows.Forms.BindingSource(this.components);
			this.checkEditShowDerivedPositions = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowBasePositions = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowWorkTime = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowQuantitySummary = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowWeightSummary = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowPackageSummary = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowLotSummary = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowCarNumber = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowPaymentDetails = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowVatDetails = new DevExpress.XtraEditors.CheckEdit();
			this.lookUpEditSubtitle = new DevExpress.XtraEditors.LookUpEdit();
			this.checkEditShowShippingAddress = new DevExpress.XtraEditors.CheckEdit();
			this.memoEditCustomText = new DevExpress.XtraEditors.MemoEdit();
			this.lookUpEditBankAccount = new DevExpress.XtraEditors.LookUpEdit();
			this.bindingSourceSiteAccounts = new System.Windows.Forms.BindingSource(this.components);
			this.lookUpEditLanguage = new DevExpress.XtraEditors.LookUpEdit();
			this.textEditSignatureOther = new DevExpress.XtraEditors.TextEdit();
			this.textEditSignatureOur = new DevExpress.XtraEditors.TextEdit();
			this.checkEditShowValue = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemIssuer = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemRecipient = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemCheck2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
			this.xtraTabPageColumns = new DevExpress.XtraTab.XtraTabPage();
			this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
			this.checkEditExpirationTime = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditWidth = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditPkwui = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowWeightPositionNet = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowLogisticUnit = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowLotDetails = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowPackageDimensions = new DevExpress.XtraEditors.CheckEdit();
			this.lookUpEditNameLanguage = new DevExpress.XtraEditors.LookUpEdit();
			this.checkEditShowDestinationPlace = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowSourcePlace = new DevExpress.XtraEditors.CheckEdit();
			this.separatorControl5 = new DevExpress.XtraEditors.SeparatorControl();
			this.checkEditUnit = new DevExpress.XtraEditors.CheckEdit();
			this.separatorControl4 = new DevExpress.XtraEditors.SeparatorControl();
			this.checkEditQuantity = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowPositionComment = new DevExpress.XtraEditors.CheckEdit();
			this.separatorControl3 = new DevExpress.XtraEditors.SeparatorControl();
			this.checkEditShowWeightGros = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowWeightTara = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowWeightNet = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowLot = new DevExpress.XtraEditors.CheckEdit();
			this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
			this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
			this.checkEditLength = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditSupplierName = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditExternalName = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditName = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditEan = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditExternalReference = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditSupplierReference = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditIndex = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditReference = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditShowPackage = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
			this.dateEditDuplicationDate = new DevExpress.XtraEditors.DateEdit();
			this.checkEditDuplication = new DevExpress.XtraEditors.CheckEdit();
			this.hyperlinkLabelControlSaveLayout = new DevExpress.XtraEditors.HyperlinkLabelControl();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.dateEditIssue = new DevExpress.XtraEditors.DateEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItemPrinter = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemIssueDate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
			((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
			this.xtraTabControl.SuspendLayout();
			this.xtraTabPageDocument.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowHeader.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourcePrintParameters)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowDerivedPositions.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowBasePositions.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowWorkTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowQuantitySummary.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowWeightSummary.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowPackageSummary.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowLotSummary.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowCarNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowPaymentDetails.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowVatDetails.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditSubtitle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowShippingAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditCustomText.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditBankAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceSiteAccounts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditLanguage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSignatureOther.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSignatureOur.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssuer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecipient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCheck2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
			this.xtraTabPageColumns.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
			this.layoutControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditExpirationTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditWidth.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPkwui.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowWeightPositionNet.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowLogisticUnit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowLotDetails.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowPackageDimensions.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditNameLanguage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowDestinationPlace.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowSourcePlace.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUnit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditQuantity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowPositionComment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowWeightGros.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowWeightTara.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowWeightNet.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowLot.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditLength.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSupplierName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditExternalName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditEan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditExternalReference.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSupplierReference.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditIndex.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditReference.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowPackage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDuplicationDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDuplicationDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDuplication.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditIssue.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditIssue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrinter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.xtraTabControl);
			this.layoutControl1.Controls.Add(this.dateEditDuplicationDate);
			this.layoutControl1.Controls.Add(this.checkEditDuplication);
			this.layoutControl1.Controls.Add(this.hyperlinkLabelControlSaveLayout);
			this.layoutControl1.Controls.Add(this.pictureEdit1);
			this.layoutControl1.Controls.Add(this.dateEditIssue);
			resources.ApplyResources(this.layoutControl1, "layoutControl1");
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			// 
			// xtraTabControl
			// 
			resources.ApplyResources(this.xtraTabControl, "xtraTabControl");
			this.xtraTabControl.Name = "xtraTabControl";
			this.xtraTabControl.SelectedTabPage = this.xtraTabPageDocument;
			this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPageDocument,
			this.xtraTabPageColumns});
			// 
			// xtraTabPageDocument
			// 
			this.xtraTabPageDocument.Controls.Add(this.layoutControl2);
			resources.ApplyResources(this.xtraTabPageDocument, "xtraTabPageDocument");
			this.xtraTabPageDocument.Name = "xtraTabPageDocument";
			// 
			// layoutControl2
			// 
			this.layoutControl2.Controls.Add(this.checkEditShowHeader);
			this.layoutControl2.Controls.Add(this.checkEditShowDerivedPositions);
			this.layoutControl2.Controls.Add(this.checkEditShowBasePositions);
			this.layoutControl2.Controls.Add(this.checkEditShowWorkTime);
			this.layoutControl2.Controls.Add(this.checkEditShowQuantitySummary);
			this.layoutControl2.Controls.Add(this.checkEditShowWeightSummary);
			this.layoutControl2.Controls.Add(this.checkEditShowPackageSummary);
			this.layoutControl2.Controls.Add(this.checkEditShowLotSummary);
			this.layoutControl2.Controls.Add(this.checkEditShowCarNumber);
			this.layoutControl2.Controls.Add(this.checkEditShowPaymentDetails);
			this.layoutControl2.Controls.Add(this.checkEditShowVatDetails);
			this.layoutControl2.Controls.Add(this.lookUpEditSubtitle);
			this.layoutControl2.Controls.Add(this.checkEditShowShippingAddress);
			this.layoutControl2.Controls.Add(this.memoEditCustomText);
			this.layoutControl2.Controls.Add(this.lookUpEditBankAccount);
			this.layoutControl2.Controls.Add(this.lookUpEditLanguage);
			this.layoutControl2.Controls.Add(this.textEditSignatureOther);
			this.layoutControl2.Controls.Add(this.textEditSignatureOur);
			this.layoutControl2.Controls.Add(this.checkEditShowValue);
			resources.ApplyResources(this.layoutControl2, "layoutControl2");
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup2;
			// 
			// checkEditShowHeader
			// 
			this.checkEditShowHeader.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowHeader", true));
			resources.ApplyResources(this.checkEditShowHeader, "checkEditShowHeader");
			this.checkEditShowHeader.Name = "checkEditShowHeader";
			this.checkEditShowHeader.Properties.Caption = resources.GetString("checkEditShowHeader.Properties.Caption");
			this.checkEditShowHeader.StyleController = this.layoutControl2;
			// 
			// bindingSourcePrintParameters
			// 
			this.bindingSourcePrintParameters.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.PrintParametersDto);
			// 
			// checkEditShowDerivedPositions
			// 
			this.checkEditShowDerivedPositions.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowDerivedPositions", true));
			resources.ApplyResources(this.checkEditShowDerivedPositions, "checkEditShowDerivedPositions");
			this.checkEditShowDerivedPositions.Name = "checkEditShowDerivedPositions";
			this.checkEditShowDerivedPositions.Properties.Caption = resources.GetString("checkEditShowDerivedPositions.Properties.Caption");
			this.checkEditShowDerivedPositions.StyleController = this.layoutControl2;
			// 
			// checkEditShowBasePositions
			// 
			this.checkEditShowBasePositions.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowBasePositions", true));
			resources.ApplyResources(this.checkEditShowBasePositions, "checkEditShowBasePositions");
			this.checkEditShowBasePositions.Name = "checkEditShowBasePositions";
			this.checkEditShowBasePositions.Properties.Caption = resources.GetString("checkEditShowBasePositions.Properties.Caption");
			this.checkEditShowBasePositions.StyleController = this.layoutControl2;
			// 
			// checkEditShowWorkTime
			// 
			this.checkEditShowWorkTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowWorkTime", true));
			resources.ApplyResources(this.checkEditShowWorkTime, "checkEditShowWorkTime");
			this.checkEditShowWorkTime.Name = "checkEditShowWorkTime";
			this.checkEditShowWorkTime.Properties.Caption = resources.GetString("checkEditShowWorkTime.Properties.Caption");
			this.checkEditShowWorkTime.StyleController = this.layoutControl2;
			// 
			// checkEditShowQuantitySummary
			// 
			this.checkEditShowQuantitySummary.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowQuantitySummary", true));
			resources.ApplyResources(this.checkEditShowQuantitySummary, "checkEditShowQuantitySummary");
			this.checkEditShowQuantitySummary.Name = "checkEditShowQuantitySummary";
			this.checkEditShowQuantitySummary.Properties.Caption = resources.GetString("checkEditShowQuantitySummary.Properties.Caption");
			this.checkEditShowQuantitySummary.StyleController = this.layoutControl2;
			// 
			// checkEditShowWeightSummary
			// 
			this.checkEditShowWeightSummary.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowWeightSummary", true));
			resources.ApplyResources(this.checkEditShowWeightSummary, "checkEditShowWeightSummary");
			this.checkEditShowWeightSummary.Name = "checkEditShowWeightSummary";
			this.checkEditShowWeightSummary.Properties.Caption = resources.GetString("checkEditShowWeightSummary.Properties.Caption");
			this.checkEditShowWeightSummary.StyleController = this.layoutControl2;
			// 
			// checkEditShowPackageSummary
			// 
			this.checkEditShowPackageSummary.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowPackageSummary", true));
			resources.ApplyResources(this.checkEditShowPackageSummary, "checkEditShowPackageSummary");
			this.checkEditShowPackageSummary.Name = "checkEditShowPackageSummary";
			this.checkEditShowPackageSummary.Properties.Caption = resources.GetString("checkEditShowPackageSummary.Properties.Caption");
			this.checkEditShowPackageSummary.StyleController = this.layoutControl2;
			// 
			// checkEditShowLotSummary
			// 
			this.checkEditShowLotSummary.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowLotSummary", true));
			resources.ApplyResources(this.checkEditShowLotSummary, "checkEditShowLotSummary");
			this.checkEditShowLotSummary.Name = "checkEditShowLotSummary";
			this.checkEditShowLotSummary.Properties.Caption = resources.GetString("checkEditShowLotSummary.Properties.Caption");
			this.checkEditShowLotSummary.StyleController = this.layoutControl2;
			// 
			// checkEditShowCarNumber
			// 
			this.checkEditShowCarNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowCarNumber", true));
			resources.ApplyResources(this.checkEditShowCarNumber, "checkEditShowCarNumber");
			this.checkEditShowCarNumber.Name = "checkEditShowCarNumber";
			this.checkEditShowCarNumber.Properties.Caption = resources.GetString("checkEditShowCarNumber.Properties.Caption");
			this.checkEditShowCarNumber.StyleController = this.layoutControl2;
			// 
			// checkEditShowPaymentDetails
			// 
			this.checkEditShowPaymentDetails.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowPaymentDetails", true));
			resources.ApplyResources(this.checkEditShowPaymentDetails, "checkEditShowPaymentDetails");
			this.checkEditShowPaymentDetails.Name = "checkEditShowPaymentDetails";
			this.checkEditShowPaymentDetails.Properties.Caption = resources.GetString("checkEditShowPaymentDetails.Properties.Caption");
			this.checkEditShowPaymentDetails.StyleController = this.layoutControl2;
			// 
			// checkEditShowVatDetails
			// 
			this.checkEditShowVatDetails.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowVatDetails", true));
			resources.ApplyResources(this.checkEditShowVatDetails, "checkEditShowVatDetails");
			this.checkEditShowVatDetails.Name = "checkEditShowVatDetails";
			this.checkEditShowVatDetails.Properties.Caption = resources.GetString("checkEditShowVatDetails.Properties.Caption");
			this.checkEditShowVatDetails.StyleController = this.layoutControl2;
			// 
			// lookUpEditSubtitle
			// 
			this.lookUpEditSubtitle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "Subtitle", true));
			resources.ApplyResources(this.lookUpEditSubtitle, "lookUpEditSubtitle");
			this.lookUpEditSubtitle.Name = "lookUpEditSubtitle";
			this.lookUpEditSubtitle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditSubtitle.Properties.Buttons"))))});
			this.lookUpEditSubtitle.StyleController = this.layoutControl2;
			// 
			// checkEditShowShippingAddress
			// 
			this.checkEditShowShippingAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowShippingAddress", true));
			resources.ApplyResources(this.checkEditShowShippingAddress, "checkEditShowShippingAddress");
			this.checkEditShowShippingAddress.Name = "checkEditShowShippingAddress";
			this.checkEditShowShippingAddress.Properties.Caption = resources.GetString("checkEditShowShippingAddress.Properties.Caption");
			this.checkEditShowShippingAddress.StyleController = this.layoutControl2;
			// 
			// memoEditCustomText
			// 
			this.memoEditCustomText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "CustomText", true));
			resources.ApplyResources(this.memoEditCustomText, "memoEditCustomText");
			this.memoEditCustomText.Name = "memoEditCustomText";
			this.memoEditCustomText.Properties.NullValuePrompt = resources.GetString("memoEditCustomText.Properties.NullValuePrompt");
			this.memoEditCustomText.StyleController = this.layoutControl2;
			// 
			// lookUpEditBankAccount
			// 
			this.lookUpEditBankAccount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "SiteBankAccount", true));
			resources.ApplyResources(this.lookUpEditBankAccount, "lookUpEditBankAccount");
			this.lookUpEditBankAccount.Name = "lookUpEditBankAccount";
			this.lookUpEditBankAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditBankAccount.Properties.Buttons"))))});
			this.lookUpEditBankAccount.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditBankAccount.Properties.Columns"), resources.GetString("lookUpEditBankAccount.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditBankAccount.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditBankAccount.Properties.Columns3"))), resources.GetString("lookUpEditBankAccount.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditBankAccount.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditBankAccount.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditBankAccount.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditBankAccount.Properties.Columns8")))),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditBankAccount.Properties.Columns9"), resources.GetString("lookUpEditBankAccount.Properties.Columns10"), ((int)(resources.GetObject("lookUpEditBankAccount.Properties.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditBankAccount.Properties.Columns12"))), resources.GetString("lookUpEditBankAccount.Properties.Columns13"), ((bool)(resources.GetObject("lookUpEditBankAccount.Properties.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditBankAccount.Properties.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditBankAccount.Properties.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditBankAccount.Properties.Columns17")))),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditBankAccount.Properties.Columns18"), resources.GetString("lookUpEditBankAccount.Properties.Columns19"), ((int)(resources.GetObject("lookUpEditBankAccount.Properties.Columns20"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditBankAccount.Properties.Columns21"))), resources.GetString("lookUpEditBankAccount.Properties.Columns22"), ((bool)(resources.GetObject("lookUpEditBankAccount.Properties.Columns23"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditBankAccount.Properties.Columns24"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditBankAccount.Properties.Columns25"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditBankAccount.Properties.Columns26"))))});
			this.lookUpEditBankAccount.Properties.DataSource = this.bindingSourceSiteAccounts;
			this.lookUpEditBankAccount.Properties.DisplayMember = "AccountName";
			this.lookUpEditBankAccount.StyleController = this.layoutControl2;
			// 
			// bindingSourceSiteAccounts
			// 
			this.bindingSourceSiteAccounts.DataSource = typeof(ZalmeMex.ServiceInterfaces.TopologyService.SiteBankAccountDto);
			// 
			// lookUpEditLanguage
			// 
			this.lookUpEditLanguage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "Language", true));
			resources.ApplyResources(this.lookUpEditLanguage, "lookUpEditLanguage");
			this.lookUpEditLanguage.Name = "lookUpEditLanguage";
			this.lookUpEditLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditLanguage.Properties.Buttons"))))});
			this.lookUpEditLanguage.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditLanguage.Properties.Columns"), resources.GetString("lookUpEditLanguage.Properties.Columns1"))});
			this.lookUpEditLanguage.StyleController = this.layoutControl2;
			// 
			// textEditSignatureOther
			// 
			this.textEditSignatureOther.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "SignatureOther", true));
			resources.ApplyResources(this.textEditSignatureOther, "textEditSignatureOther");
			this.textEditSignatureOther.Name = "textEditSignatureOther";
			this.textEditSignatureOther.StyleController = this.layoutControl2;
			// 
			// textEditSignatureOur
			// 
			this.textEditSignatureOur.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "SignatureOur", true));
			resources.ApplyResources(this.textEditSignatureOur, "textEditSignatureOur");
			this.textEditSignatureOur.Name = "textEditSignatureOur";
			this.textEditSignatureOur.StyleController = this.layoutControl2;
			// 
			// checkEditShowValue
			// 
			this.checkEditShowValue.AutoSizeInLayoutControl = true;
			this.checkEditShowValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowValue", true));
			resources.ApplyResources(this.checkEditShowValue, "checkEditShowValue");
			this.checkEditShowValue.Name = "checkEditShowValue";
			this.checkEditShowValue.Properties.Caption = resources.GetString("checkEditShowValue.Properties.Caption");
			this.checkEditShowValue.StyleController = this.layoutControl2;
			// 
			// layoutControlGroup2
			// 
			resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemIssuer,
			this.layoutControlItemRecipient,
			this.layoutControlItemCheck2,
			this.layoutControlItem16,
			this.layoutControlItem6,
			this.layoutControlItem15,
			this.layoutControlItem18,
			this.layoutControlItem19,
			this.layoutControlItem20,
			this.layoutControlItem21,
			this.layoutControlItem30,
			this.layoutControlItem31,
			this.layoutControlItem32,
			this.layoutControlItem33,
			this.layoutControlItem34,
			this.layoutControlItem38,
			this.layoutControlItem43,
			this.layoutControlItem44,
			this.layoutControlItem45});
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Size = new System.Drawing.Size(866, 779);
			this.layoutControlGroup2.TextVisible = false;
			// 
			// layoutControlItemIssuer
			// 
			this.layoutControlItemIssuer.Control = this.textEditSignatureOther;
			resources.ApplyResources(this.layoutControlItemIssuer, "layoutControlItemIssuer");
			this.layoutControlItemIssuer.Location = new System.Drawing.Point(0, 60);
			this.layoutControlItemIssuer.Name = "layoutControlItemIssuer";
			this.layoutControlItemIssuer.Size = new System.Drawing.Size(846, 30);
			this.layoutControlItemIssuer.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItemIssuer.TextSize = new System.Drawing.Size(154, 16);
			// 
			// layoutControlItemRecipient
			// 
			this.layoutControlItemRecipient.Control = this.textEditSignatureOur;
			this.layoutControlItemRecipient.Location = new System.Drawing.Point(0, 30);
			this.layoutControlItemRecipient.Name = "layoutControlItemRecipient";
			this.layoutControlItemRecipient.Size = new System.Drawing.Size(846, 30);
			this.layoutControlItemRecipient.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			resources.ApplyResources(this.layoutControlItemRecipient, "layoutControlItemRecipient");
			this.layoutControlItemRecipient.TextSize = new System.Drawing.Size(154, 16);
			// 
			// layoutControlItemCheck2
			// 
			this.layoutControlItemCheck2.Control = this.checkEditShowValue;
			resources.ApplyResources(this.layoutControlItemCheck2, "layoutControlItemCheck2");
			this.layoutControlItemCheck2.Location = new System.Drawing.Point(0, 90);
			this.layoutControlItemCheck2.Name = "layoutControlItemCheck2";
			this.layoutControlItemCheck2.Size = new System.Drawing.Size(846, 28);
			this.layoutControlItemCheck2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItemCheck2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemCheck2.TextVisible = false;
			// 
			// layoutControlItem16
			// 
			this.layoutControlItem16.Control = this.lookUpEditLanguage;
			this.layoutControlItem16.Location = new System.Drawing.Point(0, 286);
			this.layoutControlItem16.Name = "layoutControlItem16";
			this.layoutControlItem16.Size = new System.Drawing.Size(846, 30);
			this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
			this.layoutControlItem16.TextSize = new System.Drawing.Size(154, 16);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.lookUpEditBankAccount;
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 316);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(846, 30);
			this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
			this.layoutControlItem6.TextSize = new System.Drawing.Size(154, 16);
			// 
			// layoutControlItem15
			// 
			this.layoutControlItem15.Control = this.memoEditCustomText;
			this.layoutControlItem15.Location = new System.Drawing.Point(0, 346);
			this.layoutControlItem15.Name = "layoutControlItem15";
			this.layoutControlItem15.Size = new System.Drawing.Size(846, 413);
			resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
			this.layoutControlItem15.TextSize = new System.Drawing.Size(154, 16);
			// 
			// layoutControlItem18
			// 
			this.layoutControlItem18.Control = this.checkEditShowShippingAddress;
			this.layoutControlItem18.Location = new System.Drawing.Point(0, 146);
			this.layoutControlItem18.Name = "layoutControlItem18";
			this.layoutControlItem18.Size = new System.Drawing.Size(846, 28);
			this.layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem18.TextVisible = false;
			// 
			// layoutControlItem19
			// 
			this.layoutControlItem19.Control = this.lookUpEditSubtitle;
			this.layoutControlItem19.Location = new System.Drawing.Point(422, 0);
			this.layoutControlItem19.Name = "layoutControlItem19";
			this.layoutControlItem19.Size = new System.Drawing.Size(424, 30);
			this.layoutControlItem19.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
			this.layoutControlItem19.TextSize = new System.Drawing.Size(154, 16);
			// 
			// layoutControlItem20
			// 
			this.layoutControlItem20.Control = this.checkEditShowVatDetails;
			this.layoutControlItem20.Location = new System.Drawing.Point(0, 118);
			this.layoutControlItem20.Name = "layoutControlItem20";
			this.layoutControlItem20.Size = new System.Drawing.Size(424, 28);
			this.layoutControlItem20.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem20.TextVisible = false;
			// 
			// layoutControlItem21
			// 
			this.layoutControlItem21.Control = this.checkEditShowPaymentDetails;
			this.layoutControlItem21.Location = new System.Drawing.Point(424, 118);
			this.layoutControlItem21.Name = "layoutControlItem21";
			this.layoutControlItem21.Size = new System.Drawing.Size(422, 28);
			this.layoutControlItem21.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem21.TextVisible = false;
			// 
			// layoutControlItem30
			// 
			this.layoutControlItem30.Control = this.checkEditShowCarNumber;
			this.layoutControlItem30.Location = new System.Drawing.Point(0, 174);
			this.layoutControlItem30.Name = "layoutControlItem30";
			this.layoutControlItem30.Size = new System.Drawing.Size(422, 28);
			this.layoutControlItem30.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem30.TextVisible = false;
			// 
			// layoutControlItem31
			// 
			this.layoutControlItem31.Control = this.checkEditShowLotSummary;
			this.layoutControlItem31.Location = new System.Drawing.Point(0, 202);
			this.layoutControlItem31.Name = "layoutControlItem31";
			this.layoutControlItem31.Size = new System.Drawing.Size(422, 28);
			this.layoutControlItem31.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem31.TextVisible = false;
			// 
			// layoutControlItem32
			// 
			this.layoutControlItem32.Control = this.checkEditShowPackageSummary;
			this.layoutControlItem32.Location = new System.Drawing.Point(422, 202);
			this.layoutControlItem32.Name = "layoutControlItem32";
			this.layoutControlItem32.Size = new System.Drawing.Size(424, 28);
			this.layoutControlItem32.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem32.TextVisible = false;
			// 
			// layoutControlItem33
			// 
			this.layoutControlItem33.Control = this.checkEditShowWeightSummary;
			this.layoutControlItem33.Location = new System.Drawing.Point(0, 230);
			this.layoutControlItem33.Name = "layoutControlItem33";
			this.layoutControlItem33.Size = new System.Drawing.Size(422, 28);
			this.layoutControlItem33.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem33.TextVisible = false;
			// 
			// layoutControlItem34
			// 
			this.layoutControlItem34.Control = this.checkEditShowQuantitySummary;
			this.layoutControlItem34.Location = new System.Drawing.Point(422, 230);
			this.layoutControlItem34.Name = "layoutControlItem34";
			this.layoutControlItem34.Size = new System.Drawing.Size(424, 28);
			this.layoutControlItem34.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem34.TextVisible = false;
			// 
			// layoutControlItem38
			// 
			this.layoutControlItem38.Control = this.checkEditShowWorkTime;
			this.layoutControlItem38.Location = new System.Drawing.Point(422, 174);
			this.layoutControlItem38.Name = "layoutControlItem38";
			this.layoutControlItem38.Size = new System.Drawing.Size(424, 28);
			this.layoutControlItem38.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem38.TextVisible = false;
			// 
			// layoutControlItem43
			// 
			this.layoutControlItem43.Control = this.checkEditShowBasePositions;
			this.layoutControlItem43.Location = new System.Drawing.Point(0, 258);
			this.layoutControlItem43.Name = "layoutControlItem43";
			this.layoutControlItem43.Size = new System.Drawing.Size(422, 28);
			this.layoutControlItem43.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem43.TextVisible = false;
			// 
			// layoutControlItem44
			// 
			this.layoutControlItem44.Control = this.checkEditShowDerivedPositions;
			this.layoutControlItem44.Location = new System.Drawing.Point(422, 258);
			this.layoutControlItem44.Name = "layoutControlItem44";
			this.layoutControlItem44.Size = new System.Drawing.Size(424, 28);
			this.layoutControlItem44.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem44.TextVisible = false;
			// 
			// layoutControlItem45
			// 
			this.layoutControlItem45.Control = this.checkEditShowHeader;
			this.layoutControlItem45.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem45.Name = "layoutControlItem45";
			this.layoutControlItem45.Size = new System.Drawing.Size(422, 30);
			this.layoutControlItem45.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem45.TextVisible = false;
			// 
			// xtraTabPageColumns
			// 
			this.xtraTabPageColumns.Controls.Add(this.layoutControl3);
			resources.ApplyResources(this.xtraTabPageColumns, "xtraTabPageColumns");
			this.xtraTabPageColumns.Name = "xtraTabPageColumns";
			// 
			// layoutControl3
			// 
			this.layoutControl3.Controls.Add(this.checkEditExpirationTime);
			this.layoutControl3.Controls.Add(this.checkEditWidth);
			this.layoutControl3.Controls.Add(this.checkEditPkwui);
			this.layoutControl3.Controls.Add(this.checkEditShowWeightPositionNet);
			this.layoutControl3.Controls.Add(this.checkEditShowLogisticUnit);
			this.layoutControl3.Controls.Add(this.checkEditShowLotDetails);
			this.layoutControl3.Controls.Add(this.checkEditShowPackageDimensions);
			this.layoutControl3.Controls.Add(this.lookUpEditNameLanguage);
			this.layoutControl3.Controls.Add(this.checkEditShowDestinationPlace);
			this.layoutControl3.Controls.Add(this.checkEditShowSourcePlace);
			this.layoutControl3.Controls.Add(this.separatorControl5);
			this.layoutControl3.Controls.Add(this.checkEditUnit);
			this.layoutControl3.Controls.Add(this.separatorControl4);
			this.layoutControl3.Controls.Add(this.checkEditQuantity);
			this.layoutControl3.Controls.Add(this.checkEditShowPositionComment);
			this.layoutControl3.Controls.Add(this.separatorControl3);
			this.layoutControl3.Controls.Add(this.checkEditShowWeightGros);
			this.layoutControl3.Controls.Add(this.checkEditShowWeightTara);
			this.layoutControl3.Controls.Add(this.checkEditShowWeightNet);
			this.layoutControl3.Controls.Add(this.checkEditShowLot);
			this.layoutControl3.Controls.Add(this.separatorControl2);
			this.layoutControl3.Controls.Add(this.separatorControl1);
			this.layoutControl3.Controls.Add(this.checkEditLength);
			this.layoutControl3.Controls.Add(this.checkEditSupplierName);
			this.layoutControl3.Controls.Add(this.checkEditExternalName);
			this.layoutControl3.Controls.Add(this.checkEditName);
			this.layoutControl3.Controls.Add(this.checkEditEan);
			this.layoutControl3.Controls.Add(this.checkEditExternalReference);
			this.layoutControl3.Controls.Add(this.checkEditSupplierReference);
			this.layoutControl3.Controls.Add(this.checkEditIndex);
			this.layoutControl3.Controls.Add(this.checkEditReference);
			this.layoutControl3.Controls.Add(this.checkEditShowPackage);
			resources.ApplyResources(this.layoutControl3, "layoutControl3");
			this.layoutControl3.Name = "layoutControl3";
			this.layoutControl3.Root = this.layoutControlGroup3;
			// 
			// checkEditExpirationTime
			// 
			this.checkEditExpirationTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowExpirationTime", true));
			resources.ApplyResources(this.checkEditExpirationTime, "checkEditExpirationTime");
			this.checkEditExpirationTime.Name = "checkEditExpirationTime";
			this.checkEditExpirationTime.Properties.Caption = resources.GetString("checkEditExpirationTime.Properties.Caption");
			this.checkEditExpirationTime.StyleController = this.layoutControl3;
			// 
			// checkEditWidth
			// 
			this.checkEditWidth.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowWidth", true));
			resources.ApplyResources(this.checkEditWidth, "checkEditWidth");
			this.checkEditWidth.Name = "checkEditWidth";
			this.checkEditWidth.Properties.Caption = resources.GetString("checkEditWidth.Properties.Caption");
			this.checkEditWidth.StyleController = this.layoutControl3;
			// 
			// checkEditPkwui
			// 
			this.checkEditPkwui.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowPkwiu", true));
			resources.ApplyResources(this.checkEditPkwui, "checkEditPkwui");
			this.checkEditPkwui.Name = "checkEditPkwui";
			this.checkEditPkwui.Properties.Caption = resources.GetString("checkEditPkwui.Properties.Caption");
			this.checkEditPkwui.StyleController = this.layoutControl3;
			// 
			// checkEditShowWeightPositionNet
			// 
			this.checkEditShowWeightPositionNet.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowWeightPositionNet", true));
			resources.ApplyResources(this.checkEditShowWeightPositionNet, "checkEditShowWeightPositionNet");
			this.checkEditShowWeightPositionNet.Name = "checkEditShowWeightPositionNet";
			this.checkEditShowWeightPositionNet.Properties.Caption = resources.GetString("checkEditShowWeightPositionNet.Properties.Caption");
			this.checkEditShowWeightPositionNet.StyleController = this.layoutControl3;
			// 
			// checkEditShowLogisticUnit
			// 
			this.checkEditShowLogisticUnit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowLogisticUnit", true));
			resources.ApplyResources(this.checkEditShowLogisticUnit, "checkEditShowLogisticUnit");
			this.checkEditShowLogisticUnit.Name = "checkEditShowLogisticUnit";
			this.checkEditShowLogisticUnit.Properties.Caption = resources.GetString("checkEditShowLogisticUnit.Properties.Caption");
			this.checkEditShowLogisticUnit.StyleController = this.layoutControl3;
			// 
			// checkEditShowLotDetails
			// 
			this.checkEditShowLotDetails.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowLotDetails", true));
			resources.ApplyResources(this.checkEditShowLotDetails, "checkEditShowLotDetails");
			this.checkEditShowLotDetails.Name = "checkEditShowLotDetails";
			this.checkEditShowLotDetails.Properties.Caption = resources.GetString("checkEditShowLotDetails.Properties.Caption");
			this.checkEditShowLotDetails.StyleController = this.layoutControl3;
			// 
			// checkEditShowPackageDimensions
			// 
			this.checkEditShowPackageDimensions.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowPackageDimensions", true));
			resources.ApplyResources(this.checkEditShowPackageDimensions, "checkEditShowPackageDimensions");
			this.checkEditShowPackageDimensions.Name = "checkEditShowPackageDimensions";
			this.checkEditShowPackageDimensions.Properties.Caption = resources.GetString("checkEditShowPackageDimensions.Properties.Caption");
			this.checkEditShowPackageDimensions.StyleController = this.layoutControl3;
			// 
			// lookUpEditNameLanguage
			// 
			this.lookUpEditNameLanguage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "NameLanguage", true));
			resources.ApplyResources(this.lookUpEditNameLanguage, "lookUpEditNameLanguage");
			this.lookUpEditNameLanguage.Name = "lookUpEditNameLanguage";
			this.lookUpEditNameLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditNameLanguage.Properties.Buttons"))))});
			this.lookUpEditNameLanguage.StyleController = this.layoutControl3;
			// 
			// checkEditShowDestinationPlace
			// 
			this.checkEditShowDestinationPlace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowDestinationPlace", true));
			resources.ApplyResources(this.checkEditShowDestinationPlace, "checkEditShowDestinationPlace");
			this.checkEditShowDestinationPlace.Name = "checkEditShowDestinationPlace";
			this.checkEditShowDestinationPlace.Properties.Caption = resources.GetString("checkEditShowDestinationPlace.Properties.Caption");
			this.checkEditShowDestinationPlace.StyleController = this.layoutControl3;
			// 
			// checkEditShowSourcePlace
			// 
			this.checkEditShowSourcePlace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowSourcePlace", true));
			resources.ApplyResources(this.checkEditShowSourcePlace, "checkEditShowSourcePlace");
			this.checkEditShowSourcePlace.Name = "checkEditShowSourcePlace";
			this.checkEditShowSourcePlace.Properties.Caption = resources.GetString("checkEditShowSourcePlace.Properties.Caption");
			this.checkEditShowSourcePlace.StyleController = this.layoutControl3;
			// 
			// separatorControl5
			// 
			resources.ApplyResources(this.separatorControl5, "separatorControl5");
			this.separatorControl5.Name = "separatorControl5";
			// 
			// checkEditUnit
			// 
			this.checkEditUnit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowUnit", true));
			resources.ApplyResources(this.checkEditUnit, "checkEditUnit");
			this.checkEditUnit.Name = "checkEditUnit";
			this.checkEditUnit.Properties.Caption = resources.GetString("checkEditUnit.Properties.Caption");
			this.checkEditUnit.StyleController = this.layoutControl3;
			// 
			// separatorControl4
			// 
			resources.ApplyResources(this.separatorControl4, "separatorControl4");
			this.separatorControl4.Name = "separatorControl4";
			// 
			// checkEditQuantity
			// 
			this.checkEditQuantity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowQuantity", true));
			resources.ApplyResources(this.checkEditQuantity, "checkEditQuantity");
			this.checkEditQuantity.Name = "checkEditQuantity";
			this.checkEditQuantity.Properties.Caption = resources.GetString("checkEditQuantity.Properties.Caption");
			this.checkEditQuantity.StyleController = this.layoutControl3;
			// 
			// checkEditShowPositionComment
			// 
			this.checkEditShowPositionComment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowPositionComment", true));
			resources.ApplyResources(this.checkEditShowPositionComment, "checkEditShowPositionComment");
			this.checkEditShowPositionComment.Name = "checkEditShowPositionComment";
			this.checkEditShowPositionComment.Properties.Caption = resources.GetString("checkEditShowPositionComment.Properties.Caption");
			this.checkEditShowPositionComment.StyleController = this.layoutControl3;
			// 
			// separatorControl3
			// 
			resources.ApplyResources(this.separatorControl3, "separatorControl3");
			this.separatorControl3.Name = "separatorControl3";
			// 
			// checkEditShowWeightGros
			// 
			this.checkEditShowWeightGros.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowWeightGros", true));
			resources.ApplyResources(this.checkEditShowWeightGros, "checkEditShowWeightGros");
			this.checkEditShowWeightGros.Name = "checkEditShowWeightGros";
			this.checkEditShowWeightGros.Properties.Caption = resources.GetString("checkEditShowWeightGros.Properties.Caption");
			this.checkEditShowWeightGros.StyleController = this.layoutControl3;
			// 
			// checkEditShowWeightTara
			// 
			this.checkEditShowWeightTara.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowWeightTara", true));
			resources.ApplyResources(this.checkEditShowWeightTara, "checkEditShowWeightTara");
			this.checkEditShowWeightTara.Name = "checkEditShowWeightTara";
			this.checkEditShowWeightTara.Properties.Caption = resources.GetString("checkEditShowWeightTara.Properties.Caption");
			this.checkEditShowWeightTara.StyleController = this.layoutControl3;
			// 
			// checkEditShowWeightNet
			// 
			this.checkEditShowWeightNet.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowWeightNet", true));
			resources.ApplyResources(this.checkEditShowWeightNet, "checkEditShowWeightNet");
			this.checkEditShowWeightNet.Name = "checkEditShowWeightNet";
			this.checkEditShowWeightNet.Properties.Caption = resources.GetString("checkEditShowWeightNet.Properties.Caption");
			this.checkEditShowWeightNet.StyleController = this.layoutControl3;
			// 
			// checkEditShowLot
			// 
			this.checkEditShowLot.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowLot", true));
			resources.ApplyResources(this.checkEditShowLot, "checkEditShowLot");
			this.checkEditShowLot.Name = "checkEditShowLot";
			this.checkEditShowLot.Properties.Caption = resources.GetString("checkEditShowLot.Properties.Caption");
			this.checkEditShowLot.StyleController = this.layoutControl3;
			// 
			// separatorControl2
			// 
			resources.ApplyResources(this.separatorControl2, "separatorControl2");
			this.separatorControl2.Name = "separatorControl2";
			// 
			// separatorControl1
			// 
			resources.ApplyResources(this.separatorControl1, "separatorControl1");
			this.separatorControl1.Name = "separatorControl1";
			// 
			// checkEditLength
			// 
			this.checkEditLength.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowLength", true));
			resources.ApplyResources(this.checkEditLength, "checkEditLength");
			this.checkEditLength.Name = "checkEditLength";
			this.checkEditLength.Properties.Caption = resources.GetString("checkEditLength.Properties.Caption");
			this.checkEditLength.StyleController = this.layoutControl3;
			// 
			// checkEditSupplierName
			// 
			this.checkEditSupplierName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowContractorName", true));
			resources.ApplyResources(this.checkEditSupplierName, "checkEditSupplierName");
			this.checkEditSupplierName.Name = "checkEditSupplierName";
			this.checkEditSupplierName.Properties.Caption = resources.GetString("checkEditSupplierName.Properties.Caption");
			this.checkEditSupplierName.StyleController = this.layoutControl3;
			// 
			// checkEditExternalName
			// 
			this.checkEditExternalName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowExternalName", true));
			resources.ApplyResources(this.checkEditExternalName, "checkEditExternalName");
			this.checkEditExternalName.Name = "checkEditExternalName";
			this.checkEditExternalName.Properties.Caption = resources.GetString("checkEditExternalName.Properties.Caption");
			this.checkEditExternalName.StyleController = this.layoutControl3;
			// 
			// checkEditName
			// 
			this.checkEditName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowName", true));
			resources.ApplyResources(this.checkEditName, "checkEditName");
			this.checkEditName.Name = "checkEditName";
			this.checkEditName.Properties.Caption = resources.GetString("checkEditName.Properties.Caption");
			this.checkEditName.StyleController = this.layoutControl3;
			this.checkEditName.CheckedChanged += new System.EventHandler(this.checkEditName_CheckedChanged);
			// 
			// checkEditEan
			// 
			this.checkEditEan.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowEan", true));
			resources.ApplyResources(this.checkEditEan, "checkEditEan");
			this.checkEditEan.Name = "checkEditEan";
			this.checkEditEan.Properties.Caption = resources.GetString("checkEditEan.Properties.Caption");
			this.checkEditEan.StyleController = this.layoutControl3;
			// 
			// checkEditExternalReference
			// 
			this.checkEditExternalReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowExternalReference", true));
			resources.ApplyResources(this.checkEditExternalReference, "checkEditExternalReference");
			this.checkEditExternalReference.Name = "checkEditExternalReference";
			this.checkEditExternalReference.Properties.Caption = resources.GetString("checkEditExternalReference.Properties.Caption");
			this.checkEditExternalReference.StyleController = this.layoutControl3;
			// 
			// checkEditSupplierReference
			// 
			this.checkEditSupplierReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowContractorReference", true));
			resources.ApplyResources(this.checkEditSupplierReference, "checkEditSupplierReference");
			this.checkEditSupplierReference.Name = "checkEditSupplierReference";
			this.checkEditSupplierReference.Properties.Caption = resources.GetString("checkEditSupplierReference.Properties.Caption");
			this.checkEditSupplierReference.StyleController = this.layoutControl3;
			// 
			// checkEditIndex
			// 
			this.checkEditIndex.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowIndex", true));
			resources.ApplyResources(this.checkEditIndex, "checkEditIndex");
			this.checkEditIndex.Name = "checkEditIndex";
			this.checkEditIndex.Properties.Caption = resources.GetString("checkEditIndex.Properties.Caption");
			this.checkEditIndex.StyleController = this.layoutControl3;
			// 
			// checkEditReference
			// 
			this.checkEditReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowReference", true));
			resources.ApplyResources(this.checkEditReference, "checkEditReference");
			this.checkEditReference.Name = "checkEditReference";
			this.checkEditReference.Properties.Caption = resources.GetString("checkEditReference.Properties.Caption");
			this.checkEditReference.StyleController = this.layoutControl3;
			// 
			// checkEditShowPackage
			// 
			this.checkEditShowPackage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "ShowPackage", true));
			resources.ApplyResources(this.checkEditShowPackage, "checkEditShowPackage");
			this.checkEditShowPackage.Name = "checkEditShowPackage";
			this.checkEditShowPackage.Properties.Caption = resources.GetString("checkEditShowPackage.Properties.Caption");
			this.checkEditShowPackage.StyleController = this.layoutControl3;
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup3.GroupBordersVisible = false;
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem2,
			this.layoutControlItem3,
			this.layoutControlItem8,
			this.layoutControlItem10,
			this.layoutControlItem12,
			this.layoutControlItem14,
			this.layoutControlItem1,
			this.layoutControlItem7,
			this.layoutControlItem23,
			this.layoutControlItem25,
			this.layoutControlItem27,
			this.layoutControlItem28,
			this.layoutControlItem4,
			this.layoutControlItem29,
			this.layoutControlItem35,
			this.layoutControlItem36,
			this.layoutControlItem37,
			this.emptySpaceItem3,
			this.layoutControlItem39,
			this.layoutControlItem40,
			this.layoutControlItem41,
			this.layoutControlItem13,
			this.layoutControlItem42,
			this.layoutControlItem24,
			this.layoutControlItem26,
			this.layoutControlItem46,
			this.layoutControlItem47,
			this.layoutControlItem49,
			this.layoutControlItem50,
			this.layoutControlItem17,
			this.layoutControlItem51,
			this.layoutControlItem48,
			this.layoutControlItem52});
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 4;
			this.layoutControlGroup3.Size = new System.Drawing.Size(709, 604);
			this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlGroup3.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.checkEditReference;
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 80);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(347, 28);
			this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.checkEditIndex;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 108);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(347, 28);
			this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.checkEditExternalReference;
			this.layoutControlItem8.Location = new System.Drawing.Point(347, 80);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(342, 28);
			this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.checkEditEan;
			this.layoutControlItem10.Location = new System.Drawing.Point(347, 108);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(342, 28);
			this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem10.TextVisible = false;
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.checkEditName;
			this.layoutControlItem12.Location = new System.Drawing.Point(0, 188);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(342, 30);
			this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem12.TextVisible = false;
			// 
			// layoutControlItem14
			// 
			this.layoutControlItem14.Control = this.checkEditSupplierName;
			this.layoutControlItem14.Location = new System.Drawing.Point(0, 218);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Size = new System.Drawing.Size(342, 28);
			this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem14.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.separatorControl1;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 164);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(689, 24);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.separatorControl2;
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 246);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(689, 24);
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			// 
			// layoutControlItem23
			// 
			this.layoutControlItem23.Control = this.checkEditShowPackage;
			this.layoutControlItem23.Location = new System.Drawing.Point(0, 326);
			this.layoutControlItem23.Name = "layoutControlItem23";
			this.layoutControlItem23.Size = new System.Drawing.Size(343, 28);
			this.layoutControlItem23.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem23.TextVisible = false;
			// 
			// layoutControlItem25
			// 
			this.layoutControlItem25.Control = this.checkEditShowWeightNet;
			this.layoutControlItem25.Location = new System.Drawing.Point(0, 410);
			this.layoutControlItem25.Name = "layoutControlItem25";
			this.layoutControlItem25.Size = new System.Drawing.Size(343, 28);
			this.layoutControlItem25.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem25.TextVisible = false;
			// 
			// layoutControlItem27
			// 
			this.layoutControlItem27.Control = this.checkEditShowWeightGros;
			this.layoutControlItem27.Location = new System.Drawing.Point(0, 438);
			this.layoutControlItem27.Name = "layoutControlItem27";
			this.layoutControlItem27.Size = new System.Drawing.Size(343, 28);
			this.layoutControlItem27.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem27.TextVisible = false;
			// 
			// layoutControlItem28
			// 
			this.layoutControlItem28.Control = this.separatorControl3;
			this.layoutControlItem28.Location = new System.Drawing.Point(0, 466);
			this.layoutControlItem28.Name = "layoutControlItem28";
			this.layoutControlItem28.Size = new System.Drawing.Size(689, 24);
			this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem28.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.checkEditSupplierReference;
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 136);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(689, 28);
			this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem29
			// 
			this.layoutControlItem29.Control = this.checkEditShowPositionComment;
			this.layoutControlItem29.Location = new System.Drawing.Point(0, 490);
			this.layoutControlItem29.Name = "layoutControlItem29";
			this.layoutControlItem29.Size = new System.Drawing.Size(689, 28);
			this.layoutControlItem29.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem29.TextVisible = false;
			// 
			// layoutControlItem35
			// 
			this.layoutControlItem35.Control = this.checkEditQuantity;
			this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem35.Name = "layoutControlItem35";
			this.layoutControlItem35.Size = new System.Drawing.Size(342, 28);
			this.layoutControlItem35.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem35.TextVisible = false;
			// 
			// layoutControlItem36
			// 
			this.layoutControlItem36.Control = this.separatorControl4;
			this.layoutControlItem36.Location = new System.Drawing.Point(0, 56);
			this.layoutControlItem36.Name = "layoutControlItem36";
			this.layoutControlItem36.Size = new System.Drawing.Size(689, 24);
			this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem36.TextVisible = false;
			// 
			// layoutControlItem37
			// 
			this.layoutControlItem37.Control = this.checkEditUnit;
			this.layoutControlItem37.Location = new System.Drawing.Point(342, 0);
			this.layoutControlItem37.Name = "layoutControlItem37";
			this.layoutControlItem37.Size = new System.Drawing.Size(347, 28);
			this.layoutControlItem37.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem37.TextVisible = false;
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.Location = new System.Drawing.Point(0, 570);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(689, 10);
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem39
			// 
			this.layoutControlItem39.Control = this.separatorControl5;
			this.layoutControlItem39.Location = new System.Drawing.Point(0, 518);
			this.layoutControlItem39.Name = "layoutControlItem39";
			this.layoutControlItem39.Size = new System.Drawing.Size(689, 24);
			this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem39.TextVisible = false;
			// 
			// layoutControlItem40
			// 
			this.layoutControlItem40.Control = this.checkEditShowSourcePlace;
			this.layoutControlItem40.Location = new System.Drawing.Point(0, 542);
			this.layoutControlItem40.Name = "layoutControlItem40";
			this.layoutControlItem40.Size = new System.Drawing.Size(342, 28);
			this.layoutControlItem40.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem40.TextVisible = false;
			// 
			// layoutControlItem41
			// 
			this.layoutControlItem41.Control = this.checkEditShowDestinationPlace;
			this.layoutControlItem41.Location = new System.Drawing.Point(342, 542);
			this.layoutControlItem41.Name = "layoutControlItem41";
			this.layoutControlItem41.Size = new System.Drawing.Size(347, 28);
			this.layoutControlItem41.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem41.TextVisible = false;
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.Control = this.checkEditExternalName;
			this.layoutControlItem13.Location = new System.Drawing.Point(342, 218);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Size = new System.Drawing.Size(347, 28);
			this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem13.TextVisible = false;
			// 
			// layoutControlItem42
			// 
			this.layoutControlItem42.Control = this.lookUpEditNameLanguage;
			this.layoutControlItem42.Location = new System.Drawing.Point(342, 188);
			this.layoutControlItem42.Name = "layoutControlItem42";
			this.layoutControlItem42.Size = new System.Drawing.Size(347, 30);
			this.layoutControlItem42.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			resources.ApplyResources(this.layoutControlItem42, "layoutControlItem42");
			this.layoutControlItem42.TextSize = new System.Drawing.Size(91, 16);
			// 
			// layoutControlItem24
			// 
			this.layoutControlItem24.Control = this.checkEditShowLot;
			this.layoutControlItem24.Location = new System.Drawing.Point(0, 354);
			this.layoutControlItem24.Name = "layoutControlItem24";
			this.layoutControlItem24.Size = new System.Drawing.Size(343, 28);
			this.layoutControlItem24.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem24.TextVisible = false;
			// 
			// layoutControlItem26
			// 
			this.layoutControlItem26.Control = this.checkEditShowWeightTara;
			this.layoutControlItem26.Location = new System.Drawing.Point(343, 438);
			this.layoutControlItem26.Name = "layoutControlItem26";
			this.layoutControlItem26.Size = new System.Drawing.Size(346, 28);
			this.layoutControlItem26.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem26.TextVisible = false;
			// 
			// layoutControlItem46
			// 
			this.layoutControlItem46.Control = this.checkEditShowPackageDimensions;
			this.layoutControlItem46.Location = new System.Drawing.Point(343, 326);
			this.layoutControlItem46.Name = "layoutControlItem46";
			this.layoutControlItem46.Size = new System.Drawing.Size(346, 28);
			this.layoutControlItem46.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem46.TextVisible = false;
			// 
			// layoutControlItem47
			// 
			this.layoutControlItem47.Control = this.checkEditShowLotDetails;
			this.layoutControlItem47.Location = new System.Drawing.Point(343, 354);
			this.layoutControlItem47.Name = "layoutControlItem47";
			this.layoutControlItem47.Size = new System.Drawing.Size(346, 28);
			this.layoutControlItem47.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem47.TextVisible = false;
			// 
			// layoutControlItem49
			// 
			this.layoutControlItem49.Control = this.checkEditShowWeightPositionNet;
			this.layoutControlItem49.Location = new System.Drawing.Point(343, 410);
			this.layoutControlItem49.Name = "layoutControlItem49";
			this.layoutControlItem49.Size = new System.Drawing.Size(346, 28);
			this.layoutControlItem49.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem49.TextVisible = false;
			// 
			// layoutControlItem50
			// 
			this.layoutControlItem50.Control = this.checkEditPkwui;
			this.layoutControlItem50.Location = new System.Drawing.Point(0, 28);
			this.layoutControlItem50.Name = "layoutControlItem50";
			this.layoutControlItem50.Size = new System.Drawing.Size(689, 28);
			this.layoutControlItem50.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			resources.ApplyResources(this.layoutControlItem50, "layoutControlItem50");
			this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem50.TextVisible = false;
			// 
			// layoutControlItem17
			// 
			this.layoutControlItem17.Control = this.checkEditLength;
			this.layoutControlItem17.Location = new System.Drawing.Point(0, 298);
			this.layoutControlItem17.Name = "layoutControlItem17";
			this.layoutControlItem17.Size = new System.Drawing.Size(343, 28);
			this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem17.TextVisible = false;
			// 
			// layoutControlItem51
			// 
			this.layoutControlItem51.Control = this.checkEditWidth;
			this.layoutControlItem51.Location = new System.Drawing.Point(343, 298);
			this.layoutControlItem51.Name = "layoutControlItem51";
			this.layoutControlItem51.Size = new System.Drawing.Size(346, 28);
			this.layoutControlItem51.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem51.TextVisible = false;
			// 
			// layoutControlItem48
			// 
			this.layoutControlItem48.Control = this.checkEditShowLogisticUnit;
			this.layoutControlItem48.Location = new System.Drawing.Point(0, 270);
			this.layoutControlItem48.Name = "layoutControlItem48";
			this.layoutControlItem48.Size = new System.Drawing.Size(689, 28);
			this.layoutControlItem48.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem48.TextVisible = false;
			// 
			// layoutControlItem52
			// 
			this.layoutControlItem52.Control = this.checkEditExpirationTime;
			this.layoutControlItem52.Location = new System.Drawing.Point(0, 382);
			this.layoutControlItem52.Name = "layoutControlItem52";
			this.layoutControlItem52.Size = new System.Drawing.Size(689, 28);
			this.layoutControlItem52.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
			this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem52.TextVisible = false;
			// 
			// dateEditDuplicationDate
			// 
			this.dateEditDuplicationDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "DuplicationDate", true));
			resources.ApplyResources(this.dateEditDuplicationDate, "dateEditDuplicationDate");
			this.dateEditDuplicationDate.Name = "dateEditDuplicationDate";
			this.dateEditDuplicationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditDuplicationDate.Properties.Buttons"))))});
			this.dateEditDuplicationDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditDuplicationDate.Properties.CalendarTimeProperties.Buttons"))))});
			this.dateEditDuplicationDate.Properties.NullValuePrompt = resources.GetString("dateEditDuplicationDate.Properties.NullValuePrompt");
			this.dateEditDuplicationDate.StyleController = this.layoutControl1;
			// 
			// checkEditDuplication
			// 
			this.checkEditDuplication.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "Duplication", true));
			resources.ApplyResources(this.checkEditDuplication, "checkEditDuplication");
			this.checkEditDuplication.Name = "checkEditDuplication";
			this.checkEditDuplication.Properties.Caption = resources.GetString("checkEditDuplication.Properties.Caption");
			this.checkEditDuplication.StyleController = this.layoutControl1;
			this.checkEditDuplication.CheckedChanged += new System.EventHandler(this.checkEditDuplication_CheckedChanged);
			// 
			// hyperlinkLabelControlSaveLayout
			// 
			this.hyperlinkLabelControlSaveLayout.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("hyperlinkLabelControlSaveLayout.Appearance.Font")));
			this.hyperlinkLabelControlSaveLayout.Appearance.Options.UseFont = true;
			this.hyperlinkLabelControlSaveLayout.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.hyperlinkLabelControlSaveLayout, "hyperlinkLabelControlSaveLayout");
			this.hyperlinkLabelControlSaveLayout.Name = "hyperlinkLabelControlSaveLayout";
			this.hyperlinkLabelControlSaveLayout.StyleController = this.layoutControl1;
			this.hyperlinkLabelControlSaveLayout.Click += new System.EventHandler(this.hyperlinkLabelControlSaveLayout_Click);
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureEdit1.EditValue = global::ZalmeMex.Views.Properties.Resources.Printer48;
			resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.pictureEdit1.StyleController = this.layoutControl1;
			// 
			// dateEditIssue
			// 
			this.dateEditIssue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourcePrintParameters, "IssueDate", true));
			resources.ApplyResources(this.dateEditIssue, "dateEditIssue");
			this.dateEditIssue.Name = "dateEditIssue";
			this.dateEditIssue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditIssue.Properties.Buttons"))))});
			this.dateEditIssue.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEditIssue.StyleController = this.layoutControl1;
			// 
			// layoutControlGroup1
			// 
			resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItemPrinter,
			this.layoutControlItemIssueDate,
			this.layoutControlItem5,
			this.layoutControlItem9,
			this.layoutControlItem11,
			this.layoutControlItem22});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(877, 917);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItemPrinter
			// 
			this.layoutControlItemPrinter.Control = this.pictureEdit1;
			resources.ApplyResources(this.layoutControlItemPrinter, "layoutControlItemPrinter");
			this.layoutControlItemPrinter.Location = new System.Drawing.Point(710, 0);
			this.layoutControlItemPrinter.Name = "layoutControlItemPrinter";
			this.layoutControlItemPrinter.Size = new System.Drawing.Size(167, 72);
			this.layoutControlItemPrinter.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemPrinter.TextVisible = false;
			// 
			// layoutControlItemIssueDate
			// 
			this.layoutControlItemIssueDate.Control = this.dateEditIssue;
			resources.ApplyResources(this.layoutControlItemIssueDate, "layoutControlItemIssueDate");
			this.layoutControlItemIssueDate.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemIssueDate.Name = "layoutControlItemIssueDate";
			this.layoutControlItemIssueDate.Size = new System.Drawing.Size(710, 42);
			this.layoutControlItemIssueDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 8, 8);
			this.layoutControlItemIssueDate.TextSize = new System.Drawing.Size(59, 16);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.hyperlinkLabelControlSaveLayout;
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 889);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(877, 28);
			this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.checkEditDuplication;
			this.layoutControlItem9.Location = new System.Drawing.Point(0, 42);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(353, 30);
			this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
			this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem9.TextVisible = false;
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.dateEditDuplicationDate;
			this.layoutControlItem11.Location = new System.Drawing.Point(353, 42);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(357, 30);
			this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
			resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
			this.layoutControlItem11.TextSize = new System.Drawing.Size(59, 16);
			// 
			// layoutControlItem22
			// 
			this.layoutControlItem22.Control = this.xtraTabControl;
			this.layoutControlItem22.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItem22.Name = "layoutControlItem22";
			this.layoutControlItem22.Size = new System.Drawing.Size(877, 817);
			this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem22.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(741, 281);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlGroup4
			// 
			this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.emptySpaceItem1});
			this.layoutControlGroup4.Location = new System.Drawing.Point(0, 192);
			this.layoutControlGroup4.Name = "layoutControlGroup4";
			this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 4;
			this.layoutControlGroup4.Size = new System.Drawing.Size(771, 334);
			// 
			// PrintParametersEditView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControl1);
			this.Name = "PrintParametersEditView";
			((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
			this.xtraTabControl.ResumeLayout(false);
			this.xtraTabPageDocument.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowHeader.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourcePrintParameters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowDerivedPositions.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowBasePositions.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowWorkTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowQuantitySummary.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowWeightSummary.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowPackageSummary.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowLotSummary.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowCarNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowPaymentDetails.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowVatDetails.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditSubtitle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowShippingAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEditCustomText.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditBankAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceSiteAccounts)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditLanguage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSignatureOther.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSignatureOur.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssuer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecipient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCheck2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
			this.xtraTabPageColumns.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
			this.layoutControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditExpirationTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditWidth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditPkwui.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowWeightPositionNet.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowLogisticUnit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowLotDetails.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowPackageDimensions.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditNameLanguage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowDestinationPlace.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowSourcePlace.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUnit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditQuantity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowPositionComment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowWeightGros.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowWeightTara.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowWeightNet.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowLot.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditLength.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSupplierName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditExternalName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditEan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditExternalReference.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSupplierReference.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditIndex.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditReference.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditShowPackage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDuplicationDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditDuplicationDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDuplication.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditIssue.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditIssue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrinter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.TextEdit textEditSignatureOther;
		private DevExpress.XtraEditors.TextEdit textEditSignatureOur;
		private DevExpress.XtraEditors.DateEdit dateEditIssue;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDate;
		private DevExpress.XtraEditors.CheckEdit checkEditShowValue;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPrinter;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssuer;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRecipient;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCheck2;
		private System.Windows.Forms.BindingSource bindingSourcePrintParameters;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraEditors.CheckEdit checkEditSupplierName;
		private DevExpress.XtraEditors.CheckEdit checkEditExternalName;
		private DevExpress.XtraEditors.CheckEdit checkEditName;
		private DevExpress.XtraEditors.CheckEdit checkEditEan;
		private DevExpress.XtraEditors.CheckEdit checkEditExternalReference;
		private DevExpress.XtraEditors.CheckEdit checkEditSupplierReference;
		private DevExpress.XtraEditors.CheckEdit checkEditIndex;
		private DevExpress.XtraEditors.CheckEdit checkEditReference;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditLanguage;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private System.Windows.Forms.BindingSource bindingSourceSiteAccounts;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditBankAccount;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControlSaveLayout;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraEditors.DateEdit dateEditDuplicationDate;
		private DevExpress.XtraEditors.CheckEdit checkEditDuplication;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraEditors.MemoEdit memoEditCustomText;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraEditors.CheckEdit checkEditLength;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraEditors.CheckEdit checkEditShowShippingAddress;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditSubtitle;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraEditors.CheckEdit checkEditShowPaymentDetails;
		private DevExpress.XtraEditors.CheckEdit checkEditShowVatDetails;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageColumns;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageDocument;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		private DevExpress.XtraEditors.SeparatorControl separatorControl3;
		private DevExpress.XtraEditors.CheckEdit checkEditShowWeightGros;
		private DevExpress.XtraEditors.CheckEdit checkEditShowWeightTara;
		private DevExpress.XtraEditors.CheckEdit checkEditShowWeightNet;
		private DevExpress.XtraEditors.CheckEdit checkEditShowLot;
		private DevExpress.XtraEditors.SeparatorControl separatorControl2;
		private DevExpress.XtraEditors.SeparatorControl separatorControl1;
		private DevExpress.XtraEditors.CheckEdit checkEditShowPackage;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraEditors.CheckEdit checkEditShowPositionComment;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
		private DevExpress.XtraEditors.CheckEdit checkEditShowCarNumber;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
		private DevExpress.XtraEditors.CheckEdit checkEditShowPackageSummary;
		private DevExpress.XtraEditors.CheckEdit checkEditShowLotSummary;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
		private DevExpress.XtraEditors.CheckEdit checkEditShowQuantitySummary;
		private DevExpress.XtraEditors.CheckEdit checkEditShowWeightSummary;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
		private DevExpress.XtraEditors.SeparatorControl separatorControl4;
		private DevExpress.XtraEditors.CheckEdit checkEditQuantity;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
		private DevExpress.XtraEditors.CheckEdit checkEditUnit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
		private DevExpress.XtraEditors.CheckEdit checkEditShowWorkTime;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraEditors.SeparatorControl separatorControl5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
		private DevExpress.XtraEditors.CheckEdit checkEditShowDestinationPlace;
		private DevExpress.XtraEditors.CheckEdit checkEditShowSourcePlace;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditNameLanguage;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
		private DevExpress.XtraEditors.CheckEdit checkEditShowDerivedPositions;
		private DevExpress.XtraEditors.CheckEdit checkEditShowBasePositions;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
		private DevExpress.XtraEditors.CheckEdit checkEditShowHeader;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
		private DevExpress.XtraEditors.CheckEdit checkEditShowWeightPositionNet;
		private DevExpress.XtraEditors.CheckEdit checkEditShowLogisticUnit;
		private DevExpress.XtraEditors.CheckEdit checkEditShowLotDetails;
		private DevExpress.XtraEditors.CheckEdit checkEditShowPackageDimensions;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
		private DevExpress.XtraEditors.CheckEdit checkEditPkwui;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
		private DevExpress.XtraEditors.CheckEdit checkEditWidth;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
		private DevExpress.XtraEditors.CheckEdit checkEditExpirationTime;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
	}
}
