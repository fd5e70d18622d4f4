/*
 * Numbers the ribbon actions. General actions sit below 1000: None 0, MainMenu 1, Refresh 10,
 * OrganizeView 11 and UserChangePass 12. Each tab or view then gets its own block, starting at a
 * multiple of 1000 plus one. A member without an explicit value takes the previous value plus one,
 * so adding members inside one block never moves another block.
 */
namespace ZalmeMex.Views.Common.Ribbon
{
    public enum WmsActions
    {
        None,
        MainMenu,
        Refresh = 10,
        OrganizeView,
        UserChangePass,

        //ShippingBrowserTab
        ShippingAddDocument = 1001,
        ShippingEditDocument,
        ShippingCreateCourierDocument,
        ShippingSetAvailableOnMobile,
        ShippingDocumentPrintPreview,
        ShippingDocumentReportDesigner,
        ShippingDocumentWarehouseTakingPrintPreview,
        ShippingDocumentWarehouseTakingReportDesigner,
        /// <summary>
        /// The explicit 1011 skips 1009 and 1010. The members before it run from
        /// ShippingAddDocument 1001 to ShippingDocumentWarehouseTakingReportDesigner 1008.
        /// </summary>
        ShippingDocumentPackingListPrintPreview = 1011,

        //DeliveryOrderBrowserTab
        DeliveryOrderAddDocument = 2001,
        DeliveryOrderEditDocument,
        DeliverOrderMarkGoodsInOrder,

        //InvoiceBrowserTab
        InvoiceAddDocument = 3001,
        InvoiceSendEmail,

        //DeliveryBrowserTab
        DeliveryAddDocument = 4001,
        DeliveryEditDocument,
        DeliverySetAvailableOnMobile,

        //ShippingOrderBrowserTab
        ShippingOrderEditDocument = 5001,
        ShippingOrderSetFinished,
        ShippingOrderDoReservation,
        ShippingOrderShowUnhandled,
        ShippingOrderCreateShippingWithoutConfirmation,
        ShippingOrderManageReservation,
        ShippingOrderMergeDocument,
        
        //CourierBrowserTab
        CourierAddDocument = 6001,
        CourierMergeDocument,
        CourierEditDocument,

        //InteriorIncomeBrowserTab
        InteriorIncomeEditDocument = 7001,

        //InteriorOutcomeBrowserTab
        InteriorOutcomeEditDocument = 8001,

        //SettingGhostTab
        SettingGhostECommerceMenu = 9001,
        SettingGhostDatabase,
        SettingGhostTaskScheduler,

        //LogisticUnitReportViewTemplateBrowserTab
        LogisticUnitReportViewTemplatePrint = 10001,
        LogisticUnitReportViewTemplateFastPrint,

        //ProductionDocumentEditingView
        ProductionDocumentPositionManageReservation = 11001,
        ProductionDocumentFinish,
        /// <summary>
        /// ProductionDocumentFinishPosition is 11003. A member added after it without an explicit
        /// value would become 11004.
        /// </summary>
        ProductionDocumentFinishPosition
    }
}
