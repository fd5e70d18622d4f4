namespace ZalmeMex.ServiceInterfaces.Attributes
{
    /// <summary>
    /// How serial numbers are assigned to a material; None keeps it without serial numbers.
    /// </summary>
    public enum SerialNumbersAssignMethod
    {
        None,
        Manual,
        Automatic
    }
}
