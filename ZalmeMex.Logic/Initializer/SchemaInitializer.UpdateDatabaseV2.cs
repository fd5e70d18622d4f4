#pragma warning disable 649
namespace ZalmeMex.Logic.Initializer {
    public partial class SchemaInitializer {
        /// <summary>
        /// Runs all 272 update steps in sequence against one connection. No transaction is started
        /// here and nothing is returned, so success is signalled only by returning without an
        /// exception. Nothing is skipped, so calling the method again invokes every step again. Any
        /// test for work already done has to live inside the individual steps.
        /// </summary>
        public void UpdateDatabaseV2() {
            // Every step receives this same object, so all steps share its state. A step that left
            // it closed or otherwise unusable would hand that state to every step after it.
            var connection = GetConnection();

            // The connection is opened before the try block. If Open throws, the finally below is
            // never entered, Close is not called, and no step runs.
            connection.Open();


            // The steps run one after another on the current thread. The first exception from any
            // step skips all remaining steps, and the finally block still closes the connection
            // before the exception leaves the method. Nothing in this method reverts steps that
            // completed before the failure.
            try {

                // This is the first step of the sequence. The list is the only ordering mechanism
                // here. A new step that needs something an earlier step produces has to be placed
                // after that step, and a step appended at the end runs last.
                UpdateShippingDocumentGoodsOnStock(connection);
                UpdateShippingDocumentPositionGoodsOnStock(connection);
                UpdateCompletionDocumentExternalNumbers(connection);
                UpdateShippingDocumentOrderConfirmed(connection);
                UpdateDeliveryDocumentOrderConfirmed(connection);
                UpdateSupplierMail(connection);
                UpdateShippingDocumentPositionExternalId(connection);
                UpdateCompletionItemSingleUnitPrice(connection);
                UpdateCompletionItemValueNetto(connection);
                // Step names are called exactly as they are declared, including spellings such as
                // UpdataShippingPackageWeights. Renaming a step means changing both its
                // declaration and this call.
                UpdataShippingPackageWeights(connection);
                UpdateShippingPositionItemWeights(connection);
                UpdateLogisticUnitsWeightTara(connection);
                UpdateShippingPositionItemVolume(connection);
                UpdateLogisticUnitFeatures(connection);
                UpdateMobileSetDeliveryShowLogisticUnitFeature(connection);
                UpdateShippingPositionItemFeatureReference(connection);
                UpdateDeliveryPositionItemFeatureReference(connection);
                UpdateExternalWarehouses(connection);
                UpdateCompletionDocumentExternalWarhouse(connection);
                UpdataMaterialExternalQuantity(connection);
                UpdateShippingAddresses(connection);
                UpdateRecipientShippingAddresses(connection);
                UpdateCourierDocuments(connection);
                UpdateCourierPackages(connection);
                UpdateShippingDocumentCourierDocument(connection);
                UpdateCourierDocumentGlsId(connection);
                UpdateReferenceTypes(connection);
                UpdateMaterialReference(connection);
                UpdateSiteBankAccounts(connection);
                UpdateCompletionDocumentIntegrationError(connection);
                UpdateMaterialPacks(connection);
                UpdataMaterialPackName(connection);
                UpdateMaterialOnCustomOrder(connection);
                UpdateDbSettingValueLength(connection);
                UpdateDbDynamicSettings(connection);
                UpdateShippingDocumentExternalDocumentNumber(connection);
                UpdateDeliveryDocumentExternalDocumentNumber(connection);
                UpdateAuditDocument(connection);
                UpdateProjects(connection);
                UpdateDeliveryDocumentProjectAudit(connection);
                UpdateShippingDocumentProjectAudit(connection);
                UpdateShippingDocumentCarNumber(connection);
                UpdateDeliveryDocumentCarNumber(connection);
                UpdateMobileSettingShowComment(connection);
                UpdateLogisticUnitUserComment(connection);
                UpdateDeliveryPositionItemUserComment(connection);
                UpdateShippingPositionItemUserComment(connection);
                UpdateMobileSettingVisibleProject(connection);
                UpdateUserRemoved(connection);
                UpdateMobileSetPackegePrintAndOpen(connection);
                UpdateCourierDocumentTrackingNumbers(connection);
                UpdateCourierDocumentStatuses(connection);
                UpdateCourierPackageStatus(connection);
                // The connection is the only argument any step gets, and nothing one step computes
                // is handed to the next through this method. Data a later step needs from an
                // earlier one has to travel through the database or through state outside this
                // method.
                UpdateCompletionShippings(connection);
                UpdateCompletionDeliveries(connection);
                UpdateShippingDocumentUserFinishWarehouse(connection);
                UpdateRecipientGlnIlnUserComment(connection);
                UpdateShippingAddressGlnIlnUserComment(connection);
                UpdateShippingDocumentCod(connection);
                UpdateMaterialRecipientReference(connection);
                UpdateMovementDocumentPositionLot(connection);
                UpdateMovementDocumentPositionNestedPlace(connection);
                UpdateAuditDocumentProject(connection);
                UpdateUserRole(connection);
                UpdateShippingDocumentExports(connection);
                UpdateShippingDocumentShippingDocumentExport(connection);
                UpdateCourierDocumentComment(connection);
                UpdateShippingDocumentExportExternalNumber(connection);
                UpdateCourierDocumentRod(connection);
                UpdateSupplierGlnIln(connection);
                UpdateShippingAddressExternalReference(connection);
                UpdateRegions(connection);
                UpdateUserRegion(connection);
                UpdateShippingAddressRegion(connection);
                UpdateShippingDocumentRegion(connection);
                UpdateMaterialRecipientSell(connection);
                UpdateShippingDocumentCreateDate(connection);
                UpdateDeliveryDocumentCreateDate(connection);
                UpdateRecipientMultiplyQuantityWhileImportEdi(connection);
                UpdateShippingDocumentsAvailableOnMobileDevicesDate(connection);
                UpdateDeliveryDocumentsAvailableOnMobileDevicesDate(connection);
                UpdateShippingDocumentPositionWorkingUsers(connection);
                UpdateMailTemplates(connection);
                UpdateCourierDocumentDpdId(connection);
                UpdateCourierDocumentMailSent(connection);
                UpdateMailtemplatesSubject(connection);
                UpdateMailTemplatesRemoved(connection);
                // The calls are plain statements, so any value a step might return is discarded
                // here. Success or failure of a step is visible to this method only through
                // whether it throws.
                UpdateProductionDocumentMobileAvalibility(connection);
                UpdateMaterialMachineOrder(connection);
                UpdateMaterialSideProducts(connection);
                UpdateProductionPositionMachines(connection);
                UpdateProductionDocumentMachineReferences(connection);
                UpdateProductionDocumentExternalThings(connection);
                UpdateMaterialSideProductValueRatio(connection);
                UpdateShippingDocumentPositionExternalValueNetto(connection);
                UpdateProductionDocumentPositionExternalNumbers(connection);
                UpdateUserVisiblePriceGroups(connection);
                UpdateShippingDocumentCourierDocumentItem(connection);
                UpdateCourierDocumentType(connection);
                UpdateLotNumberLength(connection);
                UpdateLotHistoryNumberLength(connection);
                UpdateCourierDocumentRegion(connection);
                UpdateCourierDocumentCreator(connection);
                UpdateMixUnits(connection);
                UpdateLogisticUnitMixUnit(connection);
                UpdateMobileSettingDeliveryShowMixUnit(connection);
                UpdateMobileSettingMovementShowMixUnit(connection);
                UpdateProductionDocumentExternalLengths(connection);
                UpdateCorrectionDocumentPositionBefore(connection);
                UpdateShippingDocumentPositionCorrection(connection);
                UpdateDeliveryDocumentPositionCorrection(connection);
                UpdateCorrectionDocumentShippedUnitsValue(connection);
                UpdataShippingDocumentIsCorrected(connection);
                UpdateCorrectionDocumentMobileAvalibility(connection);
                UpdateCorrectionDocumentCreateDate(connection);
                UpdateMaterialExternalQuantityLastSynchronized(connection);
                UpdateMaterialExternalWarehouse(connection);
                UpdateCorrectionDocumentSource(connection);
                UpdateCountries(connection);
                UpdateShippinAddressCountry(connection);
                UpdateRecipientCountry(connection);
                UpdateWarehouseExternalWarehouse(connection);
                UpdateMaterialAvailableSizes(connection);
                UpdateLogisticUnitLenght(connection);
                UpdateMobileSettingDeliveryShowLenght(connection);
                UpdatePlacePropertiesMaxWeight(connection);
                UpdateMobileSettingDeliveryStrategy(connection);
                UpdateMobileSettingAutomaticWarehouses(connection);
                UpdateMobileSettingAutomaticShipOrder(connection);
                UpdateMovementDocumentExternalDocumentNumber(connection);
                UpdataArchivalStockTakingDocumentExternalNumber(connection);
                UpdateStockTakingDocumentExternalWarehouse(connection);
                UpdateCourierDocumentsCourierType(connection);
                UpdateMovementDocumentWarehouse(connection);
                UpdateMovementDocumentPositionDestinationLogisticUnitReference(connection);
                UpdateMovementDocumentMobileVisibility(connection);
                UpdateMovementDocumentPositionSourceNull(connection);
                // If a step in the middle throws, the database keeps whatever every earlier step
                // already did. The next call to UpdateDatabaseV2 starts again from the first step,
                // so those earlier steps run once more against that partly updated database.
                UpdateMovementDocumentPositionType(connection);
                UpdateInvoiceReceiver(connection);
                UpdateMaterialSupplierReferences(connection);
                UpdateMeasurementUnitPrecision(connection);
                UpdateMobileSettingDeliveryRequireLenghtForUnitLenght(connection);
                UpdateCourierDocumentUpsId(connection);
                UpdateShippingDocumentIncomeStatus(connection);
                UpdateCourierDocumentCodCurrency(connection);
                UpdateSiteGiosNumber(connection);
                UpdateInvoiceFiscalReceipt(connection);
                UpdateShippingDocumentsNotOnStockPositionCount(connection);
                UpdateShippingDocumentsPositionCount(connection);
                UpdateUserRecipient(connection);
                UpdateRecipientPriceGroup(connection);
                UpdateUserVisibleMaterialGroups(connection);
                UpdateShippingDocumentCreator(connection);
                UpdateB2BBasketPositions(connection);
                UpdateUserForbiddenMaterial(connection);
                UpdateUserForbiddenMaterialGroup(connection);
                UpdateUserUserEffectiveVisibleMaterial(connection);
                UpdateUserAllMaterialsVisible(connection);
                UpdateB2BBasketPositionSingleUnitPriceBrutto(connection);
                UpdateCorrectionDocumentExternalDocumentNumber(connection);
                UpdateCourierDocumentIncomeAndShippingStatus(connection);
                UpdateInternalDocumentExternalSystemItems(connection);
                UpdateInternalDocumentExternalSystemItemsDates(connection);
                UpdateMaterialExternalWarehouses(connection);
                UpdateCourierDocumentDatePackageShipping(connection);
                UpdateMaterialReferenceAdditionalInfo(connection);
                // There is no error handling at this level. A step that should tolerate a failure
                // has to catch it itself; otherwise the rest of the list is abandoned and the
                // exception goes to the caller.
                UpdateDatabaseQueries(connection);
                UpdateMobileSettingDeliveryBlockClosingDocumentWithInconsistentQuantities(connection);
                UpdateCourierDocumentPlannedDeliveryDate(connection);
                UpdateCourierDocumentExc(connection);
                UpdateUserB2BRealQuantities(connection);
                UpdateCourierDocumentParent(connection);
                UpdateCourierDocumentExternalClosureDates(connection);
                UpdateAnalysisDocument(connection);
                UpdateMaterialInformationQuantity(connection);
                UpdateMaterialLenghtsSugested(connection);
                UpdateDeliveryDocumentPositionLength(connection);
                UpdateMaterialLengthIsWidth(connection);
                UpdateMaterialSupplierBuys(connection);
                UpdateMaterialAbcXyzClass(connection);
                UpdateRightRemoved(connection);
                UpdateInOrderLength(connection);
                UpdateUserSuperPassword(connection);
                UpdateMailHistorys(connection);
                UpdateWorkerLogs(connection);
                UpdateMailTemplateType(connection);
                UpdateRecipientNotificationSettings(connection);
                // SetUnitEnumNull and SetRotationRateEnumNull do not use the Update prefix, but
                // they are called in the same way. They get the same connection and follow the
                // same ordering and failure rules as the steps around them.
                SetUnitEnumNull(connection);
                UpdateShippingDocumentLogisticUnitFeature(connection);
                SetRotationRateEnumNull(connection);
                UpdateDeliveryDocumentExports(connection);
                UpdateDeliveryDocumentDeliveryDocumentExport(connection);
                UpdateMaterialAvailableLenghtMoq(connection);
                UpdateCourierDocumentAdvicedLogisticUnits(connection);
                UpdateMaterialTradeInfos(connection);
                UpdateMaterialMaterialTradeInfo(connection);
                UpdateAttachments(connection);
                UpdateMaterialCreateDates(connection);
                UpdateResources(connection);
                UpdateShippingDocumentConnectedServices(connection);
                UpdateMaterialFeatures(connection);
                UpdateMaterialTradeInfoECommerce(connection);
                UpdateLogisticUnitHistoryFeature(connection);
                UpdateMobileSettingAllowMultipleMixUnitsOnSamePlace(connection);
                UpdateLogisticUnitFeatureAutoAssign(connection);
                UpdateMobileSettingDeliveryLogisticUnitDefaultFeatureReference(connection);
                UpdateMobileSettingLogisticUnitAllowMovementBetweenWarehouses(connection);
                UpdateRecipientCurrency(connection);
                UpdateShippingPositionItemMixUnitReference(connection);
                UpdateShippingDocumentPositionCurrency(connection);
                UpdateShippingDocumentCurrency(connection);
                UpdateInvoicePositionCurrency(connection);
                UpdateInvoiceSumInCurrency(connection);
                UpdateCorrectionDocumentPositionSingleUnitPriceInCurrency(connection);
                UpdateCorrectionDocumentCurrency(connection);
                UpdatePriceGroupCurrency(connection);
                // Moving a call up or down changes the state of the database at the moment it
                // runs. A call placed above the step whose work it reads would run before that
                // work exists.
                UpdateDefaultCurrency(connection);
                UpdateEventOccurenceSupplierRecipientDocumentNumber(connection);
                UpdateEventSource(connection);
                UpdateEventOccurenceStatuses(connection);
                UpdateShippingDocumentExternalOrderId(connection);
                UpdateShippingDeliveryDocumentAdvisedWarehouse(connection);
                UpdateMovementDocumentPrices(connection);
                UpdateUserB2BAdvanced(connection);
                UpdateShippingDocumentReferenceType(connection);
                UpdateCourierDocumentDatePrintOutcomeLabel(connection);
                UpdateServiceItemMaterialTradeInfo(connection);
                UpdateMovementDocumentPositionWeights(connection);
                UpdateMobileSettingsDoNotUseLogisticUnits(connection);
                UpdateShippingDocumentUserFinishDate(connection);
                UpdateShippingPackageCreateDate(connection);
                UpdateMobileSettingShippingSuggestion(connection);
                UpdateShippingDocumentExportForcedRecipient(connection);
                UpdateShippingPackagePositionCount(connection);
                UpdateDocumentNumberParent(connection);
                UpdateInvoiceDocumentNumber(connection);
                UpdateDocumentNumberInDocuments(connection);
                UpdateCorrectionDocumentType(connection);
                UpdateAddressHomeNumber(connection);
                UpdateShippingDocumentIssueDate(connection);
                UpdateDeliveryDocumentIssueDate(connection);
                UpdateProductionDocumentIssueDate(connection);
                UpdateCompletionDocumentIssueDate(connection);
                UpdateAuditDocumentIssueDate(connection);
                UpdateAddressProvince(connection);
                UpdateCompanyDetailNipPrefix(connection);
                UpdateMobileSettingsDatabaseFilter(connection);
                UpdateMaterialQuantityWhileSynchronized(connection);
                UpdateMobileSettingsShippingSuggestionShowMixUnit(connection);
                UpdateMaterialPkwiu(connection);
                UpdateDocumentNumberSettings(connection);
                UpdateProductionDocumentExportToExternal(connection);
                UpdateDocumentNumberSettingsDefinitions(connection);
                UpdateProductionDocumentExportDefinitions(connection);
                UpdateRecipientShippingAddressCount(connection);
                UpdateCacheSettings(connection);
                UpdateUserCacheSettings(connection);
                UpdatePlaceMaterialPropertiesMaterialId(connection);
                UpdateUserDocumentType(connection);
                UpdateUserDocumentTypeDocumentNumbers(connection);
                UpdateCacheSettingsVisibleDocumentNumbers(connection);
                UpdateRecipientTradeTerms(connection);
                UpdateUserDiscountBasePriceGroup(connection);
                UpdateUserUserEffectiveVisibleMaterialRetailPrice(connection);
                UpdateUserB2BShowExternalReference(connection);
                UpdateResourceOrder(connection);
                UpdateStockTakingDocumentComment(connection);
                UpdateMaterialDateLastStockTaken(connection);
                UpdateContinuousStockTakingsPlaceReference(connection);
                UpdateContinuousStockTakingDocuments(connection);
                UpdateContinuousStockTakingPositions(connection);
                // This is the last step. After it returns, the finally block closes the connection
                // and the method returns normally. A step added below this line runs after every
                // existing one.
                UpdateContinuousStockTakingsStatus(connection);
            }
            finally {
                // This close runs whether the sequence finished or a step threw, so the connection
                // opened above is closed on both paths. If Close itself throws, that exception
                // replaces any exception already thrown by a step.
                connection.Close();
            }
        }
    }
}
