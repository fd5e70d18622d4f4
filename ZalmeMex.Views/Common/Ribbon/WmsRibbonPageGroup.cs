/*
 * Lists the ribbon page groups. Each member is tagged with a LocalizedDescription attribute that
 * pairs a Captions resource name, taken through nameof, with the Captions type. Because of nameof,
 * renaming or removing a Captions member breaks compilation here rather than at run time. Members
 * have no explicit values, so each value is its position, from Materials = 0 down to OnlyView =
 * 120. Inserting or reordering members shifts every later value. Several members share one caption
 * key, so two groups can carry the same text and still be distinct values.
 */
using ZalmeMex.Common.Attributes;
using ZalmeMex.Resources;

namespace ZalmeMex.Views.Common.Ribbon
{
    public enum WmsRibbonPageGroup
    {
        /// <summary>
        /// Materials is value 0, and the enum has no None member, so default(WmsRibbonPageGroup) is
        /// Materials.
        /// </summary>
        [LocalizedDescription(nameof(Captions.Materials), typeof(Captions))]
        Materials,
        [LocalizedDescription(nameof(Captions.Topology), typeof(Captions))]
        Topology,
        [LocalizedDescription(nameof(Captions.Users), typeof(Captions))]
        Users,
        [LocalizedDescription(nameof(Captions.UserSettings), typeof(Captions))]
        UserSettings,
        [LocalizedDescription(nameof(Captions.Deliveries), typeof(Captions))]
        Deliveries,
        [LocalizedDescription(nameof(Captions.Corrections), typeof(Captions))]
        Corrections,
        /// <summary>
        /// The member name and the caption key differ here: Invoices (6) reads the Sales_documents
        /// resource. Searching Captions by member name will not find its text.
        /// </summary>
        [LocalizedDescription(nameof(Captions.Sales_documents), typeof(Captions))]
        Invoices,
        [LocalizedDescription(nameof(Captions.InteriorIncomes), typeof(Captions))]
        InteriorIncomes,
        [LocalizedDescription(nameof(Captions.InteriorOutcomes), typeof(Captions))]
        InteriorOutcomes,
        [LocalizedDescription(nameof(Captions.DeliveryOrders), typeof(Captions))]
        DeliveryOrders,
        [LocalizedDescription(nameof(Captions.ShippingOrders), typeof(Captions))]
        ShippingOrders,
        /// <summary>
        /// Tasks (11) reads the TaskQueue key.
        /// </summary>
        [LocalizedDescription(nameof(Captions.TaskQueue), typeof(Captions))]
        Tasks,
        [LocalizedDescription(nameof(Captions.WarehouseStock), typeof(Captions))]
        WarehouseStock,
        [LocalizedDescription(nameof(Captions.Shipments), typeof(Captions))]
        Shipments,
        /// <summary>
        /// StockTaking (14) and StockTakingArchival (15) both use the StocktakingDocument key. They
        /// can only be told apart by value, not by caption.
        /// </summary>
        [LocalizedDescription(nameof(Captions.StocktakingDocument), typeof(Captions))]
        StockTaking,
        [LocalizedDescription(nameof(Captions.StocktakingDocument), typeof(Captions))]
        StockTakingArchival,
        /// <summary>
        /// PerformStockTaking (16) reads DocumentPositions, not a stock-taking key.
        /// </summary>
        [LocalizedDescription(nameof(Captions.DocumentPositions), typeof(Captions))]
        PerformStockTaking,
        /// <summary>
        /// Export (17) reads the DataExport key.
        /// </summary>
        [LocalizedDescription(nameof(Captions.DataExport), typeof(Captions))]
        Export,
        [LocalizedDescription(nameof(Captions.Application), typeof(Captions))]
        Application,
        [LocalizedDescription(nameof(Captions.CommonOperations), typeof(Captions))]
        CommonOperations,
        [LocalizedDescription(nameof(Captions.Recipients), typeof(Captions))]
        Recipients,
        [LocalizedDescription(nameof(Captions.Suppliers), typeof(Captions))]
        Suppliers,
        [LocalizedDescription(nameof(Captions.PrintServers), typeof(Captions))]
        PrintServers,
        [LocalizedDescription(nameof(Captions.LogisticUnits), typeof(Captions))]
        LogisticUnits,
        /// <summary>
        /// Events (24) and DefineEvents (25) share the Events key.
        /// </summary>
        [LocalizedDescription(nameof(Captions.Events), typeof(Captions))]
        Events,
        [LocalizedDescription(nameof(Captions.Events), typeof(Captions))]
        DefineEvents,
        /// <summary>
        /// PrintingReports (26) reads ReportPrinting, the same words in the other order.
        /// </summary>
        [LocalizedDescription(nameof(Captions.ReportPrinting), typeof(Captions))]
        PrintingReports,
        [LocalizedDescription(nameof(Captions.PrintingSelectedDocument), typeof(Captions))]
        PrintingSelectedDocument,
        /// <summary>
        /// ProductionDocumentDemand (28) reads ProductionDemand, and
        /// ProductionDocumentProductDemand (29) reads ProductionDemandProduct. Both keys drop the
        /// word Document from the member name.
        /// </summary>
        [LocalizedDescription(nameof(Captions.ProductionDemand), typeof(Captions))]
        ProductionDocumentDemand,
        [LocalizedDescription(nameof(Captions.ProductionDemandProduct), typeof(Captions))]
        ProductionDocumentProductDemand,
        [LocalizedDescription(nameof(Captions.ProductionGuide), typeof(Captions))]
        ProductionGuide,
        /// <summary>
        /// The label printing members run from PrintingSingleLabel (31) to
        /// PrintingLogisticUnitMultipleOnLabel (36). PrintingSingleLabel reads the plain Label key.
        /// </summary>
        [LocalizedDescription(nameof(Captions.Label), typeof(Captions))]
        PrintingSingleLabel,
        [LocalizedDescription(nameof(Captions.SmallLabel), typeof(Captions))]
        PrintingSmallSingleLabel,
        [LocalizedDescription(nameof(Captions.MultipleSameLabel), typeof(Captions))]
        PrintingMultipleSameLabel,
        [LocalizedDescription(nameof(Captions.MultipleLabel), typeof(Captions))]
        PrintingMultipleLabel,
        [LocalizedDescription(nameof(Captions.LogisticUnitsOnPaper), typeof(Captions))]
        PrintingLogisticUnitMultipleOnPaper,
        [LocalizedDescription(nameof(Captions.LogisticUnitsLabel), typeof(Captions))]
        PrintingLogisticUnitMultipleOnLabel,
        /// <summary>
        /// Table (37) shares the Table key with GridLayout (119).
        /// </summary>
        [LocalizedDescription(nameof(Captions.Table), typeof(Captions))]
        Table,
        [LocalizedDescription(nameof(Captions.Visualizations), typeof(Captions))]
        Visualizations,
        [LocalizedDescription(nameof(Captions.WarehouseTopology), typeof(Captions))]
        WarehouseTopology,
        [LocalizedDescription(nameof(Captions.Warehouse), typeof(Captions))]
        Warehouse,
        [LocalizedDescription(nameof(Captions.SelectedSector), typeof(Captions))]
        SelectedSector,
        [LocalizedDescription(nameof(Captions.GeneralSettings), typeof(Captions))]
        GeneralSettings,
        [LocalizedDescription(nameof(Captions.AvailableHelp), typeof(Captions))]
        AvailableHelp,
        [LocalizedDescription(nameof(Captions.ApplicationLicence), typeof(Captions))]
        ApplicationLicence,
        [LocalizedDescription(nameof(Captions.Updates), typeof(Captions))]
        Updates,
        [LocalizedDescription(nameof(Captions.ViewActions), typeof(Captions))]
        ViewActions,
        [LocalizedDescription(nameof(Captions.Stock), typeof(Captions))]
        Stock,
        /// <summary>
        /// WarehouseLot (48) reads the Lot key.
        /// </summary>
        [LocalizedDescription(nameof(Captions.Lot), typeof(Captions))]
        WarehouseLot,
        [LocalizedDescription(nameof(Captions.WarehouseMovements), typeof(Captions))]
        WarehouseMovements,
        [LocalizedDescription(nameof(Captions.PrintingWarehousePlaces), typeof(Captions))]
        PrintingWarehousePlaces,
        [LocalizedDescription(nameof(Captions.MeasurementUnits), typeof(Captions))]
        MeasurementUnits,
        [LocalizedDescription(nameof(Captions.ExchangeRates), typeof(Captions))]
        ExchangeRates,
        [LocalizedDescription(nameof(Captions.TaxRates), typeof(Captions))]
        TaxRates,
        [LocalizedDescription(nameof(Captions.MaterialGroups), typeof(Captions))]
        MaterialGroups,
        [LocalizedDescription(nameof(Captions.PriceGroups), typeof(Captions))]
        PriceGroups,
        [LocalizedDescription(nameof(Captions.Machines), typeof(Captions))]
        Machines,
        /// <summary>
        /// ServiceItems (57) reads the Services key.
        /// </summary>
        [LocalizedDescription(nameof(Captions.Services), typeof(Captions))]
        ServiceItems,
        [LocalizedDescription(nameof(Captions.Tools), typeof(Captions))]
        Tools,
        [LocalizedDescription(nameof(Captions.ProductionDocuments), typeof(Captions))]
        ProductionDocument,
        [LocalizedDescription(nameof(Captions.ProductionDocumentPosition), typeof(Captions))]
        ProductionDocumentPosition,
        /// <summary>
        /// InteriorOutcomeOrders (61) reads InternalOutcomeOrders. The key uses Internal where the
        /// member uses Interior.
        /// </summary>
        [LocalizedDescription(nameof(Captions.InternalOutcomeOrders), typeof(Captions))]
        InteriorOutcomeOrders,
        /// <summary>
        /// WarehouseStockMinMax (62) reads MinimalStockLevels.
        /// </summary>
        [LocalizedDescription(nameof(Captions.MinimalStockLevels), typeof(Captions))]
        WarehouseStockMinMax,
        /// <summary>
        /// TaskStatuses (63) reads the singular TaskStatus key.
        /// </summary>
        [LocalizedDescription(nameof(Captions.TaskStatus), typeof(Captions))]
        TaskStatuses,
        [LocalizedDescription(nameof(Captions.UserViews), typeof(Captions))]
        UserViews,
        [LocalizedDescription(nameof(Captions.MobileDevices), typeof(Captions))]
        MobileDevices,
        [LocalizedDescription(nameof(Captions.Database), typeof(Captions))]
        Database,
        [LocalizedDescription(nameof(Captions.ProductionCapacity), typeof(Captions))]
        ProductionCapacity,
        /// <summary>
        /// MalaKsiegowosc (68) uses a caption key identical to its member name.
        /// </summary>
        [LocalizedDescription(nameof(Captions.MalaKsiegowosc), typeof(Captions))]
        MalaKsiegowosc,
        /// <summary>
        /// CompletionDocument (69) reads the Completion key.
        /// </summary>
        [LocalizedDescription(nameof(Captions.Completion), typeof(Captions))]
        CompletionDocument,
        [LocalizedDescription(nameof(Captions.PackingList), typeof(Captions))]
        PackingList,
        [LocalizedDescription(nameof(Captions.LogisticUnitFeatures), typeof(Captions))]
        LogisticUnitFeatures,
        /// <summary>
        /// Several singular members read plural keys, so the key cannot be built by appending
        /// nothing to the member name. Examples: ExternalWarehouse (72) reads ExternalWarehouses,
        /// CourierDocument (73) reads CourierDocuments, AuditDocument (75) reads AuditDocuments,
        /// Project (76) reads Projects, Country (84) reads Countries, and MailTemplate,
        /// ProductionOrder and ReportTemplate do the same.
        /// </summary>
        [LocalizedDescription(nameof(Captions.ExternalWarehouses), typeof(Captions))]
        ExternalWarehouse,
        [LocalizedDescription(nameof(Captions.CourierDocuments), typeof(Captions))]
        CourierDocument,
        [LocalizedDescription(nameof(Captions.ReferenceTypes), typeof(Captions))]
        ReferenceTypes,
        [LocalizedDescription(nameof(Captions.AuditDocuments), typeof(Captions))]
        AuditDocument,
        [LocalizedDescription(nameof(Captions.Projects), typeof(Captions))]
        Project,
        /// <summary>
        /// StatusAndReservation (77) reads StatusesAndReservations.
        /// </summary>
        [LocalizedDescription(nameof(Captions.StatusesAndReservations), typeof(Captions))]
        StatusAndReservation,
        [LocalizedDescription(nameof(Captions.Roles), typeof(Captions))]
        Roles,
        [LocalizedDescription(nameof(Captions.ExternalSystem), typeof(Captions))]
        ExternalSystem,
        [LocalizedDescription(nameof(Captions.ConnectedDocuments), typeof(Captions))]
        ConnectedDocuments,
        [LocalizedDescription(nameof(Captions.MailTemplates), typeof(Captions))]
        MailTemplate,
        [LocalizedDescription(nameof(Captions.Production), typeof(Captions))]
        Production,
        [LocalizedDescription(nameof(Captions.Reports), typeof(Captions))]
        Reports,
        [LocalizedDescription(nameof(Captions.Countries), typeof(Captions))]
        Country,
        /// <summary>
        /// Place (85) reads SelectedPlace. SelectedSector (41), by contrast, has a key that matches
        /// its member name.
        /// </summary>
        [LocalizedDescription(nameof(Captions.SelectedPlace), typeof(Captions))]
        Place,
        [LocalizedDescription(nameof(Captions.PrintingCourierConfirmation), typeof(Captions))]
        PrintingCourierConfirmation,
        [LocalizedDescription(nameof(Captions.Analysis), typeof(Captions))]
        Analysis,
        [LocalizedDescription(nameof(Captions.Positions), typeof(Captions))]
        Positions,
        [LocalizedDescription(nameof(Captions.Edi), typeof(Captions))]
        Edi,
        [LocalizedDescription(nameof(Captions.MaterialFeatures), typeof(Captions))]
        MaterialFeatures,
        [LocalizedDescription(nameof(Captions.MixUnits), typeof(Captions))]
        MixUnits,
        [LocalizedDescription(nameof(Captions.Jpk), typeof(Captions))]
        Jpk,
        [LocalizedDescription(nameof(Captions.ObjectsVisibility), typeof(Captions))]
        ObjectsVisibility,
        [LocalizedDescription(nameof(Captions.ContinuousStockTaking), typeof(Captions))]
        ContinuousStockTaking,
        /// <summary>
        /// View (95) shares the View key with OnlyView (120).
        /// </summary>
        [LocalizedDescription(nameof(Captions.View), typeof(Captions))]
        View,
        [LocalizedDescription(nameof(Captions.ProductionOrders), typeof(Captions))]
        ProductionOrder,
        [LocalizedDescription(nameof(Captions.ReportTemplates), typeof(Captions))]
        ReportTemplate,
        [LocalizedDescription(nameof(Captions.TemplatePrinting), typeof(Captions))]
        TemplatePrinting,
        /// <summary>
        /// CourierDocumentClaims (99) reads CourierClaims, and CourierDocumentInfos (100) reads
        /// CourierInformation.
        /// </summary>
        [LocalizedDescription(nameof(Captions.CourierClaims), typeof(Captions))]
        CourierDocumentClaims,
        [LocalizedDescription(nameof(Captions.CourierInformation), typeof(Captions))]
        CourierDocumentInfos,
        /// <summary>
        /// EcommerceCouriers (101) reads CourierMappings. EcommercePayments (114) likewise reads
        /// Payment_mapping, so neither key carries the Ecommerce prefix.
        /// </summary>
        [LocalizedDescription(nameof(Captions.CourierMappings), typeof(Captions))]
        EcommerceCouriers,
        [LocalizedDescription(nameof(Captions.TemplatePrintingDocument), typeof(Captions))]
        TemplatePrintingDocument,
        [LocalizedDescription(nameof(Captions.TemplatePrintingLogisticUnit), typeof(Captions))]
        TemplatePrintingLogisticUnit,
        /// <summary>
        /// RecipientTypes (104) and RecipientStatus (105) read the underscore keys Recipient_types
        /// and Recipient_statuses. nameof has to name the Captions member exactly as it is written.
        /// </summary>
        [LocalizedDescription(nameof(Captions.Recipient_types), typeof(Captions))]
        RecipientTypes,
        [LocalizedDescription(nameof(Captions.Recipient_statuses), typeof(Captions))]
        RecipientStatus,
        /// <summary>
        /// PurchaseDocument (106) reads Purchase_documents, and Offers (108) reads Offer_documents.
        /// </summary>
        [LocalizedDescription(nameof(Captions.Purchase_documents), typeof(Captions))]
        PurchaseDocument,
        [LocalizedDescription(nameof(Captions.MaterialMappings), typeof(Captions))]
        MaterialMappings,
        [LocalizedDescription(nameof(Captions.Offer_documents), typeof(Captions))]
        Offers,
        [LocalizedDescription(nameof(Captions.MaterialPrint), typeof(Captions))]
        MaterialPrint,
        [LocalizedDescription(nameof(Captions.MaterialReference), typeof(Captions))]
        MaterialReference,
        [LocalizedDescription(nameof(Captions.SimpleLabel), typeof(Captions))]
        SimpleLabel,
        /// <summary>
        /// ManyDifferentOnSamePage (112) reads the key spelled ManyDiffrentLabels, as the Captions
        /// member is named.
        /// </summary>
        [LocalizedDescription(nameof(Captions.ManyDiffrentLabels), typeof(Captions))]
        ManyDifferentOnSamePage,
        /// <summary>
        /// EmptyLogisticUnits (113) reads Printout_of_empty_logistic_units, and
        /// PrintoutOfAttachments (115) reads Printout_of_attachments.
        /// </summary>
        [LocalizedDescription(nameof(Captions.Printout_of_empty_logistic_units), typeof(Captions))]
        EmptyLogisticUnits,
        [LocalizedDescription(nameof(Captions.Payment_mapping), typeof(Captions))]
        EcommercePayments,
        [LocalizedDescription(nameof(Captions.Printout_of_attachments), typeof(Captions))]
        PrintoutOfAttachments,
        /// <summary>
        /// PositionsExport is value 116. A member added after it pushes Print, MainMenu, GridLayout
        /// and OnlyView up by one. A member added at the very end leaves all current values
        /// unchanged.
        /// </summary>
        [LocalizedDescription(nameof(Captions.Positions_export), typeof(Captions))]
        PositionsExport,
        // Groups the main window (ZalmeMex.Client) builds itself.
        [LocalizedDescription(nameof(Captions.Print), typeof(Captions))]
        Print,
        /// <summary>
        /// MainMenu here is 118. It is unrelated to WmsActions.MainMenu, which is 1 in a separate
        /// enum.
        /// </summary>
        [LocalizedDescription(nameof(Captions.MainMenu), typeof(Captions))]
        MainMenu,
        /// <summary>
        /// GridLayout (119) reuses the Table key.
        /// </summary>
        [LocalizedDescription(nameof(Captions.Table), typeof(Captions))]
        GridLayout,
        /// <summary>
        /// OnlyView reuses the View key. As the last member it holds the highest value, 120.
        /// </summary>
        [LocalizedDescription(nameof(Captions.View), typeof(Captions))]
        OnlyView
    }
}
