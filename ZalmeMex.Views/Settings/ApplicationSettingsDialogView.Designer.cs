namespace ZalmeMex.Views.Settings
{
    public partial class ApplicationSettingsDialogView : ZalmeMex.Views.BaseViews.BaseDialogView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationSettingsDialogView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCanc = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonBackUp = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditHideLicenceExceeding = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAskBeforeClosingWindow = new DevExpress.XtraEditors.CheckEdit();
            this.textEditLayoutFontSize = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageMaterial = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditMaterialRemoveWhitespace = new DevExpress.XtraEditors.CheckEdit();
            this.CheckEditMaterialAllowChangeReference = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMaterialShowInactive = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMaterialShowSupplier = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMaterialShowIndex = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMaterialShowExternalName = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMaterialShowExternalReference = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageSupplier = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl16 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditSupplierAllowChangeReference = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSupplierRemoveNonAlphanumericFromNip = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSupplierRemoveWhitespace = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonDownloadSuppliersFromRecipients = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup16 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageDelivery = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditDeliveryDefaultAvailableOnMobileDevices = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDeliveryShowLotManagement = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDeliveryRequireOwner = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDeliveryAllowChangeClosureDate = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageRecipient = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl17 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditRecipientAllowChangeReference = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRecipientRemoveNonAlphanumericFromNip = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRecipientRemoveWhitespace = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonDownloadRecipientsFromSuppliers = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup17 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageShipping = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditShippingUseSuffixInCloneOfDocument = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShippingRefreshDocumentNumberBeforeSave = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShippingValidateShippingAddressOnDocument = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShippingMaterialShowQuantityInWarehoueAndReservations = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShippingDefaultAvailableOnMobileDevices = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShippingAllowExpiredMaterial = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShippingRequireOwner = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShippingDocumentShowDocumentDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem92 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem80 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageAdvanced = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl15 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonCreateLogisticUnitHistory = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUpdateUnitsPrice = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditMobileAutomaticalyOptimizePickingWhileShipping = new DevExpress.XtraEditors.CheckEdit();
            this.textEditMobilePickingOptimizeUser = new DevExpress.XtraEditors.TextEdit();
            this.checkEditMobileOptimizePicking = new DevExpress.XtraEditors.CheckEdit();
            this.textEditMobileNumberOfDecimalPlaces = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonRemoveZeroQuantityLogisticUnits = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCountLogisticUnitWeight = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonResetLogisticUnitHistory = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageMail = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl22 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlTestMessage = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl23 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonTestMessage = new DevExpress.XtraEditors.SimpleButton();
            this.textEditTestEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup23 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem90 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMailSmtpEnableSsl = new DevExpress.XtraEditors.CheckEdit();
            this.textEditMailSmtpPort = new DevExpress.XtraEditors.TextEdit();
            this.textEditMailSmtpHost = new DevExpress.XtraEditors.TextEdit();
            this.textEditMailFromPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEditMailFromName = new DevExpress.XtraEditors.TextEdit();
            this.textEditMailFromAddress = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup22 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem84 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem85 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem86 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem87 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem88 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem89 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageBarcodeReader = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl18 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEditBarcodeReaderComPortNumber = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditBarcodeReaderUseComBarcodeReader = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBarcodeReaderSerialPortNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageReceiptPrinter = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEditFiscalPrinterProtocol = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButtonSetReceiptHeader = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPrintTestFiscalReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditIpAddress = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditPortNumber = new DevExpress.XtraEditors.TextEdit();
            this.checkEditReceiptPrinterUseFullCharacterstTable = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEditReceiptPrinterEncoding = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditReceiptPrinterMaxLineLenght = new DevExpress.XtraEditors.TextEdit();
            this.textEditReceiptPrinterVatRateD = new DevExpress.XtraEditors.TextEdit();
            this.textEditReceiptPrinterVatRateC = new DevExpress.XtraEditors.TextEdit();
            this.textEditReceiptPrinterVatRateB = new DevExpress.XtraEditors.TextEdit();
            this.textEditReceiptPrinterVatRateA = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditReceiptPrinterComPortNumber = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProtocolType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageProductionDocuments = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl20 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditProductionDocumentMaxItemsOnDocument = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup20 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageAttachments = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl13 = new DevExpress.XtraLayout.LayoutControl();
            this.buttonEditAttachmentFolder = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPageB2B = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl14 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditB2BRegisterNewCustomerNotificationEmails = new DevExpress.XtraEditors.TextEdit();
            this.lookUpB2BEditDefinition = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceDocumentNumber = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem81 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageEcommerce = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl21 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditAllegroAdressOrder = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl10 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl12 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHideLicenceExceeding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAskBeforeClosingWindow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLayoutFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.xtraTabPageMaterial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialRemoveWhitespace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckEditMaterialAllowChangeReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialShowInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialShowSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialShowIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialShowExternalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialShowExternalReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            this.xtraTabPageSupplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl16)).BeginInit();
            this.layoutControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSupplierAllowChangeReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSupplierRemoveNonAlphanumericFromNip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSupplierRemoveWhitespace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            this.xtraTabPageDelivery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeliveryDefaultAvailableOnMobileDevices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeliveryShowLotManagement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeliveryRequireOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeliveryAllowChangeClosureDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            this.xtraTabPageRecipient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl17)).BeginInit();
            this.layoutControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecipientAllowChangeReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecipientRemoveNonAlphanumericFromNip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRecipientRemoveWhitespace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            this.xtraTabPageShipping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShippingUseSuffixInCloneOfDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShippingRefreshDocumentNumberBeforeSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShippingValidateShippingAddressOnDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShippingMaterialShowQuantityInWarehoueAndReservations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShippingDefaultAvailableOnMobileDevices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShippingAllowExpiredMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShippingRequireOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShippingDocumentShowDocumentDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).BeginInit();
            this.xtraTabPageAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl15)).BeginInit();
            this.layoutControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMobileAutomaticalyOptimizePickingWhileShipping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMobilePickingOptimizeUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMobileOptimizePicking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMobileNumberOfDecimalPlaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            this.xtraTabPageMail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl22)).BeginInit();
            this.layoutControl22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTestMessage)).BeginInit();
            this.groupControlTestMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl23)).BeginInit();
            this.layoutControl23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTestEmailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMailSmtpEnableSsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMailSmtpPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMailSmtpHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMailFromPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMailFromName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMailFromAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).BeginInit();
            this.xtraTabPageBarcodeReader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl18)).BeginInit();
            this.layoutControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBarcodeReaderComPortNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBarcodeReaderUseComBarcodeReader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBarcodeReaderSerialPortNumber)).BeginInit();
            this.xtraTabPageReceiptPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFiscalPrinterProtocol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPortNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReceiptPrinterUseFullCharacterstTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditReceiptPrinterEncoding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReceiptPrinterMaxLineLenght.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReceiptPrinterVatRateD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReceiptPrinterVatRateC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReceiptPrinterVatRateB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReceiptPrinterVatRateA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditReceiptPrinterComPortNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProtocolType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.xtraTabPageProductionDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl20)).BeginInit();
            this.layoutControl20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProductionDocumentMaxItemsOnDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            this.xtraTabPageAttachments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).BeginInit();
            this.layoutControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditAttachmentFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.xtraTabPageB2B.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).BeginInit();
            this.layoutControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditB2BRegisterNewCustomerNotificationEmails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpB2BEditDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.xtraTabPageEcommerce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl21)).BeginInit();
            this.layoutControl21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAllegroAdressOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            this.layoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).BeginInit();
            this.layoutControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            this.layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl12)).BeginInit();
            this.layoutControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButton);
            this.panelControl1.Controls.Add(this.simpleButtonCanc);
            this.panelControl1.Name = "panelControl1";
            // 
            // simpleButton
            // 
            resources.ApplyResources(this.simpleButton, "simpleButton");
            this.simpleButton.Name = "simpleButton";
            this.simpleButton.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButtonCanc
            // 
            resources.ApplyResources(this.simpleButtonCanc, "simpleButtonCanc");
            this.simpleButtonCanc.Name = "simpleButtonCanc";
            this.simpleButtonCanc.Click += new System.EventHandler(this.simpleButtonCanc_Click);
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabGeneral;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabGeneral,
            this.xtraTabPageMaterial,
            this.xtraTabPageSupplier,
            this.xtraTabPageDelivery,
            this.xtraTabPageRecipient,
            this.xtraTabPageShipping,
            this.xtraTabPageAdvanced,
            this.xtraTabPageMail,
            this.xtraTabPageBarcodeReader,
            this.xtraTabPageReceiptPrinter,
            this.xtraTabPageProductionDocuments,
            this.xtraTabPageAttachments,
            this.xtraTabPageB2B,
            this.xtraTabPageEcommerce});
            // 
            // xtraTabGeneral
            // 
            resources.ApplyResources(this.xtraTabGeneral, "xtraTabGeneral");
            this.xtraTabGeneral.Controls.Add(this.layoutControl3);
            this.xtraTabGeneral.Name = "xtraTabGeneral";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Controls.Add(this.simpleButtonBackUp);
            this.layoutControl3.Controls.Add(this.checkEditHideLicenceExceeding);
            this.layoutControl3.Controls.Add(this.checkEditAskBeforeClosingWindow);
            this.layoutControl3.Controls.Add(this.textEditLayoutFontSize);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            // 
            // simpleButtonBackUp
            // 
            resources.ApplyResources(this.simpleButtonBackUp, "simpleButtonBackUp");
            this.simpleButtonBackUp.Name = "simpleButtonBackUp";
            this.simpleButtonBackUp.StyleController = this.layoutControl3;
            this.simpleButtonBackUp.Click += new System.EventHandler(this.simpleButtonBackUp_Click);
            // 
            // checkEditHideLicenceExceeding
            // 
            resources.ApplyResources(this.checkEditHideLicenceExceeding, "checkEditHideLicenceExceeding");
            this.checkEditHideLicenceExceeding.Name = "checkEditHideLicenceExceeding";
            this.checkEditHideLicenceExceeding.Properties.Caption = resources.GetString("checkEditHideLicenceExceeding.Properties.Caption");
            this.checkEditHideLicenceExceeding.Properties.DisplayValueChecked = resources.GetString("checkEditHideLicenceExceeding.Properties.DisplayValueChecked");
            this.checkEditHideLicenceExceeding.Properties.DisplayValueGrayed = resources.GetString("checkEditHideLicenceExceeding.Properties.DisplayValueGrayed");
            this.checkEditHideLicenceExceeding.Properties.DisplayValueUnchecked = resources.GetString("checkEditHideLicenceExceeding.Properties.DisplayValueUnchecked");
            this.checkEditHideLicenceExceeding.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditHideLicenceExceeding.Properties.GlyphVerticalAlignment")));
            this.checkEditHideLicenceExceeding.StyleController = this.layoutControl3;
            this.checkEditHideLicenceExceeding.Click += new System.EventHandler(this.checkEditHideLicenceExceeding_Click);
            // 
            // checkEditAskBeforeClosingWindow
            // 
            resources.ApplyResources(this.checkEditAskBeforeClosingWindow, "checkEditAskBeforeClosingWindow");
            this.checkEditAskBeforeClosingWindow.Name = "checkEditAskBeforeClosingWindow";
            this.checkEditAskBeforeClosingWindow.Properties.Caption = resources.GetString("checkEditAskBeforeClosingWindow.Properties.Caption");
            this.checkEditAskBeforeClosingWindow.Properties.DisplayValueChecked = resources.GetString("checkEditAskBeforeClosingWindow.Properties.DisplayValueChecked");
            this.checkEditAskBeforeClosingWindow.Properties.DisplayValueGrayed = resources.GetString("checkEditAskBeforeClosingWindow.Properties.DisplayValueGrayed");
            this.checkEditAskBeforeClosingWindow.Properties.DisplayValueUnchecked = resources.GetString("checkEditAskBeforeClosingWindow.Properties.DisplayValueUnchecked");
            this.checkEditAskBeforeClosingWindow.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditAskBeforeClosingWindow.Properties.GlyphVerticalAlignment")));
            this.checkEditAskBeforeClosingWindow.StyleController = this.layoutControl3;
            // 
            // textEditLayoutFontSize
            // 
            resources.ApplyResources(this.textEditLayoutFontSize, "textEditLayoutFontSize");
            this.textEditLayoutFontSize.Name = "textEditLayoutFontSize";
            this.textEditLayoutFontSize.Properties.Mask.EditMask = resources.GetString("textEditLayoutFontSize.Properties.Mask.EditMask");
            this.textEditLayoutFontSize.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditLayoutFontSize.Properties.Mask.MaskType")));
            this.textEditLayoutFontSize.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditLayoutFontSize.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditLayoutFontSize.StyleController = this.layoutControl3;
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(853, 454);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.textEditLayoutFontSize;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(833, 30);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(148, 16);
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.checkEditAskBeforeClosingWindow;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(833, 34);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.checkEditHideLicenceExceeding;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(833, 32);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.simpleButtonBackUp;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(833, 338);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // xtraTabPageMaterial
            // 
            resources.ApplyResources(this.xtraTabPageMaterial, "xtraTabPageMaterial");
            this.xtraTabPageMaterial.Controls.Add(this.layoutControl6);
            this.xtraTabPageMaterial.Name = "xtraTabPageMaterial";
            // 
            // layoutControl6
            // 
            resources.ApplyResources(this.layoutControl6, "layoutControl6");
            this.layoutControl6.Controls.Add(this.checkEditMaterialRemoveWhitespace);
            this.layoutControl6.Controls.Add(this.CheckEditMaterialAllowChangeReference);
            this.layoutControl6.Controls.Add(this.checkEditMaterialShowInactive);
            this.layoutControl6.Controls.Add(this.checkEditMaterialShowSupplier);
            this.layoutControl6.Controls.Add(this.checkEditMaterialShowIndex);
            this.layoutControl6.Controls.Add(this.checkEditMaterialShowExternalName);
            this.layoutControl6.Controls.Add(this.checkEditMaterialShowExternalReference);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            // 
            // checkEditMaterialRemoveWhitespace
            // 
            resources.ApplyResources(this.checkEditMaterialRemoveWhitespace, "checkEditMaterialRemoveWhitespace");
            this.checkEditMaterialRemoveWhitespace.Name = "checkEditMaterialRemoveWhitespace";
            this.checkEditMaterialRemoveWhitespace.Properties.Caption = resources.GetString("checkEditMaterialRemoveWhitespace.Properties.Caption");
            this.checkEditMaterialRemoveWhitespace.Properties.DisplayValueChecked = resources.GetString("checkEditMaterialRemoveWhitespace.Properties.DisplayValueChecked");
            this.checkEditMaterialRemoveWhitespace.Properties.DisplayValueGrayed = resources.GetString("checkEditMaterialRemoveWhitespace.Properties.DisplayValueGrayed");
            this.checkEditMaterialRemoveWhitespace.Properties.DisplayValueUnchecked = resources.GetString("checkEditMaterialRemoveWhitespace.Properties.DisplayValueUnchecked");
            this.checkEditMaterialRemoveWhitespace.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditMaterialRemoveWhitespace.Properties.GlyphVerticalAlignment")));
            this.checkEditMaterialRemoveWhitespace.StyleController = this.layoutControl6;
            // 
            // CheckEditMaterialAllowChangeReference
            // 
            resources.ApplyResources(this.CheckEditMaterialAllowChangeReference, "CheckEditMaterialAllowChangeReference");
            this.CheckEditMaterialAllowChangeReference.Name = "CheckEditMaterialAllowChangeReference";
            this.CheckEditMaterialAllowChangeReference.Properties.Caption = resources.GetString("CheckEditMaterialAllowChangeReference.Properties.Caption");
            this.CheckEditMaterialAllowChangeReference.Properties.DisplayValueChecked = resources.GetString("CheckEditMaterialAllowChangeReference.Properties.DisplayValueChecked");
            this.CheckEditMaterialAllowChangeReference.Properties.DisplayValueGrayed = resources.GetString("CheckEditMaterialAllowChangeReference.Properties.DisplayValueGrayed");
            this.CheckEditMaterialAllowChangeReference.Properties.DisplayValueUnchecked = resources.GetString("CheckEditMaterialAllowChangeReference.Properties.DisplayValueUnchecked");
            this.CheckEditMaterialAllowChangeReference.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("CheckEditMaterialAllowChangeReference.Properties.GlyphVerticalAlignment")));
            this.CheckEditMaterialAllowChangeReference.StyleController = this.layoutControl6;
            // 
            // checkEditMaterialShowInactive
            // 
            resources.ApplyResources(this.checkEditMaterialShowInactive, "checkEditMaterialShowInactive");
            this.checkEditMaterialShowInactive.Name = "checkEditMaterialShowInactive";
            this.checkEditMaterialShowInactive.Properties.Caption = resources.GetString("checkEditMaterialShowInactive.Properties.Caption");
            this.checkEditMaterialShowInactive.Properties.DisplayValueChecked = resources.GetString("checkEditMaterialShowInactive.Properties.DisplayValueChecked");
            this.checkEditMaterialShowInactive.Properties.DisplayValueGrayed = resources.GetString("checkEditMaterialShowInactive.Properties.DisplayValueGrayed");
            this.checkEditMaterialShowInactive.Properties.DisplayValueUnchecked = resources.GetString("checkEditMaterialShowInactive.Properties.DisplayValueUnchecked");
            this.checkEditMaterialShowInactive.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditMaterialShowInactive.Properties.GlyphVerticalAlignment")));
            this.checkEditMaterialShowInactive.StyleController = this.layoutControl6;
            // 
            // checkEditMaterialShowSupplier
            // 
            resources.ApplyResources(this.checkEditMaterialShowSupplier, "checkEditMaterialShowSupplier");
            this.checkEditMaterialShowSupplier.Name = "checkEditMaterialShowSupplier";
            this.checkEditMaterialShowSupplier.Properties.Caption = resources.GetString("checkEditMaterialShowSupplier.Properties.Caption");
            this.checkEditMaterialShowSupplier.Properties.DisplayValueChecked = resources.GetString("checkEditMaterialShowSupplier.Properties.DisplayValueChecked");
            this.checkEditMaterialShowSupplier.Properties.DisplayValueGrayed = resources.GetString("checkEditMaterialShowSupplier.Properties.DisplayValueGrayed");
            this.checkEditMaterialShowSupplier.Properties.DisplayValueUnchecked = resources.GetString("checkEditMaterialShowSupplier.Properties.DisplayValueUnchecked");
            this.checkEditMaterialShowSupplier.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditMaterialShowSupplier.Properties.GlyphVerticalAlignment")));
            this.checkEditMaterialShowSupplier.StyleController = this.layoutControl6;
            // 
            // checkEditMaterialShowIndex
            // 
            resources.ApplyResources(this.checkEditMaterialShowIndex, "checkEditMaterialShowIndex");
            this.checkEditMaterialShowIndex.Name = "checkEditMaterialShowIndex";
            this.checkEditMaterialShowIndex.Properties.Caption = resources.GetString("checkEditMaterialShowIndex.Properties.Caption");
            this.checkEditMaterialShowIndex.Properties.DisplayValueChecked = resources.GetString("checkEditMaterialShowIndex.Properties.DisplayValueChecked");
            this.checkEditMaterialShowIndex.Properties.DisplayValueGrayed = resources.GetString("checkEditMaterialShowIndex.Properties.DisplayValueGrayed");
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
