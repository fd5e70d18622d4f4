/*
 * Shows the application settings dialog and fills its controls from a LocalSettings snapshot. The
 * constructor calls InitializeComponent, reads the settings once into _settings and copies each
 * value into its editor. It also builds the lists for the serial-port, encoding and
 * fiscal-protocol lookups. It enables the fiscal printer editors to match the stored protocol, and
 * it calls InitDbSettings last. OnLoad then sets the caption and loads the production document
 * numbers again with an await, so that list is filled after the form has started to show.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using ZalmeMex.Common.Settings;
using ZalmeMex.Common.Settings.Enums;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;

namespace ZalmeMex.Views.Settings
{
    public partial class ApplicationSettingsDialogView : BaseDialogView
    {
        /// <summary>
        /// Settings snapshot read once by LocalSettings.Read in the constructor. Because the field
        /// is readonly, the dialog keeps this one object for its whole lifetime, and every editor's
        /// starting value comes from it.
        /// </summary>
        private readonly LocalSettings _settings;
        /// <summary>
        /// Database-side settings as DbSettingDto items. The field stays null until something
        /// assigns it, so any code that reads it must expect null.
        /// </summary>
        private ICollection<DbSettingDto> _dbSettings;
        /// <summary>
        /// Completed when InitDbSettings has filled _dbSettings and the controls.
        /// </summary>
        private readonly System.Threading.Tasks.TaskCompletionSource<bool> _dbSettingsLoaded = new System.Threading.Tasks.TaskCompletionSource<bool>();

        /// <summary>
        /// Every control field from here down is null until InitializeComponent runs. Any code that
        /// touches a control must run after that call in the constructor.
        /// </summary>
        private LayoutControl layoutControl1;
        private PanelControl panelControl1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPageShipping;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private XtraTabPage xtraTabGeneral;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private TextEdit textEditLayoutFontSize;
        private LayoutControlItem layoutControlItem4;
        private XtraTabPage xtraTabPageDelivery;
        private LayoutControl layoutControl4;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControl layoutControl5;
        private LayoutControlGroup layoutControlGroup5;
        private XtraTabPage xtraTabPageMaterial;
        private LayoutControl layoutControl6;
        private CheckEdit checkEditMaterialShowExternalName;
        private CheckEdit checkEditMaterialShowExternalReference;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private XtraTabPage xtraTabPage1;
        private LayoutControl layoutControl8;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit4;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem18;
        private XtraTabPage xtraTabPage2;
        private LayoutControl layoutControl9;
        private CheckEdit checkEdit5;
        private CheckEdit checkEdit6;
        private CheckEdit checkEdit7;
        private CheckEdit checkEdit8;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem21;
        private XtraTabPage xtraTabPage3;
        private LayoutControl layoutControl10;
        private TextEdit textEdit1;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem22;
        private XtraTabPage xtraTabPage4;
        private LayoutControl layoutControl11;
        private CheckEdit checkEdit9;
        private CheckEdit checkEdit10;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private XtraTabPage xtraTabPage5;
        private LayoutControl layoutControl12;
        private TextEdit textEdit2;
        private LayoutControlGroup layoutControlGroup12;
        private LayoutControlItem layoutControlItem25;
        private XtraTabControl xtraTabControl2;
        private CheckEdit checkEditMaterialShowIndex;
        private LayoutControlItem layoutControlItem28;
        private CheckEdit checkEditShippingDocumentShowDocumentDiscount;
        private LayoutControlItem layoutControlItem30;
        private CheckEdit CheckEditMaterialAllowChangeReference;
        private CheckEdit checkEditMaterialShowInactive;
        private CheckEdit checkEditMaterialShowSupplier;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem33;
        private CheckEdit checkEditDeliveryRequireOwner;
        private LayoutControlItem layoutControlItem40;
        private CheckEdit checkEditShippingRequireOwner;
        private LayoutControlItem layoutControlItem41;
        private XtraTabPage xtraTabPageAdvanced;
        private LayoutControl layoutControl15;
        private SimpleButton simpleButtonResetLogisticUnitHistory;
        private LayoutControlGroup layoutControlGroup15;
        private LayoutControlItem layoutControlItem43;
        private SimpleButton simpleButtonCountLogisticUnitWeight;
        private LayoutControlItem layoutControlItem44;
        private SimpleButton simpleButtonRemoveZeroQuantityLogisticUnits;
        private LayoutControlItem layoutControlItem45;
        private XtraTabPage xtraTabPageSupplier;
        private LayoutControl layoutControl16;
        private SimpleButton simpleButtonDownloadSuppliersFromRecipients;
        private LayoutControlGroup layoutControlGroup16;
        private LayoutControlItem layoutControlItem48;
        private XtraTabPage xtraTabPageRecipient;
        private LayoutControl layoutControl17;
        private SimpleButton simpleButtonDownloadRecipientsFromSuppliers;
        private LayoutControlGroup layoutControlGroup17;
        private LayoutControlItem layoutControlItem47;
        private XtraTabPage xtraTabPageBarcodeReader;
        private LayoutControl layoutControl18;
        private CheckEdit checkEditBarcodeReaderUseComBarcodeReader;
        private LayoutControlGroup layoutControlGroup18;
        private LayoutControlItem layoutControlItem49;
        /// <summary>
        /// Its list holds the serial port names found when the dialog was built. A port plugged in
        /// while the dialog is open does not appear until the dialog is opened again.
        /// </summary>
        private LookUpEdit lookUpEditBarcodeReaderComPortNumber;
        private LayoutControlItem layoutControlItemBarcodeReaderSerialPortNumber;
        private CheckEdit checkEditShippingAllowExpiredMaterial;
        private LayoutControlItem layoutControlItem50;
        private TextEdit textEditMobileNumberOfDecimalPlaces;
        private LayoutControlItem layoutControlItem53;
        private TextEdit textEditMobilePickingOptimizeUser;
        private CheckEdit checkEditMobileOptimizePicking;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private CheckEdit checkEditRecipientRemoveWhitespace;
        private LayoutControlItem layoutControlItem56;
        private CheckEdit checkEditRecipientRemoveNonAlphanumericFromNip;
        private LayoutControlItem layoutControlItem57;
        private CheckEdit checkEditSupplierRemoveNonAlphanumericFromNip;
        private CheckEdit checkEditSupplierRemoveWhitespace;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem59;
        private CheckEdit checkEditMaterialRemoveWhitespace;
        private LayoutControlItem layoutControlItem62;
        private CheckEdit checkEditShippingDefaultAvailableOnMobileDevices;
        private LayoutControlItem layoutControlItem63;
        private CheckEdit checkEditMobileAutomaticalyOptimizePickingWhileShipping;
        private LayoutControlItem layoutControlItem66;
        private CheckEdit checkEditSupplierAllowChangeReference;
        private LayoutControlItem layoutControlItem67;
        private CheckEdit checkEditRecipientAllowChangeReference;
        private LayoutControlItem layoutControlItem68;
        private SimpleButton simpleButtonUpdateUnitsPrice;
        private LayoutControlItem layoutControlItem78;
        private CheckEdit checkEditShippingMaterialShowQuantityInWarehoueAndReservations;
        private LayoutControlItem layoutControlItem82;
        private XtraTabPage xtraTabPageMail;
        private LayoutControl layoutControl22;
        private CheckEdit checkEditMailSmtpEnableSsl;
        private TextEdit textEditMailSmtpPort;
        private TextEdit textEditMailSmtpHost;
        private TextEdit textEditMailFromPassword;
        private TextEdit textEditMailFromName;
        private TextEdit textEditMailFromAddress;
        private LayoutControlGroup layoutControlGroup22;
        private LayoutControlItem layoutControlItem83;
        private LayoutControlItem layoutControlItem84;
        private LayoutControlItem layoutControlItem85;
        private LayoutControlItem layoutControlItem86;
        private LayoutControlItem layoutControlItem87;
        private LayoutControlItem layoutControlItem88;
        private GroupControl groupControlTestMessage;
        private LayoutControl layoutControl23;
        private SimpleButton simpleButtonTestMessage;
        private TextEdit textEditTestEmailAddress;
        private LayoutControlGroup layoutControlGroup23;
        private LayoutControlItem layoutControlItem90;
        private LayoutControlItem layoutControlItem91;
        private LayoutControlItem layoutControlItem89;
        private CheckEdit checkEditShippingValidateShippingAddressOnDocument;
        private LayoutControlItem layoutControlItem92;
        private CheckEdit checkEditShippingRefreshDocumentNumberBeforeSave;
        private LayoutControlItem layoutControlItem72;
        private XtraTabPage xtraTabPageProductionDocuments;
        private LayoutControl layoutControl20;
        private TextEdit textEditProductionDocumentMaxItemsOnDocument;
        private LayoutControlGroup layoutControlGroup20;
        private LayoutControlItem layoutControlItem73;
        private XtraTabPage xtraTabPageReceiptPrinter;
        private LayoutControl layoutControl7;
        private CheckEdit checkEditReceiptPrinterUseFullCharacterstTable;
        private LookUpEdit lookUpEditReceiptPrinterEncoding;
        private TextEdit textEditReceiptPrinterMaxLineLenght;
        private TextEdit textEditReceiptPrinterVatRateD;
        private TextEdit textEditReceiptPrinterVatRateC;
        private TextEdit textEditReceiptPrinterVatRateB;
        private TextEdit textEditReceiptPrinterVatRateA;
        /// <summary>
        /// This lookup is enabled only when the stored fiscal printer protocol is Com. For every
        /// other protocol the IP and port editors are used instead.
        /// </summary>
        private LookUpEdit lookUpEditReceiptPrinterComPortNumber;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem74;
        private LayoutControlItem layoutControlItem75;
        private LayoutControlItem layoutControlItem76;
        private LayoutControlItem layoutControlItem77;
        private LayoutControlItem layoutControlItem79;
        private CheckEdit checkEditShippingUseSuffixInCloneOfDocument;
        private LayoutControlItem layoutControlItem80;
        private XtraTabPage xtraTabPageAttachments;
        private LayoutControl layoutControl13;
        private ButtonEdit buttonEditAttachmentFolder;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton simpleButtonCreateLogisticUnitHistory;
        private LayoutControlItem layoutControlItem71;
        private XtraTabPage xtraTabPageB2B;
        private LayoutControl layoutControl14;
        private TextEdit textEditB2BRegisterNewCustomerNotificationEmails;
        private LayoutControlGroup layoutControlGroup14;
        private LayoutControlItem layoutControlItem81;
        private EmptySpaceItem emptySpaceItem2;
        private CheckEdit checkEditDeliveryDefaultAvailableOnMobileDevices;
        private CheckEdit checkEditDeliveryShowLotManagement;
        private CheckEdit checkEditDeliveryAllowChangeClosureDate;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem64;
        private LayoutControlItem layoutControlItem34;
        private XtraTabPage xtraTabPageEcommerce;
        private LayoutControl layoutControl21;
        private TextEdit textEditAllegroAdressOrder;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem3;
        private LookUpEdit lookUpB2BEditDefinition;
        private LayoutControlItem layoutControlItem7;
        private BindingSource bindingSourceDocumentNumber;
        private CheckEdit checkEditAskBeforeClosingWindow;
        private LayoutControlItem layoutControlItem8;
        /// <summary>
        /// This is a TextEdit, not a lookup, so the port is typed as free text. Like
        /// lookUpEditIpAddress, it is enabled only when the protocol is not Com.
        /// </summary>
        private TextEdit lookUpEditPortNumber;
        private LayoutControlItem layoutControlItem11;
        private TextEdit lookUpEditIpAddress;
        private LayoutControlItem layoutControlItem15;
        private SimpleButton simpleButtonSetReceiptHeader;
        private SimpleButton simpleButtonPrintTestFiscalReceipt;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private SimpleButton simpleButton;
        private SimpleButton simpleButtonCanc;
        /// <summary>
        /// Holds the fiscal printer protocol. Its Key/Value binding means EditValue is a
        /// FiscalPrinterProtocolType value, while the user sees the enum name.
        /// </summary>
        private LookUpEdit lookUpEditFiscalPrinterProtocol;
        private LayoutControlItem layoutControlItemProtocolType;
        private CheckEdit checkEditHideLicenceExceeding;
        private LayoutControlItem layoutControlItem9;
        private SimpleButton simpleButtonBackUp;
        private LayoutControlItem layoutControlItem10;

        /// <summary>
        /// The order matters here. Controls must exist before values are copied into them, and the
        /// lookups get DataSource and member names before EditValue so the stored value can be
        /// matched to a row.
        /// </summary>
        public ApplicationSettingsDialogView()
        {
            // Creates all the designer controls. Every assignment below would fail on a null field
            // if this call came later.
            InitializeComponent();
            // The snapshot is taken once here, so the editors show the settings as they were when
            // the dialog was built.
            _settings = LocalSettings.Read();

            // Each CheckEdit's Checked state is set straight from the matching boolean in
            // _settings. Font size goes into a TextEdit as a raw EditValue.
            checkEditHideLicenceExceeding.Checked = _settings.HideLicenceExceeding;
            textEditLayoutFontSize.EditValue = _settings.FontSize;
            checkEditAskBeforeClosingWindow.Checked = _settings.AskBeforeClosingWindow;

            // Delivery document options: changing the closure date, showing lot management, and
            // whether new deliveries are available on mobile devices by default.
            checkEditDeliveryAllowChangeClosureDate.Checked = _settings.DeliveryAllowChangeClosureDate;
            checkEditDeliveryShowLotManagement.Checked = _settings.DeliveryShowLotManagement;
            checkEditDeliveryDefaultAvailableOnMobileDevices.Checked = _settings.DeliveryDefaultAvailableOnMobileDevices;

            checkEditShippingDocumentShowDocumentDiscount.Checked = _settings.ShippingDocumentShowDocumentDiscount;
            // The allow-expired-material box is backed by
            // ShippingDocumentShowAllowExpiredMaterials, so the control name and the setting name
            // differ.
            checkEditShippingAllowExpiredMaterial.Checked = _settings.ShippingDocumentShowAllowExpiredMaterials;
            checkEditShippingDefaultAvailableOnMobileDevices.Checked =
                _settings.ShippingDefaultAvailableOnMobileDevices;
            checkEditShippingMaterialShowQuantityInWarehoueAndReservations.Checked =
                _settings.ShippingMaterialShowQuantityInWarehoueAndReservations;
            checkEditShippingUseSuffixInCloneOfDocument.Checked = _settings.ShippingUseSuffixInCloneOfDocument;


            // Material list options. CheckEditMaterialAllowChangeReference starts with a capital
            // letter, unlike the other fields.
            checkEditMaterialShowExternalReference.Checked = _settings.MaterialShowExternalReference;
            checkEditMaterialShowExternalName.Checked = _settings.MaterialShowExternalName;
            checkEditMaterialShowSupplier.Checked = _settings.MaterialShowSupplier;
            checkEditMaterialShowIndex.Checked = _settings.MaterialShowIndex;
            checkEditMaterialShowInactive.Checked = _settings.MaterialShowInactive;
            CheckEditMaterialAllowChangeReference.Checked = _settings.MaterialAllowChangeReference;

            // GetPortNames returns the names of the serial ports on this machine, turned into a
            // List of strings. If no ports exist the list is empty and the stored port name
            // matches no row.
            lookUpEditBarcodeReaderComPortNumber.Properties.DataSource = SerialPort.GetPortNames().ToList();
            // The stored COM port name is set after the list, so the lookup can try to match it
            // against the names just loaded.
            lookUpEditBarcodeReaderComPortNumber.EditValue = _settings.BarcodeReaderComPortNumber;
            checkEditBarcodeReaderUseComBarcodeReader.Checked = _settings.BarcodeReaderUseComBarcodeReader;

            // Text cleanup options for materials, suppliers and recipients, copied as booleans.
            checkEditMaterialRemoveWhitespace.Checked = _settings.MaterialRemoveWhitespace;

            checkEditSupplierRemoveWhitespace.Checked = _settings.SupplierRemoveWhitespace;
            // NIP cleanup is set separately for suppliers and recipients, so the two can differ.
            checkEditSupplierRemoveNonAlphanumericFromNip.Checked = _settings.SupplierRemoveNonAlphanumericFromNip;
            checkEditSupplierAllowChangeReference.Checked = _settings.SupplierAllowChangeReference;

            checkEditRecipientRemoveWhitespace.Checked = _settings.RecipientRemoveWhitespace;
            checkEditRecipientRemoveNonAlphanumericFromNip.Checked = _settings.RecipientRemoveNonAlphanumericFromNip;
            checkEditRecipientAllowChangeReference.Checked = _settings.RecipientAllowChangeReference;

            // Controls whether the shipping document number is refreshed before saving. Here it is
            // only copied into its box.
            checkEditShippingRefreshDocumentNumberBeforeSave.Checked = _settings.ShippingRefreshDocumentNumberBeforeSave;

            // GetPortNames is called a second time, so the receipt printer lookup gets its own
            // List object and does not share one with the barcode reader lookup.
            lookUpEditReceiptPrinterComPortNumber.Properties.DataSource = SerialPort.GetPortNames().ToList();
            lookUpEditReceiptPrinterComPortNumber.EditValue = _settings.ReceiptPrinterComPortNumber;
            // The four VAT rate letters A to D are assigned as raw EditValues. Each TextEdit shows
            // whatever the matching setting holds.
            textEditReceiptPrinterVatRateA.EditValue = _settings.ReceiptPrinterVatRateA;
            textEditReceiptPrinterVatRateB.EditValue = _settings.ReceiptPrinterVatRateB;
            textEditReceiptPrinterVatRateC.EditValue = _settings.ReceiptPrinterVatRateC;
            textEditReceiptPrinterVatRateD.EditValue = _settings.ReceiptPrinterVatRateD;
            // The setting is named ReceiptPrinterMaxLineLength, but the control is spelled
            // textEditReceiptPrinterMaxLineLenght.
            textEditReceiptPrinterMaxLineLenght.EditValue = _settings.ReceiptPrinterMaxLineLength;

            // The printer port and IP come from PrinterPort and PrinterIp. They go into the
            // TextEdits whose names start with lookUpEdit.
            lookUpEditPortNumber.EditValue = _settings.PrinterPort;
            lookUpEditIpAddress.EditValue = _settings.PrinterIp;

            // Maps each ReceiptPrinterEncoding value to its name. ToDictionary throws on a
            // repeated key, so every value GetValues returns must be unique.
            Dictionary<ReceiptPrinterEncoding, string> dataSource = Enum.GetValues(typeof(ReceiptPrinterEncoding))
                .Cast<ReceiptPrinterEncoding>()
                .ToDictionary(x => x, x => x.ToString());
            // This is built the same way as the encoding map. Every protocol type is offered
            // once, Com (ComPort) too, which the branch below treats specially.
            Dictionary<FiscalPrinterProtocolType, string> protocolDataSource =
                Enum.GetValues(typeof(FiscalPrinterProtocolType))
                    .Cast<FiscalPrinterProtocolType>().Distinct()
                    .ToDictionary(x => x, x => x.ToString());
            // Lists of KeyValuePair are bound with ValueMember Key and DisplayMember Value.
            // EditValue is then the enum value itself, and the dropdown shows its name.
            lookUpEditReceiptPrinterEncoding.Properties.ValueMember = "Key";
            lookUpEditReceiptPrinterEncoding.Properties.DisplayMember = "Value";
            lookUpEditReceiptPrinterEncoding.Properties.DataSource = dataSource;
            // The stored encoding is an enum value, so it matches a Key in the dictionary bound
            // above.
            lookUpEditReceiptPrinterEncoding.EditValue = _settings.ReceiptPrinterEncoding;

            // The fiscal protocol lookup uses the same Key/Value binding, so its EditValue is a
            // FiscalPrinterProtocolType.
            lookUpEditFiscalPrinterProtocol.Properties.ValueMember = "Key";
            lookUpEditFiscalPrinterProtocol.Properties.DisplayMember = "Value";
            lookUpEditFiscalPrinterProtocol.Properties.DataSource = protocolDataSource;

            // The protocol editor gets the stored value, and the branch below sets which
            // connection editors are usable for that value.
            lookUpEditFiscalPrinterProtocol.EditValue = _settings.FiscalPrinterProtocolType;
            // With Com, only the receipt printer COM port lookup is enabled, and the IP, port,
            // test receipt and set header controls are disabled. With any other protocol this is
            // reversed. The branch is decided once, here, from the stored setting.
            if (_settings.FiscalPrinterProtocolType == FiscalPrinterProtocolType.Com)
            {
                lookUpEditIpAddress.Enabled = false;
                lookUpEditPortNumber.Enabled = false;
                lookUpEditReceiptPrinterComPortNumber.Enabled = true;
                simpleButtonPrintTestFiscalReceipt.Enabled = false;
                simpleButtonSetReceiptHeader.Enabled = false;
            }
            else
            {
                lookUpEditIpAddress.Enabled = true;
                lookUpEditPortNumber.Enabled = true;
                simpleButtonPrintTestFiscalReceipt.Enabled = true;
                lookUpEditReceiptPrinterComPortNumber.Enabled = false;
                simpleButtonSetReceiptHeader.Enabled = true;
            }


            // Whether the receipt printer uses the full character table is copied from its boolean
            // setting.
            checkEditReceiptPrinterUseFullCharacterstTable.Checked = _settings.ReceiptPrinterUseFullCharactersTable;

            // Production document numbers feed bindingSourceDocumentNumber. OnLoad assigns the
            // awaited result of the same call to it again.
            bindingSourceDocumentNumber.DataSource =
                ViewCache.GetVisibleDocumentNumbers(DocumentType.ProductionDocument);

            // Runs as the last constructor step, after every editor backed by LocalSettings has
            // been filled.
            InitDbSettings();
        }


        /// <summary>
        /// This is an async void override, so the form does not wait for the await below. An
        /// exception thrown after the await goes to the WinForms synchronization context instead of
        /// back to the caller.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            // base.OnLoad runs first, so Load event handlers run before the caption and the
            // document number list are set.
            base.OnLoad(e);
            // The caption comes from the Captions resource, so it follows the resource culture.
            Text = Captions.ApplicationSettings;

            // In WinForms the await resumes on the UI thread. That lets this line assign
            // DataSource to the binding source without calling Invoke.
            bindingSourceDocumentNumber.DataSource =
                await ViewCache.GetVisibleDocumentNumbers(DocumentType.ProductionDocument);
        }
    }
}
