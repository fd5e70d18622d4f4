namespace ZalmeMex.Common.License
{
    /// <summary>
    /// Type of a licence; the licence file stores it as a number. Test is the trial the API
    /// reports when no licence is stored.
    /// </summary>
    public enum LicenceType
    {
        None = 0,
        Test = 1,
        Free = 2,
        Basic = 3,
        Base = 4,
        Standard = 5,
        Default = 6,
        General = 7,
        Main = 8,
        Module = 9,
        Desktop = 10,
        Analysis = 11,
        Pdf = 12,
        PosnetBasic = 13,
        Production = 14,
        WmsProduction = 15,
        Premium = 16,
        Enterprise = 17,
        ZalmeMex = 18,
        Used = 19,
        All = 20
    }
}
