/*
 * Converts a mobile device setting entity to its transfer object and copies edited values back.
 * MapToDto copies every flat option and maps the two related objects, UserItem and Warehouse,
 * through their own mappers. MapToDomain writes the flat options onto an existing entity but
 * leaves its Id, UserItem and Warehouse as they were, so any change to those links has to be made
 * elsewhere. The two methods are kept in step by hand: a new option has to be added to both.
 * Otherwise it is sent to the client but never written back to the entity, or written back but
 * never sent.
 */
using ZalmeMex.DataModel.Users;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.DtoMappings.Users
{
    public static class MobileSettingMapper
    {
        /// <summary>
        /// Reads every property of setting, so a null setting throws NullReferenceException on the
        /// first access. Values are copied as they stand, with no range checks or defaults; numbers
        /// such as DownloadNotificationsInterval and the two percent differences pass through
        /// unchanged.
        /// </summary>
        public static MobileSettingDto MapToDto(this MobileSetting setting)
        {

            // UserItem and Warehouse use the null-conditional operator, so a missing link gives a
            // null property in the DTO instead of an exception. Warehouse is mapped with a new
            // default WarehouseFilterDto, so the result holds only what that mapper includes for
            // an empty filter.
            return new MobileSettingDto
            {
                Id = setting.Id,
                DownloadNofitications = setting.DownloadNofitications,
                DownloadNotificationsInterval = setting.DownloadNotificationsInterval,
                DownloadNotificationsDelivery = setting.DownloadNotificationsDelivery,
                DownloadNotificationsShipping = setting.DownloadNotificationsShipping,
                DownloadNotificationsTask = setting.DownloadNotificationsTask,
                ContinousStockTaking = setting.ContinousStockTaking,
                ContinuousStockTakingAsDocument = setting.ContinuousStockTakingAsDocument,
                UserItem = setting.UserItem?.MapToDto(),
                Warehouse = setting.Warehouse?.MapToDto(new WarehouseFilterDto()),
                ShippingPackageVisibility = setting.ShippingPackageVisibility,
                ShippingPositionVisibility = setting.ShippingPositionVisibility,
                MaterialShippingRequireMaterial = setting.MaterialShippingRequireMaterial,
                MaterialShippingRequirePlace = setting.MaterialShippingRequirePlace,
                MaterialShippingRequireQuantity = setting.MaterialShippingRequireQuantity,
                MaterialShippingFillQuantity = setting.MaterialShippingFillQuantity,
                SuccessDoSound = setting.SuccessDoSound,
                SuccessDoVibration = setting.SuccessDoVibration,
                SuccessDoLight = setting.SuccessDoLight,
                NotificationDoSound = setting.NotificationDoSound,
                NotificationDoVibration = setting.NotificationDoVibration,
                NotificationDoLight = setting.NotificationDoLight,
                MaterialDeliveryRequireMaterial = setting.MaterialDeliveryRequireMaterial,
                MaterialDeliveryRequirePlace = setting.MaterialDeliveryRequirePlace,
                MaterialDeliveryRequireQuantity = setting.MaterialDeliveryRequireQuantity,
                MaterialDeliveryFillQuantity = setting.MaterialDeliveryFillQuantity,
                DeliveryShowLotNumber = setting.DeliveryShowLotNumber,
                DeliveryShowWeightTara = setting.DeliveryShowWeightTara,
                DeliveryShowLogisticUnitFeature = setting.DeliveryShowLogisticUnitFeature,
                DeliveryShowMixUnit = setting.DeliveryShowMixUnit,
                DeliveryShowButtonEditMixUnit = setting.DeliveryShowButtonEditMixUnit,
                ShippingAskIfDocumentShouldBePrinted = setting.ShippingAskIfDocumentShouldBePrinted,
                ShippingShowComment = setting.ShippingShowComment,
                DeliveryShowComment = setting.DeliveryShowComment,
                ShowOnlyVisibleProjects = setting.ShowOnlyVisibleProjects,
                ShippingOpenPackageContentAfterAdd = setting.ShippingOpenPackageContentAfterAdd,
                ShippingPrintPackageLabelAfterAdd = setting.ShippingPrintPackageLabelAfterAdd,
                MovementShowMixUnit = setting.MovementShowMixUnit,
                DeliveryShowLenght = setting.DeliveryShowLenght,
                DeliveryShowWidth = setting.DeliveryShowWidth,
                DeliveryShowHeight = setting.DeliveryShowHeight,
                DeliveryShowMaterialEan = setting.DeliveryShowMaterialEan,
                DeliveryCheckSizeOnPlaceWhilePerformingDelivery = setting.DeliveryCheckSizeOnPlaceWhilePerformingDelivery,
                DeliveryCheckWeightOnPlaceWhilePerformingDelivery = setting.DeliveryCheckWeightOnPlaceWhilePerformingDelivery,
                DeliveryPlaceSuggestStrategy = setting.DeliveryPlaceSuggestStrategy,
                DeliveryPlaceSuggestStrategyConsiderMaxWeightOnPlace = setting.DeliveryPlaceSuggestStrategyConsiderMaxWeightOnPlace,
                DeliveryPlaceSuggestStrategyConsiderUnitSize = setting.DeliveryPlaceSuggestStrategyConsiderUnitSize,
                AutomaticShipOrder = setting.AutomaticShipOrder,
                ShippingAutomaticShipOnlyFromSelectedWarehouses = setting.ShippingAutomaticShipOnlyFromSelectedWarehouses,
                DeliveryRequireLenghtForUnitLenght = setting.DeliveryRequireLenghtForUnitLenght,
                DeliveryBlockClosingDocumentWithInconsistentQuantities = setting.DeliveryBlockClosingDocumentWithInconsistentQuantities,
                ShippingBlockClosingDocumentWithInconsistentQuantities = setting.ShippingBlockClosingDocumentWithInconsistentQuantities,
                AllowMultipleMixUnitsOnSamePlace = setting.AllowMultipleMixUnitsOnSamePlace,
                DeliveryLogisticUnitDefaultFeatureReference = setting.DeliveryLogisticUnitDefaultFeatureReference,
                LogisticUnitAllowMovementBetweenWarehouses = setting.LogisticUnitAllowMovementBetweenWarehouses,
                DoNotUseLogisticUnits = setting.DoNotUseLogisticUnits,
                PlaceNumbers = setting.PlaceNumbers,
                ShippingSuggestionOrder = setting.ShippingSuggestionOrder,
                ShippingSuggestionShowQuantity = setting.ShippingSuggestionShowQuantity,
                ShippingSuggestionNumberOfItems = setting.ShippingSuggestionNumberOfItems,
                ShippingSuggestionShowNestedPlace = setting.ShippingSuggestionShowNestedPlace,
                ShippingShowMaterialEan = setting.ShippingShowMaterialEan,
                ShippingDocumentListShowEmptyWhenNoFilter = setting.ShippingDocumentListShowEmptyWhenNoFilter,
                DeliveryDocumentListShowEmptyWhenNoFilter = setting.DeliveryDocumentListShowEmptyWhenNoFilter,
                DeliveryDocumentListUseDatabaseFilter = setting.DeliveryDocumentListUseDatabaseFilter,
                ShippingSuggestionShowMixUnit = setting.ShippingSuggestionShowMixUnit,
                ReservationAllowShippingReservedLogisticUnits = setting.ReservationAllowShippingReservedLogisticUnits,
                ReservationAllowShippingOtherLogisticUnitsWhileHavingReservation = setting.ReservationAllowShippingOtherLogisticUnitsWhileHavingReservation,
                ProductionHidePositionWorkingTime = setting.ProductionHidePositionWorkingTime,
                DimensionsFormat = setting.DimensionsFormat,
                ListLayoutShippingDocument = setting.ListLayoutShippingDocument,
                ListLayoutDeliveryDocument = setting.ListLayoutDeliveryDocument,
                ListLayoutShippingDocumentPosition = setting.ListLayoutShippingDocumentPosition,
                ListLayoutDeliveryDocumentPosition = setting.ListLayoutDeliveryDocumentPosition,
                ListLayoutMovementDocument = setting.ListLayoutMovementDocument,
                ListLayoutMovementDocumentPosition = setting.ListLayoutMovementDocumentPosition,
                ShippingPositionShowExternalReference = setting.ShippingPositionShowExternalReference,
                DeliveryFillWeight = setting.DeliveryFillWeight,
                DeliveryShowWeight = setting.DeliveryShowWeight,
                ProductionDeliveryShippingWeightPercentDifference = setting.ProductionDeliveryShippingWeightPercentDifference,
                ShippingSuggestionUnitSearchScope = setting.ShippingSuggestionUnitSearchScope,
                ProductionPositionMachineQuantityPercentDifference = setting.ProductionPositionMachineQuantityPercentDifference,
                DeliveryChoosePackage = setting.DeliveryChoosePackage,
                UnitShippingPackageStrategy = setting.UnitShippingPackageStrategy,
                DoNotCombineLogisticUnitsOnPlace = setting.DoNotCombineLogisticUnitsOnPlace

            };
        }

        /// <summary>
        /// Copies the client's values onto an already loaded entity in place and returns nothing.
        /// Id, UserItem and Warehouse are not assigned, so this method never changes which user
        /// item or warehouse the setting belongs to. Both arguments must be non-null, since every
        /// line dereferences them.
        /// </summary>
        public static void MapToDomain(this MobileSettingDto dto, MobileSetting setting)
        {
            // Each assignment is independent of the others, so their order here does not matter
            // and in places differs from MapToDto. Property names must match the DTO exactly as
            // written.
            setting.ContinousStockTaking = dto.ContinousStockTaking;
            setting.ContinuousStockTakingAsDocument = dto.ContinuousStockTakingAsDocument;
            // DownloadNofitications, the interval and the three per-document flags below are
            // copied side by side. The interval is taken as given with no check, so a zero or
            // negative value reaches the entity unchanged.
            setting.DownloadNofitications = dto.DownloadNofitications;
            setting.DownloadNotificationsInterval = dto.DownloadNotificationsInterval;
            setting.DownloadNotificationsDelivery = dto.DownloadNotificationsDelivery;
            setting.DownloadNotificationsShipping = dto.DownloadNotificationsShipping;
            setting.DownloadNotificationsTask = dto.DownloadNotificationsTask;
            setting.ShippingPackageVisibility = dto.ShippingPackageVisibility;
            setting.ShippingPositionVisibility = dto.ShippingPositionVisibility;
            // The three shipping Require flags and MaterialShippingFillQuantity are copied
            // independently, so any combination the client sends is stored without a check between
            // them.
            setting.MaterialShippingRequireMaterial = dto.MaterialShippingRequireMaterial;
            setting.MaterialShippingRequirePlace = dto.MaterialShippingRequirePlace;
            setting.MaterialShippingRequireQuantity = dto.MaterialShippingRequireQuantity;
            setting.MaterialShippingFillQuantity = dto.MaterialShippingFillQuantity;
            // The six feedback flags, sound, vibration and light for success and for
            // notifications, are separate values; setting one does not change the others.
            setting.SuccessDoSound = dto.SuccessDoSound;
            setting.SuccessDoVibration = dto.SuccessDoVibration;
            setting.SuccessDoLight = dto.SuccessDoLight;
            setting.NotificationDoSound = dto.NotificationDoSound;
            setting.NotificationDoVibration = dto.NotificationDoVibration;
            setting.NotificationDoLight = dto.NotificationDoLight;
            // The delivery material rules mirror the shipping block above field for field and,
            // like it, are stored with no check between them.
            setting.MaterialDeliveryRequireMaterial = dto.MaterialDeliveryRequireMaterial;
            setting.MaterialDeliveryRequirePlace = dto.MaterialDeliveryRequirePlace;
            setting.MaterialDeliveryRequireQuantity = dto.MaterialDeliveryRequireQuantity;
            setting.MaterialDeliveryFillQuantity = dto.MaterialDeliveryFillQuantity;
            setting.DeliveryShowLotNumber = dto.DeliveryShowLotNumber;
            setting.DeliveryShowWeightTara = dto.DeliveryShowWeightTara;
            setting.DeliveryShowLogisticUnitFeature = dto.DeliveryShowLogisticUnitFeature;
            setting.DeliveryShowMixUnit = dto.DeliveryShowMixUnit;
            // DeliveryShowButtonEditMixUnit is assigned further down, after MovementShowMixUnit.
            // Because every line is independent, the result is the same as in MapToDto's order.
            setting.ShippingAskIfDocumentShouldBePrinted = dto.ShippingAskIfDocumentShouldBePrinted;
            setting.DeliveryShowComment = dto.DeliveryShowComment;
            setting.ShippingShowComment = dto.ShippingShowComment;
            setting.ShowOnlyVisibleProjects = dto.ShowOnlyVisibleProjects;
            setting.ShippingOpenPackageContentAfterAdd = dto.ShippingOpenPackageContentAfterAdd;
            setting.ShippingPrintPackageLabelAfterAdd = dto.ShippingPrintPackageLabelAfterAdd;
            setting.MovementShowMixUnit = dto.MovementShowMixUnit;
            setting.DeliveryShowButtonEditMixUnit = dto.DeliveryShowButtonEditMixUnit;
            // DeliveryShowLenght, DeliveryShowWidth and DeliveryShowHeight are three separate
            // flags, so each dimension can be switched on its own.
            setting.DeliveryShowLenght = dto.DeliveryShowLenght;
            setting.DeliveryShowWidth = dto.DeliveryShowWidth;
            setting.DeliveryShowHeight = dto.DeliveryShowHeight;
            setting.DeliveryShowMaterialEan = dto.DeliveryShowMaterialEan;
            setting.DeliveryCheckSizeOnPlaceWhilePerformingDelivery = dto.DeliveryCheckSizeOnPlaceWhilePerformingDelivery;
            setting.DeliveryCheckWeightOnPlaceWhilePerformingDelivery = dto.DeliveryCheckWeightOnPlaceWhilePerformingDelivery;
            // The suggest strategy value and its two Consider flags are stored separately, so the
            // flags keep whatever the client sent even when the strategy changes.
            setting.DeliveryPlaceSuggestStrategy = dto.DeliveryPlaceSuggestStrategy;
            setting.DeliveryPlaceSuggestStrategyConsiderMaxWeightOnPlace = dto.DeliveryPlaceSuggestStrategyConsiderMaxWeightOnPlace;
            setting.DeliveryPlaceSuggestStrategyConsiderUnitSize = dto.DeliveryPlaceSuggestStrategyConsiderUnitSize;
            // AutomaticShipOrder and ShippingAutomaticShipOnlyFromSelectedWarehouses are copied
            // independently; the second is saved even while the first is off.
            setting.AutomaticShipOrder = dto.AutomaticShipOrder;
            setting.ShippingAutomaticShipOnlyFromSelectedWarehouses = dto.ShippingAutomaticShipOnlyFromSelectedWarehouses;
            setting.DeliveryRequireLenghtForUnitLenght = dto.DeliveryRequireLenghtForUnitLenght;
            // The two Block flags for closing documents with inconsistent quantities, one for
            // delivery and one for shipping, are copied separately.
            setting.DeliveryBlockClosingDocumentWithInconsistentQuantities = dto.DeliveryBlockClosingDocumentWithInconsistentQuantities;
            setting.ShippingBlockClosingDocumentWithInconsistentQuantities = dto.ShippingBlockClosingDocumentWithInconsistentQuantities;
            setting.AllowMultipleMixUnitsOnSamePlace = dto.AllowMultipleMixUnitsOnSamePlace;
            // DeliveryLogisticUnitDefaultFeatureReference is copied as a plain value; no lookup or
            // existence check happens here.
            setting.DeliveryLogisticUnitDefaultFeatureReference = dto.DeliveryLogisticUnitDefaultFeatureReference;
            setting.LogisticUnitAllowMovementBetweenWarehouses = dto.LogisticUnitAllowMovementBetweenWarehouses;
            // DoNotUseLogisticUnits is stored next to the other logistic unit options without
            // clearing them, so those keep their values while it is set.
            setting.DoNotUseLogisticUnits = dto.DoNotUseLogisticUnits;
            // PlaceNumbers is passed through as one value, with no parsing or validation.
            setting.PlaceNumbers = dto.PlaceNumbers;
            // The shipping suggestion options, order, quantity, number of items and nested place,
            // plus mix unit and unit search scope further down, are written without range checks.
            // For example, a ShippingSuggestionNumberOfItems of zero is stored as zero.
            setting.ShippingSuggestionOrder = dto.ShippingSuggestionOrder;
            setting.ShippingSuggestionShowQuantity = dto.ShippingSuggestionShowQuantity;
            setting.ShippingSuggestionNumberOfItems = dto.ShippingSuggestionNumberOfItems;
            setting.ShippingSuggestionShowNestedPlace = dto.ShippingSuggestionShowNestedPlace;
            setting.ShippingShowMaterialEan = dto.ShippingShowMaterialEan;
            setting.ShippingDocumentListShowEmptyWhenNoFilter = dto.ShippingDocumentListShowEmptyWhenNoFilter;
            setting.DeliveryDocumentListShowEmptyWhenNoFilter = dto.DeliveryDocumentListShowEmptyWhenNoFilter;
            setting.DeliveryDocumentListUseDatabaseFilter = dto.DeliveryDocumentListUseDatabaseFilter;
            setting.ShippingSuggestionShowMixUnit = dto.ShippingSuggestionShowMixUnit;
            // The two reservation flags are independent. Allowing shipment of reserved units and
            // allowing other units while a reservation exists can each be on without the other.
            setting.ReservationAllowShippingReservedLogisticUnits = dto.ReservationAllowShippingReservedLogisticUnits;
            setting.ReservationAllowShippingOtherLogisticUnitsWhileHavingReservation = dto.ReservationAllowShippingOtherLogisticUnitsWhileHavingReservation;
            setting.ProductionHidePositionWorkingTime = dto.ProductionHidePositionWorkingTime;
            // DimensionsFormat and the six ListLayout values are copied as given; nothing here
            // checks them against a known set of formats or layouts.
            setting.DimensionsFormat = dto.DimensionsFormat;
            setting.ListLayoutShippingDocument = dto.ListLayoutShippingDocument;
            setting.ListLayoutDeliveryDocument = dto.ListLayoutDeliveryDocument;
            setting.ListLayoutShippingDocumentPosition = dto.ListLayoutShippingDocumentPosition;
            setting.ListLayoutDeliveryDocumentPosition = dto.ListLayoutDeliveryDocumentPosition;
            setting.ListLayoutMovementDocument = dto.ListLayoutMovementDocument;
            setting.ListLayoutMovementDocumentPosition = dto.ListLayoutMovementDocumentPosition;
            setting.ShippingPositionShowExternalReference = dto.ShippingPositionShowExternalReference;
            // DeliveryShowWeight and DeliveryFillWeight appear here in the reverse order of
            // MapToDto. Since they are independent, the swap has no effect.
            setting.DeliveryShowWeight = dto.DeliveryShowWeight;
            setting.DeliveryFillWeight = dto.DeliveryFillWeight;
            // The two PercentDifference values are copied unchanged. This method applies no limit,
            // so a negative number is stored as sent.
            setting.ProductionDeliveryShippingWeightPercentDifference = dto.ProductionDeliveryShippingWeightPercentDifference;
            setting.ShippingSuggestionUnitSearchScope = dto.ShippingSuggestionUnitSearchScope;
            setting.ProductionPositionMachineQuantityPercentDifference = dto.ProductionPositionMachineQuantityPercentDifference;
            // DeliveryChoosePackage, UnitShippingPackageStrategy and
            // DoNotCombineLogisticUnitsOnPlace close the list. A new option added to MapToDto
            // needs a matching line here to be written back.
            setting.DeliveryChoosePackage = dto.DeliveryChoosePackage;
            setting.UnitShippingPackageStrategy = dto.UnitShippingPackageStrategy;
            setting.DoNotCombineLogisticUnitsOnPlace = dto.DoNotCombineLogisticUnitsOnPlace;
        }
    }
}
