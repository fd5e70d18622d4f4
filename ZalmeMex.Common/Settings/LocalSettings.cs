using System.IO;
using Newtonsoft.Json;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Settings.Enums;

namespace ZalmeMex.Common.Settings
{
    /// <summary>
    /// Settings of the desktop client kept on this computer, in a JSON file in the user folder.
    /// A setting never saved has its default.
    /// </summary>
    public class LocalSettings
    {
        private const string FileName = "settings.json";

        /// <summary>
        /// Size of the default font of the client, in points.
        /// </summary>
        public float FontSize { get; set; } = 8.25f;

        public bool HideLicenceExceeding { get; set; }

        public bool AskBeforeClosingWindow { get; set; }

        public bool DeliveryAllowChangeClosureDate { get; set; }

        public bool DeliveryShowLotManagement { get; set; }

        public bool DeliveryDefaultAvailableOnMobileDevices { get; set; }

        public bool ShippingDocumentShowDocumentDiscount { get; set; }

        public bool ShippingDocumentShowAllowExpiredMaterials { get; set; }

        public bool ShippingDefaultAvailableOnMobileDevices { get; set; }

        public bool ShippingMaterialShowQuantityInWarehoueAndReservations { get; set; }

        public bool ShippingUseSuffixInCloneOfDocument { get; set; }

        public bool ShippingRefreshDocumentNumberBeforeSave { get; set; }

        public bool MaterialShowExternalReference { get; set; }

        public bool MaterialShowExternalName { get; set; }

        public bool MaterialShowSupplier { get; set; }

        public bool MaterialShowIndex { get; set; }

        public bool MaterialShowInactive { get; set; }

        public bool MaterialAllowChangeReference { get; set; }

        public bool MaterialRemoveWhitespace { get; set; }

        public bool SupplierRemoveWhitespace { get; set; }

        public bool SupplierRemoveNonAlphanumericFromNip { get; set; }

        public bool SupplierAllowChangeReference { get; set; }

        public bool RecipientRemoveWhitespace { get; set; }

        public bool RecipientRemoveNonAlphanumericFromNip { get; set; }

        public bool RecipientAllowChangeReference { get; set; }

        public bool BarcodeReaderUseComBarcodeReader { get; set; }

        public bool ReceiptPrinterUseFullCharactersTable { get; set; }

        public bool CourierDefaultCheckDownloadLabel { get; set; }

        public bool CourierDefaultCheckPrepareBox { get; set; }

        public bool CourierDefaultCheckSendMail { get; set; }

        /// <summary>
        /// Serial port of the barcode reader, e.g. COM3; empty when none is set.
        /// </summary>
        public string BarcodeReaderComPortNumber { get; set; } = "";

        /// <summary>
        /// Serial port of the receipt printer, e.g. COM1; empty when none is set.
        /// </summary>
        public string ReceiptPrinterComPortNumber { get; set; } = "";

        public ReceiptPrinterEncoding ReceiptPrinterEncoding { get; set; }

        /// <summary>
        /// Longest position name the receipt printer prints; longer names are cut.
        /// </summary>
        public int ReceiptPrinterMaxLineLength { get; set; } = 40;

        /// <summary>
        /// Tax rates (fractions) of the printer's VAT groups A to D.
        /// </summary>
        public decimal ReceiptPrinterVatRateA { get; set; } = 0.23m;

        public decimal ReceiptPrinterVatRateB { get; set; } = 0.08m;

        public decimal ReceiptPrinterVatRateC { get; set; } = 0.05m;

        public decimal ReceiptPrinterVatRateD { get; set; } = 0m;

        public FiscalPrinterProtocolType FiscalPrinterProtocolType { get; set; }

        /// <summary>
        /// Network address and port of the fiscal printer.
        /// </summary>
        public string PrinterIp { get; set; }

        public int PrinterPort { get; set; }

        /// <summary>
        /// Folder of the update server that holds version.txt and the application downloads.
        /// </summary>
        public string UpdateServerAddress { get; set; } = "http://127.0.0.1:48280/downloads/wms/";

        /// <summary>
        /// Address of the news feed (Atom) listed on the start panel.
        /// </summary>
        public string NewsFeedAddress { get; set; } = "http://127.0.0.1:48280/feed/atom/";

        /// <summary>
        /// Address of the GUS registry search service (BIR) that company data is looked up in by NIP.
        /// </summary>
        public string GusServiceAddress { get; set; } = "https://wyszukiwarkaregon.stat.gov.pl/wsBIR/UslugaBIRzewnPubl.svc";

        public static LocalSettings Read()
        {
            var path = GetPath();
            if (!File.Exists(path))
            {
                return new LocalSettings();
            }

            return JsonConvert.DeserializeObject<LocalSettings>(File.ReadAllText(path)) ?? new LocalSettings();
        }

        public void Save()
        {
            File.WriteAllText(GetPath(), JsonConvert.SerializeObject(this, Formatting.Indented));
        }

        private static string GetPath()
        {
            return Path.Combine(FolderHelper.FromApplicationInfo.GetUserFolderPath(), FileName);
        }
    }
}
