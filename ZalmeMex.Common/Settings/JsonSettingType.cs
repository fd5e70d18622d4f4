namespace ZalmeMex.Common.Settings
{
    /// <summary>
    /// Group a JSON setting is stored under, kept as a number. The code saves and reads one group
    /// under several names (e.g. a save command writes DhlConfiguration and its query reads
    /// DhlKurier), so those names share one value.
    /// </summary>
    public enum JsonSettingType
    {
        Allegro = 1,
        Ecommerce = Allegro,
        AllegroSettings = Allegro,

        Baselinker = 2,
        BaselinkerConfig = Baselinker,

        Magento = 3,
        MagentoV2Config = Magento,

        MagentoV1 = 4,
        MagentoV1Config = MagentoV1,
        Magento_V1 = MagentoV1,

        PrestaShop = 5,
        PrestaShopSettingsCollection = PrestaShop,
        EcommercePrestaShopPluginConfig = PrestaShop,

        Shoper = 6,

        Shoplo = 7,
        ShoploConfig = Shoplo,

        Scheduler = 8,

        Worker = 9,

        DhlKurier = 10,
        DhlConfiguration = DhlKurier,

        Dpd = 11,
        DpdApi = Dpd,

        GeisCourier = 12,
        GeisSetting = GeisCourier,

        GelToConfig = 13,

        Gls = 14,
        CourierGlsConfig = Gls,

        PolishPost = 15,

        Suus = 16,
        CourierCredentials = Suus,

        TorritorApi = 17,

        Ups = 18,
        UpsConfig = Ups,

        Inpost = 19
    }
}
