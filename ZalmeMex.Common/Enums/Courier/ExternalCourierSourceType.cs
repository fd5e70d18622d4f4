namespace ZalmeMex.Common.Enums.Courier
{
    /// <summary>
    /// PrestaShop is the only member and the default value, 0.
    /// </summary>
    public enum ExternalCourierSourceType
    {
        PrestaShop
    }
}
