namespace ZalmeMex.ServiceInterfaces.Attributes
{
    /// <summary>
    /// Whether warehouse operations on a material run automatically or manually; None leaves it
    /// unset.
    /// </summary>
    public enum WarehouseOperationMode
    {
        None,
        Auto,
        Manual
    }
}
