namespace ZalmeMex.Logic.TorritorTest
{
    [System.Serializable()]
    [System.Xml.Serialization.XmlInclude(typeof(TimeMeasurementUnitCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(TemperatureMeasurementUnitCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(TaxCategoryCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(PaymentTermsTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(PaymentMethodCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(PartyRoleCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(NutrientTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(MeasurementUnitCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(LanguageCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(IncotermsCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(FinancialRoutingNumberTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(FinancialAccountNumberTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(EntityTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(DateFormatCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(CurrencyCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(CountrySubdivisionCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(CountryCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(ContactTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(CommunicationChannelCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(BarCodeTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(AllowanceChargeTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(AdditionalTradeItemIdentificationTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(AdditionalShipmentIdentificationTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(AdditionalServiceRelationIdentificationTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(AdditionalReturnableAssetIdentificationTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(AdditionalPartyIdentificationTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(AdditionalLogisticUnitIdentificationTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(AdditionalIndividualAssetIdentificationTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(AdditionalConsignmentIdentificationTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(WarehouseABCClassificationCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(VarianceReasonCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(UNLocationCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(TransportStatusReasonCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(TransportStatusConditionCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(TransportServiceLevelCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(TransportServiceConditionTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(TransportServiceCategoryCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(TransportReferenceTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(TransportPaymentMethodCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(TransportPartyRoleCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(TransportModeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(TransportMeansTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(TransportInstructionStatusReasonCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(TransactionalReferenceTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(TradeItemUnitDescriptorCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(TimePeriodScopeTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(SynchronisationCalculationTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(SymbolComponentCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(StructureTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(StockRequirementTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(SpecialServiceTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(SettlementTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(SettlementHandlingTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(ServiceLevelMeasurementBasisTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(ServiceLevelBasisTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(SealTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(SealConditionCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(SalesMeasurementTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(ResponseStatusCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(RemainingQuantityStatusCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(ReceivingConditionCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(QuantitySpecificationTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(QualityControlCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(PurchaseConditionsCommitmentTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(PrintingInstructionCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(PlanCommitmentLevelCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(PlanBucketSizeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(PeriodicityTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(PerformanceMeasureTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(PaymentTermsEventCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(PaymentFormatCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(PassengerCategoryCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(PackagingMarkingTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(PackagingConditionCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(PackageTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(PackageLevelCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(OutOfStockMeasurementTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(OrderTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(OrderInstructionCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(ObservationTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(MeasurementTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(MaterialTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(MarginSchemeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(LogisticServiceReferenceTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(LogisticEventTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(LocationScopeTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(LocationScopeParameterTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(LineItemActionCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(LegalRegistrationCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(ItemTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(ItemScopeTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(InvoiceTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(InventorySubLocationTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(InventorySubLocationFunctionCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(InventoryStatusCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(InventoryMovementTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(InventoryMeasurementBasisTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(InventoryActivityTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(IdentityDocumentTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(HarmonizedSystemCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(HandlingInstructionCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(GoodsReceiptReportingCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(ForecastTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(ForecastPurposeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(FinancialAdjustmentReasonCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(ErrorOrWarningCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(EffectiveDateTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(DutyFeeTaxTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(DemandEstimationTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(DeliveryTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(DeliveryTimeMeasurementBasisTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(DeliverDateTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(DataCarrierTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(DangerousGoodsRegulationCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(DangerousGoodsAttributeTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(CustomsWarehouseStatusCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(CreditReasonCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(CargoTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(AppointmentTimeMeasurementBasisTypeCodeType))]
    [System.Xml.Serialization.XmlInclude(typeof(AdministrativeUnitTypeCodeType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:gs1:shared:shared_common:xsd:3")]
    public class GS1CodeType : object, System.ComponentModel.INotifyPropertyChanged
    {
        
        private string codeListVersionField;
        
        private string logisticServiceTypeCodeField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string codeListVersion
        {
            get
            {
                return this.codeListVersionField;
            }
            set
            {
                this.codeListVersionField = value;
                this.RaisePropertyChanged("codeListVersion");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string logisticServiceTypeCode
        {
            get
            {
                return this.logisticServiceTypeCodeField;
            }
            set
            {
                this.logisticServiceTypeCodeField = value;
                this.RaisePropertyChanged("logisticServiceTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
