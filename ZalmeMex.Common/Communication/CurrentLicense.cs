namespace ZalmeMex.Common.Communication
{
    /// <summary>
    /// Modules of the licence. Their names are the names of the licence's extension dates, so a
    /// view names the extension it needs by nameof of a module.
    /// </summary>
    public static class CurrentLicense
    {
        public enum WmsModuleEnum
        {
            CourierDocuments,
            Shoper,
            Shoplo,
            Magento,
            PrestaShop,
            Allegro,
            Baselinker
        }
    }
}
