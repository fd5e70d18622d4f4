namespace ZalmeMex.Common.Enums.LogisticUnits
{
    /// <summary>
    /// None, value 0, is the sole member and default.
    /// </summary>
    public enum MobileSettingAddUnitMaterialSearch
    {
        None
    }
}
