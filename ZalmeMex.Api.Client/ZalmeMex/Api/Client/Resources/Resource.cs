namespace ZalmeMex.Api.Client.Resources
{
    /// <summary>
    /// Routes of the mobile endpoints, shared by the mobile Refit interfaces. Each value is the
    /// route the matching action of the API's mobile controllers serves.
    /// </summary>
    public static class Resource
    {
        public const string ShippingDocumentSplitPositionItem = "/mobile/shipping-documents/positions/items/{itemId}/split";
        public const string ShippingDocumentConnectPackageToItem = "/mobile/shipping-documents/positions/items/{itemId}/connect-package";
        public const string ShippingDocumentCancelPositionItem = "/mobile/shipping-documents/positions/items/{itemId}/cancel";
        public const string ShippingDocumentCheckClose = "/mobile/shipping-documents/{id}/check-close";
        public const string ShippingDocumentDoubleCheck = "/mobile/shipping-documents/{id}/double-check";
        public const string Close = "/mobile/shipping-documents/{id}/close";
        public const string Finish = "/mobile/shipping-documents/{id}/finish";
        public const string ShippingDocumentOpenPackage = "/mobile/shipping-documents/{id}/open-package";
        public const string ShippingDocumentAddOptimalPackage = "/mobile/shipping-documents/{id}/add-optimal-package";
        public const string ShippingDocumentAddPackageToPosition = "/mobile/shipping-documents/{id}/add-package";

        public const string StockTakingLogisticUnit = "/mobile/stock-takings/shipping-logistic-unit";
        public const string StockTakingMaterialPlace = "/mobile/stock-takings/shipping-material";
        public const string StockTakingShouldBeContinuouslyStockTaken = "/mobile/stock-takings/should-be-continuously-stock-taken";
        /// <summary>
        /// No action of the API serves this route.
        /// </summary>
        public const string StockTakingReportDifference = "/mobile/stock-takings/report-difference";
    }
}
