
/*
 * Lists the customization groups, valued by position from None = 0. Every member except None
 * carries a GroupMember attribute with an image name, a caption key and a number. CustomView also
 * passes a fourth argument, true.
 */
namespace ZalmeMex.Views.Common.Customization
{
    public enum Group
    {
        /// <summary>
        /// None is value 0 and therefore the default, and it has no GroupMember attribute.
        /// </summary>
        None,
        [GroupMember("Catalog28", "Catalogs",30)]
        Catalog,
        [GroupMember("WrittenDocument28", "ExternalDocuments", 10)]
        ExteriorDocument,
        [GroupMember("Document28", "InternalDocuments", 20)]
        InteriorDocument,
        [GroupMember("Document28", "Operations", 90)]
        Operation,
        [GroupMember("Settings28", "Settings", 50)]
        Setting,
        [GroupMember("Report28", "Reports", 40)]
        Report,
        [GroupMember("Analysis28", "Analysis", 42)]
        Analysis,
        [GroupMember("Group_Other", "Other", 80)]
        Other,
        [GroupMember("Machine28", "Production", 25)]
        Production,
        [GroupMember("Mobile28", "MobileOperations", 45)]
        Mobile,
        [GroupMember("TableSave28", "UserViews", 50, true)]
        CustomView,
        //----małe grupy----
        [GroupMember("Inventory16", "Stocktaking", 50)] StockTakingSub,
        /// <summary>
        /// ProductionSub uses the same Production caption key as Production, but has its own image
        /// name and number.
        /// </summary>
        [GroupMember("Machine16", "Production", 30)] ProductionSub,
        [GroupMember("WarehouseSmall", "Warehouse", 10)] WarehouseStockSub,
        [GroupMember("Numbers16", "DocumentsPositions", 20)] DocumentPositionsSub,
        [GroupMember("Ok16", "VisibleDocuments", 200)] VisibleDocumentsSub,
    }
}
