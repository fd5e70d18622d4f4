namespace ZalmeMex.Views.Common.Customization
{
    /// <summary>
    /// Menu order of main views given by category (<see cref="MainViewAttribute.Order"/>).
    /// </summary>
    public static class WmsViewCategory
    {
        /// <summary>
        /// Shipping orders come right before the shipping documents (40).
        /// </summary>
        public const int ShippingOrders = 39;
    }
}
