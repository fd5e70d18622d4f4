using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Document
{
    /// <summary>
    /// Document origins, CreatedInWeb (0) to SupplierPortal (26), each with display text from
    /// DescriptionAttribute. CreatedInWeb is the default value. Names that look alike are still
    /// separate values: Manually (1) and Manual (3), Mobile (2) and MobileDevice (14). The
    /// unnumbered platform name (8) and its two numbered variants (18, 19) are also three separate
    /// values. A filter on one of them does not catch the others.
    /// </summary>
    public enum DocumentSource
    {
        [Description("Created in web")]
        CreatedInWeb,

        [Description("Manually")]
        Manually,

        [Description("Mobile")]
        Mobile,

        [Description("Manual")]
        Manual,

        [Description("Imported")]
        Imported,

        [Description("Allegro")]
        Allegro,

        [Description("Baselinker")]
        Baselinker,

        [Description("Api")]
        Api,

        [Description("Magento")]
        Magento,

        [Description("Ecommerce")]
        Ecommerce,

        [Description("Shoplo")]
        Shoplo,

        [Description("Production")]
        Production,

        [Description("Integration")]
        Integration,

        [Description("Wms")]
        Wms,

        [Description("Mobile device")]
        MobileDevice,

        [Description("File")]
        File,

        [Description("Iai")]
        Iai,

        [Description("Internal order")]
        InternalOrder,

        [Description("Magento1")]
        Magento1,

        [Description("Magento2")]
        Magento2,

        [Description("Opigno")]
        Opigno,

        [Description("Subiekt import")]
        SubiektImport,

        [Description("Alsen")]
        Alsen,

        [Description("Ebay")]
        Ebay,

        [Description("Shop api")]
        ShopApi,

        [Description("Shop script")]
        ShopScript,

        [Description("Supplier portal")]
        SupplierPortal
    }
}
