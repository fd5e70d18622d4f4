/*
 * Carries the scanner-device settings for a mobile client as plain data contracts.
 * MobileSettingDto derives from EntityDto<MobileSettingDto> and holds a flat set of delivery,
 * movement, completion, packing, shipping and list-layout options. It also holds two nested
 * MobileSettingShippingDto instances, each with its own shipping options. Neither class has logic:
 * every member is an auto-property marked [DataMember], so each travels under its own property
 * name. Many shipping members appear both on the flat class and on each nested instance, giving up
 * to three copies of one option that nothing here keeps in step. Unassigned members keep CLR
 * defaults: false, zero, the enum's zero value or null.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.LogisticUnits;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.Common.Enums.Users;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    /// <summary>
    /// Scanner-device settings sent to the mobile client as one data contract. Member names form
    /// the wire contract, so misspelled names must stay as they are or clients stop binding them.
    /// </summary>
    [DataContract]
    public class MobileSettingDto : EntityDto<MobileSettingDto>
    {
		/// <summary>
		/// Shipping settings are held twice, once for logistic-unit shipping and once for material
		/// shipping, each with its own copy of the same options.
		/// </summary>
		[DataMember]
        public MobileSettingShippingDto ShippingLogisticUnit { get; set; }

        /// <summary>
        /// Second shipping copy, separate from ShippingLogisticUnit. Neither has an initializer, so
        /// both are null on a new instance, and either stays null after deserialization when its
        /// member is absent from the payload.
        /// </summary>
        [DataMember]
        public MobileSettingShippingDto ShippingMaterial { get; set; }

        /// <summary>
        /// When set, the whole UserDto graph travels inside these settings, including every data
        /// member of that user and its nested Role chain.
        /// </summary>
        [DataMember]
        public UserDto UserItem { get; set; }

        /// <summary>
        /// The misspelling is part of the serialized member name, so renaming this breaks existing
        /// clients.
        /// </summary>
        [DataMember]
        public bool DownloadNofitications { get; set; }

        /// <summary>
        /// Interval for the notification download. The unit is not fixed here, so the consumer
        /// decides how it is read.
        /// </summary>
        [DataMember]
        public long DownloadNotificationsInterval { get; set; }

        /// <summary>
        /// The three per-area notification flags are separate members from DownloadNofitications,
        /// and nothing here ties their values to it.
        /// </summary>
        [DataMember]
        public bool DownloadNotificationsDelivery { get; set; }

        [DataMember]
        public bool DownloadNotificationsShipping { get; set; }

        [DataMember]
        public bool DownloadNotificationsTask { get; set; }

        /// <summary>
        /// The misspelled enum type and property name are part of the contract and should stay as
        /// written.
        /// </summary>
        [DataMember]
        public MobileSettingContinousStockEnum ContinousStockTaking { get; set; }

        /// <summary>
        /// Spelled Continuous, unlike ContinousStockTaking above; code that reads both must use
        /// each name exactly as written.
        /// </summary>
        [DataMember]
        public bool ContinuousStockTakingAsDocument { get; set; }

        [DataMember]
        public WarehouseDto Warehouse { get; set; }

        /// <summary>
        /// Success and notification feedback each get sound, vibration and light as independent
        /// flags, six in all, each false unless set.
        /// </summary>
        [DataMember]
        public bool SuccessDoSound { get; set; }

        [DataMember]
        public bool SuccessDoVibration { get; set; }
        [DataMember]
        public bool SuccessDoLight { get; set; }

        [DataMember]
        public bool NotificationDoSound { get; set; }

        [DataMember]
        public bool NotificationDoVibration { get; set; }

        [DataMember]
        public bool NotificationDoLight { get; set; }

        /// <summary>
        /// These four MaterialDelivery flags mirror the four MaterialShipping flags further down
        /// and in MobileSettingShippingDto; each set is serialized on its own.
        /// </summary>
        [DataMember]
        public bool MaterialDeliveryRequireMaterial { get; set; }

        [DataMember]
        public bool MaterialDeliveryRequirePlace { get; set; }

        [DataMember]
        public bool MaterialDeliveryRequireQuantity { get; set; }

        [DataMember]
        public bool MaterialDeliveryFillQuantity { get; set; }

        /// <summary>
        /// The delivery display flags from here on are plain booleans with no dependency enforced
        /// between them, so a Show flag and a matching Enter or Edit flag can take any combination.
        /// </summary>
        [DataMember]
        public bool DeliveryShowLotNumber { get; set; }

        [DataMember]
        public bool DeliveryAbilityToEnterLotNumber { get; set; }

        [DataMember]
        public bool DeliveryShowWeightTara { get; set; }

        [DataMember]
        public bool DeliveryShowLogisticUnitFeature { get; set; }

        [DataMember]
        public bool DeliveryShowMixUnit { get; set; }

        [DataMember]
        public bool DeliveryShowButtonEditMixUnit { get; set; }

        [DataMember]
        public bool DeliveryShowComment { get; set; }

        [DataMember]
        public bool ShowOnlyVisibleProjects { get; set; }

        [DataMember]
        public bool MovementShowMixUnit { get; set; }

        /// <summary>
        /// Length, width and height display flags are independent, and
        /// DeliveryRequireLenghtForUnitLenght is a separate member that DeliveryShowLenght does not
        /// force on or off.
        /// </summary>
        [DataMember]
        public bool DeliveryShowLenght { get; set; }

        [DataMember]
        public bool DeliveryShowWidth { get; set; }

        [DataMember]
        public bool DeliveryShowHeight { get; set; }

        [DataMember]
        public bool DeliveryRequireLenghtForUnitLenght { get; set; }

        /// <summary>
        /// The property and its enum type share a name, which C# allows; the two Consider flags
        /// after it are stored apart from the strategy value.
        /// </summary>
        [DataMember]
        public DeliveryPlaceSuggestStrategy DeliveryPlaceSuggestStrategy { get; set; }

        [DataMember]
        public bool DeliveryPlaceSuggestStrategyConsiderMaxWeightOnPlace { get; set; }

        [DataMember]
        public bool DeliveryPlaceSuggestStrategyConsiderUnitSize { get; set; }

        /// <summary>
        /// Weight and size checks come in pairs for delivery and for movement, four independent
        /// flags in total.
        /// </summary>
        [DataMember]
        public bool DeliveryCheckWeightOnPlaceWhilePerformingDelivery { get; set; }

        [DataMember]
        public bool DeliveryCheckSizeOnPlaceWhilePerformingDelivery { get; set; }

        [DataMember]
        public bool DeliveryCalculateWeightBasedMaterial { get; set; }

        [DataMember]
        public bool DeliveryGetDataforItemFromUnitCode { get; set; }

        [DataMember]
        public bool MovementCheckWeightOnPlaceWhilePerformingMovement { get; set; }

        [DataMember]
        public bool MovementCheckSizeOnPlaceWhilePerformingMovement { get; set; }

        /// <summary>
        /// The same flag also exists on MobileSettingShippingDto, and the two are serialized
        /// independently, so one can differ from the other.
        /// </summary>
        [DataMember]
        public bool ShippingAutomaticShipOnlyFromSelectedWarehouses { get; set; }

        [DataMember]
        public bool DeliveryBlockClosingDocumentWithInconsistentQuantities { get; set; }

        [DataMember]
        public bool AllowMultipleMixUnitsOnSamePlace { get; set; }

        [DataMember]
        public string DeliveryLogisticUnitDefaultFeatureReference { get; set; }

        [DataMember]
        public bool LogisticUnitAllowMovementBetweenWarehouses { get; set; }

        /// <summary>
        /// Shares the name-equals-type pattern of DeliveryPlaceSuggestStrategy but holds its own
        /// value, not one derived from the delivery strategy.
        /// </summary>
        [DataMember]
        public LogisticUnitPlaceSuggestStrategy LogisticUnitPlaceSuggestStrategy { get; set; }

        /// <summary>
        /// Setting this to true does not clear the other logistic-unit members; they are all still
        /// serialized with whatever values they hold.
        /// </summary>
        [DataMember]
        public bool DoNotUseLogisticUnits { get; set; }

        /// <summary>
        /// Place numbers are carried as a single string, so any parsing of it happens outside this
        /// class.
        /// </summary>
        [DataMember]
        public String PlaceNumbers { get; set; }

        /// <summary>
        /// Delivery has its own document-list flags; the shipping ShowEmptyWhenNoFilter flag exists
        /// separately on both classes.
        /// </summary>
        [DataMember]
        public bool DeliveryDocumentListUseDatabaseFilter { get; set; }

        [DataMember]
        public bool DeliveryDocumentListShowEmptyWhenNoFilter { get; set; }

        /// <summary>
        /// The two reservation flags are independent, so the second can be true while the first is
        /// false.
        /// </summary>
        [DataMember]
        public bool ReservationAllowShippingReservedLogisticUnits { get; set; }

        [DataMember]
        public bool ReservationAllowShippingOtherLogisticUnitsWhileHavingReservation { get; set; }

        [DataMember]
        public bool ProductionHidePositionWorkingTime { get; set; }

        /// <summary>
        /// Free-form format string. Nothing here validates it.
        /// </summary>
        [DataMember]
        public string DimensionsFormat { get; set; }

        /// <summary>
        /// The ListLayout members carry opaque layout strings that are stored and passed through
        /// unchanged.
        /// </summary>
        [DataMember]
        public string ListLayoutShippingDocument { get; set; }

        /// <summary>
        /// Each layout string is null when not assigned or absent from the payload, not an empty
        /// string.
        /// </summary>
        [DataMember]
        public string ListLayoutDeliveryDocument { get; set; }

        [DataMember]
        public string ListLayoutInteriorIncome { get; set; }

        [DataMember]
        public string ListLayoutInteriorOutcome { get; set; }

        [DataMember]
        public string ListLayoutShippingDocumentPosition { get; set; }

        [DataMember]
        public string ListLayoutInteriorIncomePosition { get; set; }

        [DataMember]
        public string ListLayoutInteriorOutcomePosition { get; set; }

        [DataMember]
        public string ListLayoutDeliveryDocumentPosition { get; set; }

        [DataMember]
        public string ListLayoutMovementDocument { get; set; }

        [DataMember]
        public string ListLayoutMovementDocumentPosition { get; set; }

        [DataMember]
        public string ListLayoutProductionDocument { get; set; }

        /// <summary>
        /// DeliveryShowWeight and DeliveryFillWeight are separate flags; nothing links them, so
        /// fill can be true while show is false.
        /// </summary>
        [DataMember]
        public bool DeliveryShowWeight { get; set; }

        [DataMember]
        public bool DeliveryFillWeight { get; set; }

        /// <summary>
        /// Tolerances are decimal so that fractional percentages survive serialization without
        /// rounding.
        /// </summary>
        [DataMember]
        public decimal ProductionDeliveryShippingWeightPercentDifference { get; set; }

        /// <summary>
        /// A second, independent tolerance; zero and negative values are not rejected here.
        /// </summary>
        [DataMember]
        public decimal ProductionPositionMachineQuantityPercentDifference { get; set; }

        [DataMember]
        public bool DeliveryChoosePackage { get; set; }

        /// <summary>
        /// Independent of AllowMultipleMixUnitsOnSamePlace; nothing here checks the two together,
        /// so both can be true at once.
        /// </summary>
        [DataMember]
        public bool DoNotCombineLogisticUnitsOnPlace { get; set; }

        [DataMember]
        public bool DeliveryShowMaterialEan { get; set; }

        [DataMember]
        public bool DeliveryWriteEanToMaterial { get; set; }

        /// <summary>
        /// Movement has its own EAN and reference flags, separate from DeliveryShowMaterialEan and
        /// ShippingShowMaterialEan.
        /// </summary>
        [DataMember]
        public bool MovementShowMaterialEan { get; set; }

        [DataMember]
        public bool MovementShowMaterialReference { get; set; }

        [DataMember]
        public bool MovementShowIntermediatePlace { get; set; }

        /// <summary>
        /// Requiring the intermediate place is a separate flag from showing it, so the two can
        /// disagree.
        /// </summary>
        [DataMember]
        public bool MovementRequireIntermediatePlace { get; set; }

        [DataMember]
        public MobileSettingAddUnitMaterialSearch StocktakingAddUnitMaterialSearch { get; set; }

        [DataMember]
        public bool DeliveryShowSerialNumbers { get; set; }

        /// <summary>
        /// When not set, this enum and the other completion enums hold their type's zero value.
        /// </summary>
        [DataMember]
        public MobileSettingsShowTrolleysToUserEnum CompletionShowTrolleys { get; set; }

        [DataMember]
        public bool CompletionCountingByScanning { get; set; }

        [DataMember]
        public bool CompletionTrolleyReferenceVerification { get; set; }

        /// <summary>
        /// Shares MobileSettingsCountingByFieldEnum with PackingCountingByScanningByField, but each
        /// member holds its own value.
        /// </summary>
        [DataMember]
        public MobileSettingsCountingByFieldEnum CompletionCountingByScanningByField { get; set; }

        [DataMember]
        public bool CompletionForceZoneTrolleyCourseAfterClose { get; set; }

        /// <summary>
        /// Integer threshold read by the completion flow. No range is enforced here, so zero and
        /// negative values pass through.
        /// </summary>
        [DataMember]
        public int CompletionQuantityAboveEditQuantity { get; set; }

        [DataMember]
        public bool CompletionUnlockInputQuantity { get; set; }

        /// <summary>
        /// Six CompletionShowValidate flags follow, one per field, each set independently of the
        /// others.
        /// </summary>
        [DataMember]
        public bool CompletionShowValidateMaterialReference { get; set; }

        [DataMember]
        public bool CompletionShowValidateMaterialEan { get; set; }

        [DataMember]
        public bool CompletionShowValidateQuantity { get; set; }

        [DataMember]
        public bool CompletionShowValidateMaterialContainerReference { get; set; }

        [DataMember]
        public bool CompletionShowValidateLogisticUnitReference { get; set; }

        [DataMember]
        public bool CompletionShowValidatePlace { get; set; }

        [DataMember]
        public bool CompletionClosingUnpackCourse { get; set; }

        /// <summary>
        /// The three Block flags are independent booleans, each false unless the payload sends
        /// true.
        /// </summary>
        [DataMember]
        public bool BlockAbilityToConfirmPositionsWithDiscrepancy { get; set; }

        [DataMember]
        public bool BlockAbilityToCloseCompilationWithDiscrepancy { get; set; }

        [DataMember]
        public bool BlockAbilityToCreatingNewCourseWhenClosingCompletation { get; set; }

        /// <summary>
        /// Plain prefix string, null when not set; no format or length is enforced here.
        /// </summary>
        [DataMember]
        public string ContainerCodeStartsWithTheCharacters { get; set; }

        [DataMember]
        public bool CompletionFieldConteinerFirst { get; set; }

        /// <summary>
        /// Packing counting mirrors the completion counting members: a flag, an int threshold and a
        /// field enum.
        /// </summary>
        [DataMember]
        public bool PackingCountingByScanning { get; set; }

        /// <summary>
        /// Like CompletionQuantityAboveEditQuantity, an unchecked int, so zero and negative values
        /// pass through.
        /// </summary>
        [DataMember]
        public int PackingQuantityAboveEditQuantity { get; set; }

        [DataMember]
        public MobileSettingsCountingByFieldEnum PackingCountingByScanningByField { get; set; }

        /// <summary>
        /// The packing print flags are independent of each other and of the shipping print flags.
        /// </summary>
        [DataMember]
        public bool PackingPrintCourierLabel { get; set; }

        [DataMember]
        public bool PackingPrintShippingDocument { get; set; }

        [DataMember]
        public bool PackingPrintShippingDocumentOrder { get; set; }

        [DataMember]
        public bool PackingValidationContainerInSimpleMode { get; set; }

        [DataMember]
        public bool PackingViewWeight { get; set; }

        [DataMember]
        public bool AutoFillLogisticUnitCode { get; set; }

        /// <summary>
        /// The place object and its reference string are both serialized, and nothing here keeps
        /// the two in step.
        /// </summary>
        [DataMember]
        public PlaceDto DefaultDeliveryPlace { get; set; }

        [DataMember]
        public string DefaultDeliveryPlaceReference { get; set; }

        [DataMember]
        public bool ShowFreePlaces { get; set; }

        /// <summary>
        /// Reuses the ShippingOrder enum to order movement suggestions.
        /// </summary>
        [DataMember]
        public ShippingOrder MovementSuggestionOrder { get; set; }

        /// <summary>
        /// Pairs with ShippingSuggestionShowQuantity on the shipping side, with each value held
        /// separately.
        /// </summary>
        [DataMember]
        public bool MovementSuggestionShowQuantity { get; set; }

        /// <summary>
        /// Count of suggestions to show. No bounds check is done here.
        /// </summary>
        [DataMember]
        public int MovementSuggestionNumberOfItems { get; set; }

        [DataMember]
        public bool DeliveryNonStandardNumberingOfLogisticUnit { get; set; }
        [DataMember]
        public bool DeliveryAutomaticallyCalculateTheExpiryDate { get; set; }

        /// <summary>
        /// Every member from here to the end of the class repeats a member of
        /// MobileSettingShippingDto with the same name and type. Each copy is stored apart, so one
        /// object can carry three different values for the same option.
        /// </summary>
        [DataMember]
        public MobileSettingShippingPackageVisibilityEnum ShippingPackageVisibility { get; set; }

        [DataMember]
        public MobileSettingShippingPositionVisibilityEnum ShippingPositionVisibility { get; set; }

        [DataMember]
        public bool MaterialShippingRequireMaterial { get; set; }

        [DataMember]
        public bool MaterialShippingRequirePlace { get; set; }

        [DataMember]
        public bool MaterialShippingRequireQuantity { get; set; }

        [DataMember]
        public bool MaterialShippingFillQuantity { get; set; }

        [DataMember]
        public bool ShippingAskIfDocumentShouldBePrinted { get; set; }

        [DataMember]
        public bool ShippingShowComment { get; set; }

        [DataMember]
        public bool ShippingOpenPackageContentAfterAdd { get; set; }

        [DataMember]
        public bool ShippingPrintPackageLabelAfterAdd { get; set; }

        /// <summary>
        /// AutomaticShipOrder and ShippingSuggestionOrder both use ShippingOrder but hold separate
        /// values.
        /// </summary>
        [DataMember]
        public ShippingOrder AutomaticShipOrder { get; set; }

        /// <summary>
        /// Shipping and delivery each have their own block-on-inconsistent-quantities flag.
        /// </summary>
        [DataMember]
        public bool ShippingBlockClosingDocumentWithInconsistentQuantities { get; set; }

        [DataMember]
        public ShippingOrder ShippingSuggestionOrder { get; set; }

        [DataMember]
        public bool ShippingSuggestionShowQuantity { get; set; }

        /// <summary>
        /// Unchecked count like MovementSuggestionNumberOfItems; zero or a negative number is
        /// carried as is.
        /// </summary>
        [DataMember]
        public int ShippingSuggestionNumberOfItems { get; set; }

        [DataMember]
        public bool ShippingSuggestionShowNestedPlace { get; set; }

        [DataMember]
        public bool ShippingShowMaterialEan { get; set; }

        [DataMember]
        public bool ShippingDocumentListShowEmptyWhenNoFilter { get; set; }

        [DataMember]
        public bool ShippingSuggestionShowMixUnit { get; set; }

        [DataMember]
        public bool ShippingPositionShowExternalReference { get; set; }

        [DataMember]
        public UnitSearchScope ShippingSuggestionUnitSearchScope { get; set; }

        /// <summary>
        /// The property and its enum type share the name UnitShippingPackageStrategy, as C# allows.
        /// </summary>
        [DataMember]
        public UnitShippingPackageStrategy UnitShippingPackageStrategy { get; set; }
    }

    /// <summary>
    /// Shipping-related scanner settings, used twice by MobileSettingDto. It has no Id because it
    /// does not derive from EntityDto.
    /// </summary>
    [DataContract]
    public class MobileSettingShippingDto
    {
        /// <summary>
        /// Same name and type as the flat member on MobileSettingDto, but the value is stored in
        /// this instance only.
        /// </summary>
        [DataMember]
        public MobileSettingShippingPackageVisibilityEnum ShippingPackageVisibility { get; set; }

        [DataMember]
        public MobileSettingShippingPositionVisibilityEnum ShippingPositionVisibility { get; set; }

        [DataMember]
        public bool MaterialShippingRequireMaterial { get; set; }

        [DataMember]
        public bool MaterialShippingRequirePlace { get; set; }

        [DataMember]
        public bool MaterialShippingRequireQuantity { get; set; }

        [DataMember]
        public bool MaterialShippingFillQuantity { get; set; }

        [DataMember]
        public bool ShippingAskIfDocumentShouldBePrinted { get; set; }

        [DataMember]
        public bool ShippingShowComment { get; set; }

        [DataMember]
        public bool ShippingOpenPackageContentAfterAdd { get; set; }

        [DataMember]
        public bool ShippingPrintPackageLabelAfterAdd { get; set; }

        /// <summary>
        /// Duplicates the flag on MobileSettingDto. The two members are serialized independently.
        /// </summary>
        [DataMember]
        public bool ShippingAutomaticShipOnlyFromSelectedWarehouses { get; set; }

        [DataMember]
        public ShippingOrder AutomaticShipOrder { get; set; }

        [DataMember]
        public bool ShippingBlockClosingDocumentWithInconsistentQuantities { get; set; }

        [DataMember]
        public UnitSearchScope ShippingSuggestionUnitSearchScope { get; set; }

        [DataMember]
        public bool ShippingSuggestionShowQuantity { get; set; }

        /// <summary>
        /// This member exists only here, not on MobileSettingDto, so the flat shipping members
        /// cannot carry it.
        /// </summary>
        [DataMember]
        public bool ShippingHideCloseDocumentButtonNotVeryficationLot { get; set; }

        /// <summary>
        /// Unchecked int, as on MobileSettingDto.
        /// </summary>
        [DataMember]
        public int ShippingSuggestionNumberOfItems { get; set; }

        [DataMember]
        public bool ShippingSuggestionShowNestedPlace { get; set; }

        /// <summary>
        /// This flag and the place name string that follows are separate members; nothing here
        /// requires the name when the flag is true.
        /// </summary>
        [DataMember]
        public bool ShippingSuggestionFirstCompletionPlace { get; set; }

        /// <summary>
        /// Declared as System.String, which is the same type as string; null when unset.
        /// </summary>
        [DataMember]
        public String SuggestionFirstFromPlaceName { get; set; }


        [DataMember]
        public bool ShippingDocumentListShowEmptyWhenNoFilter { get; set; }

        [DataMember]
        public bool ShippingDocumentListHideComplitedExecution { get; set; }

        [DataMember]
        public bool ShippingSuggestionShowMixUnit { get; set; }

        [DataMember]
        public bool ShippingSuggestionShowLotNumber { get; set; }

        [DataMember]
        public bool ShippingSuggestionOnlyReservedUnit { get; set; }

        [DataMember]
        public bool ShippingCheckEntireUnitOption { get; set; }

        /// <summary>
        /// The lot-verification print flags are independent of
        /// ShippingAskIfDocumentShouldBePrinted, so all three can be set at once.
        /// </summary>
        [DataMember]
        public bool ShippingPrintShippingDocumentAfterLotVerification { get; set; }

        [DataMember]
        public bool ShippingPrintFinalInspectionAfterLotVerification { get; set; }

        /// <summary>
        /// The misspelled member names in this class are wire names and must be kept.
        /// </summary>
        [DataMember]
        public bool ShippingBockPossibilitySendingMorePlanned { get; set; }

        [DataMember]
        public bool ShippingPositionShowExternalReference { get; set; }

        /// <summary>
        /// Another lot-verification member with no counterpart on MobileSettingDto.
        /// </summary>
        [DataMember]
        public bool ShippingHideQuantityDuringLotVerification { get; set; }

        [DataMember]
        public ShippingOrder ShippingSuggestionOrder { get; set; }

        [DataMember]
        public UnitShippingPackageStrategy UnitShippingPackageStrategy { get; set; }

        [DataMember]
        public bool ShippingShowMaterialEan { get; set; }

        /// <summary>
        /// Shipping has its own serial-number flag, separate from DeliveryShowSerialNumbers.
        /// </summary>
        [DataMember]
        public bool ShippingShowSerialNumbers { get; set; }

        [DataMember]
        public bool ShippingDocumentEnforsingOneTypePacking { get; set; }
        /// <summary>
        /// With DataContractSerializer, members without an Order are written alphabetically, so a
        /// member's position in the declaration does not set its place on the wire.
        /// </summary>
        [DataMember]
        public bool AggregationOfQuantitiesOnTheBasisOfThePackagingCodesEntered { get; set; }
    }
}
