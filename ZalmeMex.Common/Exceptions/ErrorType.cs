namespace ZalmeMex.Common.Exceptions
{
    /// <summary>
    /// Kind of error the API reports in an <see cref="ErrorDto"/>. The API answers a
    /// WmsException with Default and a validation failure with User; the client turns Base and
    /// Business into a WmsException, so Default and User share their values.
    /// </summary>
    public enum ErrorType
    {
        Base = 0,
        Default = Base,
        Business = 1,
        User = Business,
        System = 2,
        UnknowApi = 3,
        SessionOfWmsAreNowClosed = 4,
        UnauthorizedCountOfSession = 5,
        UnauthorizedRightException = 6
    }
}
