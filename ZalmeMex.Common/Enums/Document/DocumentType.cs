/*
 * Lists the document types that numbering series and document attributes are kept under, each with
 * a Description text. Members up to BillOfLanding are numbered implicitly from zero, and the block
 * after it only adds alias names to those values. EnumConverter reaches this enum by name:
 * Enum.TryParse turns the name of an invoice, shipping, delivery, courier or sales kind into a
 * member here, or into its family's type when no name matches. The spelling of a member or alias
 * therefore decides where a kind lands.
 */
using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Document
{
    /// <summary>
    /// Implicit numbering makes each value its declaration position: Audit is 0, Courier 4,
    /// DeliveryDocument 12, Withdraw 28, Buy 33 and Receipt 34. Inserting a member anywhere before
    /// BillOfLanding shifts every later value, so any number kept for a type would then read as a
    /// different type.
    /// </summary>
    public enum DocumentType
    {
        [Description("Audit")]
        Audit,

        [Description("Correction document minus")]
        CorrectionDocumentMinus,

        [Description("Correction document plus")]
        CorrectionDocumentPlus,

        [Description("Shipping advice")]
        ShippingAdvice,

        [Description("Courier")]
        Courier,

        /// <summary>
        /// CourierDocuments (5) is a different value from the alias CourierDocument, which is
        /// Courier (4). EnumConverter falls back to CourierDocument, so a courier kind with no
        /// matching name lands on Courier, not on this value.
        /// </summary>
        [Description("Courier documents")]
        CourierDocuments,

        [Description("Unloading")]
        Unloading,

        [Description("Logistic unit")]
        LogisticUnit,

        [Description("Acceptance document position")]
        AcceptanceDocumentPosition,

        [Description("Document")]
        Document,

        [Description("Shipping order")]
        ShippingOrder,

        /// <summary>
        /// A delivery kind named DeliveryOrder parses to this value. DeliveryDocumentType's General
        /// carries alias names, and two of them, Supplier and Material, are also members here, so
        /// EnumConverter names a delivery kind through MemberName before parsing it.
        /// </summary>
        [Description("Delivery order")]
        DeliveryOrder,

        [Description("Delivery document")]
        DeliveryDocument,

        [Description("Shipping document")]
        ShippingDocument,

        [Description("Interior outcome")]
        InteriorOutcome,

        /// <summary>
        /// PZ is a value of its own (15). The receipts' numbering that the alias block pairs with
        /// PZ is DeliveryDocument (12), reached as Reception, so parsing the text "PZ" gives this
        /// member and not that one.
        /// </summary>
        [Description("PZ")]
        PZ,

        [Description("Wydanie")]
        Wydanie,

        [Description("Delivery")]
        Delivery,

        [Description("Shipping")]
        Shipping,

        [Description("Correction")]
        Correction,

        [Description("Handling unit")]
        HandlingUnit,

        [Description("Material")]
        Material,

        [Description("Movement document outgoing")]
        MovementDocumentOutgoing,

        [Description("Movement document incoming")]
        MovementDocumentIncoming,

        [Description("Service document")]
        ServiceDocument,

        [Description("Outbound document")]
        OutboundDocument,

        [Description("Continuous stock taking")]
        ContinuousStockTaking,

        [Description("Supplier")]
        Supplier,

        [Description("Withdraw")]
        Withdraw,

        [Description("Invoice")]
        Invoice,

        /// <summary>
        /// Advance (30) and Trust (31) carry the texts Advance invoice and Final invoice. The
        /// aliases below let the names FZAL, Prepayment, AdvanceInvoice, FKON, Final and
        /// FinalInvoice parse to them. For example, a sales kind named Prepayment maps to Advance
        /// instead of falling back to Invoice.
        /// </summary>
        [Description("Advance invoice")]
        Advance,

        [Description("Final invoice")]
        Trust,

        [Description("Correction invoice")]
        CorrectionInvoice,

        [Description("Buy")]
        Buy,

        /// <summary>
        /// Receipt (34) is the value a receipt kind reaches by name. For an invoice kind
        /// FiscalReceipt that shares its value, EnumConverter picks the name Receipt, and the names
        /// PrePay and PAR parse to this value too.
        /// </summary>
        [Description("Receipt")]
        Receipt,

        [Description("Out of order")]
        OutOfOrder,

        [Description("Inwentory")]
        Inwentory,

        [Description("Proforma invoice")]
        ProformaInvoice,

        [Description("Sale invoice")]
        SaleInvoice,

        [Description("Sale order")]
        SaleOrder,

        [Description("Reception package")]
        ReceptionPackage,

        [Description("Package")]
        Package,

        [Description("Realisation order")]
        RealisationOrder,

        [Description("Storno issue")]
        StornoIssue,

        [Description("Storno reception")]
        StornoReception,



        [Description("Kit")]
        Kit,

        [Description("Working kit")]
        WorkingKit,

        [Description("Work")]
        Work,

        [Description("Administration")]
        Administration,

        [Description("Shipping note se")]
        ShippingNoteSe,

        [Description("Shipping note s")]
        ShippingNoteS,

        [Description("Shipping note web")]
        ShippingNoteWeb,

        [Description("Shipping note out")]
        ShippingNoteOut,

        [Description("Shipping note coll")]
        ShippingNoteColl,

        [Description("Receipt note")]
        ReceiptNote,

        [Description("Receipt note in")]
        ReceiptNoteIn,

        [Description("Receipt note web")]
        ReceiptNoteWeb,

        [Description("Received")]
        Received,

        [Description("Sent")]
        Sent,

        [Description("Movement doc")]
        MovementDoc,

        [Description("Transfer doc")]
        TransferDoc,

        [Description("Production document coded")]
        ProductionDocumentCoded,

        [Description("Production document gt web")]
        ProductionDocumentGtWeb,

        [Description("Customer")]
        Customer,

        [Description("Correction accept doc")]
        CorrectionAcceptDoc,

        [Description("Correction scrap doc")]
        CorrectionScrapDoc,

        [Description("Correction reevaluation doc")]
        CorrectionReevaluationDoc,

        [Description("Audit doc")]
        AuditDoc,

        [Description("Stock taking doc")]
        StockTakingDoc,

        /// <summary>
        /// CorrectiveInvoice is a separate value from CorrectionInvoice (32), although both texts
        /// speak of a correction invoice. A kind named CorrectionInvoice lands there, not here.
        /// </summary>
        [Description("Corrective invoice")]
        CorrectiveInvoice,

        [Description("Wycena kalkulacyjna")]
        WycenaKalkulacyjna,

        [Description("Administracyjna kalkulacja")]
        AdministracyjnaKalkulacja,

        [Description("Wycena kalkulacyjna administracyjna")]
        WycenaKalkulacyjnaAdministracyjna,

        [Description("ZMP")]
        ZMP,

        [Description("JL")]
        JL,

        [Description("ZWP")]
        ZWP,

        [Description("PAD")]
        PAD,

        [Description("PAS")]
        PAS,

        [Description("KFZ")]
        KFZ,

        [Description("ZAL")]
        ZAL,

        [Description("KON")]
        KON,

        [Description("FV")]
        FV,

        [Description("OD")]
        OD,

        [Description("KFV")]
        KFV,

        [Description("KFZAL")]
        KFZAL,

        [Description("KFKON")]
        KFKON,

        [Description("RO")]
        RO,

        /// <summary>
        /// Like PZ, WZ and INW below are values of their own, apart from ShippingDocument and
        /// Inwentory, which the alias block pairs with these letters. Parsing "WZ" or "INW" yields
        /// these members.
        /// </summary>
        [Description("WZ")]
        WZ,

        [Description("MW")]
        MW,

        [Description("PW")]
        PW,

        [Description("PO")]
        PO,

        [Description("CSE")]
        CSE,

        [Description("CWE")]
        CWE,

        [Description("MZ")]
        MZ,

        [Description("INW")]
        INW,

        [Description("PAO")]
        PAO,

        [Description("DST")]
        DST,

        [Description("SUP")]
        SUP,

        [Description("MAT")]
        MAT,

        [Description("QN")]
        QN,

        [Description("Audit document")]
        AuditDocument,

        [Description("Courier inpost")]
        CourierInpost,

        /// <summary>
        /// The Enum.TryParse call in EnumConverter is case-sensitive, so only the exact spelling
        /// MOV_SIMPLE reaches this value. MovSimple or Mov_Simple falls back to the family type.
        /// </summary>
        [Description("MOV SIMPLE")]
        MOV_SIMPLE,

        [Description("MOV DOCUMENT")]
        MOV_DOCUMENT,

        [Description("Product order")]
        ProductOrder,

        [Description("Product service")]
        ProductService,

        [Description("Consumption order")]
        ConsumptionOrder,

        [Description("Movement document")]
        MovementDocument,

        [Description("Outcome order")]
        OutcomeOrder,

        [Description("Outcome")]
        Outcome,

        /// <summary>
        /// Purchase_document and PurchaseDocument are two values with the same Description text, so
        /// a lookup by text alone cannot tell them apart.
        /// </summary>
        [Description("Purchase document")]
        Purchase_document,

        [Description("Production document")]
        ProductionDocument,

        [Description("Outcome order document")]
        OutcomeOrderDocument,

        [Description("Outcome document")]
        OutcomeDocument,

        [Description("Income document")]
        IncomeDocument,

        [Description("Purchase order")]
        PurchaseOrder,

        [Description("Purchase document")]
        PurchaseDocument,

        [Description("Customer order")]
        CustomerOrder,

        [Description("Sales document")]
        SalesDocument,

        [Description("Sales order")]
        SalesOrder,

        [Description("Release out document")]
        ReleaseOutDocument,

        [Description("Transfer document")]
        TransferDocument,

        [Description("Receipt in production")]
        ReceiptInProduction,

        [Description("Receipt in production order")]
        ReceiptInProductionOrder,

        [Description("Production group")]
        ProductionGroup,

        [Description("Production batch")]
        ProductionBatch,

        [Description("Return from customer document")]
        ReturnFromCustomerDocument,

        [Description("Warehouse receipt order")]
        WarehouseReceiptOrder,

        [Description("Warehouse release order")]
        WarehouseReleaseOrder,

        [Description("Movement order")]
        MovementOrder,

        [Description("Return delivery document")]
        ReturnDeliveryDocument,

        [Description("Weigher document")]
        WeigherDocument,

        [Description("Scanner document")]
        ScannerDocument,

        [Description("Inventory document")]
        InventoryDocument,

        [Description("Release in document")]
        ReleaseInDocument,

        [Description("Correction document")]
        CorrectionDocument,

        [Description("Complaint document")]
        ComplaintDocument,

        [Description("Packing document")]
        PackingDocument,

        /// <summary>
        /// BillOfLanding is the last implicitly numbered member. A new distinct type belongs right
        /// after it, where it takes the next free value.
        /// </summary>
        [Description("Bill of landing")]
        BillOfLanding,

        // The courier documents' numbering as the desk creates and reads it (Courier); the shops'
        // order downloads look it up as CourierDocument.
        [Description("Courier")]
        CourierDocument = Courier,

        // The numberings of shipping and delivery corrections: the set-up creates them and the server
        // falls back on them as CorrectionDocumentMinus and Plus, the desk's and the web's correction
        // editors list them as CorrectionShippingDocument and CorrectionDeliveryDocument.
        [Description("Correction shipping document")]
        CorrectionShippingDocument = CorrectionDocumentMinus,
        /// <summary>
        /// Unlike most aliases, CorrectionShippingDocument and CorrectionDeliveryDocument carry a
        /// text other than their target's (Correction document minus and plus). Reception and
        /// WarehouseShipping below do the same. Since ToString may return either name of a shared
        /// value, code that reads the Description through the name can get either text.
        /// </summary>
        [Description("Correction delivery document")]
        CorrectionDeliveryDocument = CorrectionDocumentPlus,

        // The receipts' numbering: the desk's sales document editor reads it as Receipt, the setup
        // creates it as PrePay ("PAR"), the data updater as PAR.
        [Description("Receipt")]
        PrePay = Receipt,

        [Description("Receipt")]
        PAR = Receipt,

        // The advance and final invoices' numberings: the setup creates them as Advance ("FZAL") and
        // Trust ("FKON"), the data updater as FZAL and FKON, the desk's sales document editor reads
        // them as Prepayment and Final, the server's numbering sequence as AdvanceInvoice and FinalInvoice.
        [Description("Advance invoice")]
        FZAL = Advance,
        [Description("Advance invoice")]
        Prepayment = Advance,
        [Description("Advance invoice")]
        AdvanceInvoice = Advance,
        [Description("Final invoice")]
        FKON = Trust,
        [Description("Final invoice")]
        Final = Trust,
        [Description("Final invoice")]
        FinalInvoice = Trust,

        // The receipts' (PZ) and goods issues' (WZ) numberings: the setup creates them as Reception and
        // ShippingDocument, the server looks them up as DeliveryDocument and ShippingDocument, the desk's
        // delivery and goods-issue editors as DeliveryDocument and WarehouseShipping.
        [Description("Reception")]
        Reception = DeliveryDocument,
        [Description("Warehouse shipping")]
        WarehouseShipping = ShippingDocument,

        // Numberings the setup creates under one name (with their name) and the desk, the web and the
        // server look up under another: stock taking (INW, Inwentory / StockTaking), recipients (ODB,
        // Customer / Recipient), production income and issue (PW, OutOfOrder / Income; RW, Withdraw / RW)
        // and the production issue order (ZD, Buy / ZD).
        [Description("Stock taking")]
        StockTaking = Inwentory,
        [Description("Recipient")]
        Recipient = Customer,
        [Description("Income")]
        Income = OutOfOrder,
        [Description("RW")]
        RW = Withdraw,
        /// <summary>
        /// A member added after ZD without an explicit value would take Buy + 1, that is 34. It
        /// would then quietly become another name of Receipt rather than a new type.
        /// </summary>
        [Description("ZD")]
        ZD = Buy
    }
}
