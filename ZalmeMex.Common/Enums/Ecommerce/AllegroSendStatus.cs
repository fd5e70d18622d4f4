namespace ZalmeMex.Common.Enums.Ecommerce
{
    /// <summary>
    /// None is the only send status and equals default, 0.
    /// </summary>
    public enum AllegroSendStatus
    {
        None
    }
}
