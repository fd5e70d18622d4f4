namespace ZalmeMex.DataModel.Users
{
    using ZalmeMex.Common.Enums.Delivery;
    using ZalmeMex.Common.Enums.LogisticUnits;
    using ZalmeMex.Common.Enums.Shipping;
    using ZalmeMex.Common.Enums.Users;
    using ZalmeMex.DataModel.Topology;

    /// <summary>
    /// The mobile setting.
    /// </summary>
    public class MobileSetting
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the stock taking as document.
        /// </summary>
        public virtual bool ContinuousStockTakingAsDocument
        {
            // This flag and ContinousStockTaking below are separate members; setting one does not
            // change the other.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether place numbers are used.
        /// </summary>
        public virtual bool UsePlaceNumbers
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the warehouse.
        /// </summary>
        public virtual Warehouse Warehouse
        {
            // A single warehouse reference; the list of warehouses for automatic shipping is kept
            // in MobileSettingAutomaticWarehouse rows that point back to this setting.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the shipping package visibility.
        /// </summary>
        public virtual MobileSettingShippingPackageVisibilityEnum ShippingPackageVisibility
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the shipping position visibility.
        /// </summary>
        public virtual MobileSettingShippingPositionVisibilityEnum ShippingPositionVisibility
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the material shipping fill quantity.
        /// </summary>
        public virtual bool MaterialShippingFillQuantity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the success do sound.
        /// </summary>
        public virtual bool SuccessDoSound
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the success do vibration.
        /// </summary>
        public virtual bool SuccessDoVibration
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the success do light.
        /// </summary>
        public virtual bool SuccessDoLight
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the notification do sound.
        /// </summary>
        public virtual bool NotificationDoSound
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the notification do vibration.
        /// </summary>
        public virtual bool NotificationDoVibration
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the notification do light.
        /// </summary>
        public virtual bool NotificationDoLight
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the material delivery fill quantity.
        /// </summary>
        public virtual bool MaterialDeliveryFillQuantity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the show lot number.
        /// </summary>
        public virtual bool DeliveryShowLotNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the show weight tara.
        /// </summary>
        public virtual bool DeliveryShowWeightTara
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the show logistic unit feature.
        /// </summary>
        public virtual bool DeliveryShowLogisticUnitFeature
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the show mix unit.
        /// </summary>
        public virtual bool DeliveryShowMixUnit
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ask if document should be printed.
        /// </summary>
        public virtual bool ShippingAskIfDocumentShouldBePrinted
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the show comment.
        /// </summary>
        public virtual bool DeliveryShowComment
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the show comment.
        /// </summary>
        public virtual bool ShippingShowComment
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the show only visible projects.
        /// </summary>
        public virtual bool ShowOnlyVisibleProjects
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether shipping open package content after add.
        /// </summary>
        public virtual bool ShippingOpenPackageContentAfterAdd
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether shipping print package label after add.
        /// </summary>
        public virtual bool ShippingPrintPackageLabelAfterAdd
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the movement show mix unit.
        /// </summary>
        public virtual bool MovementShowMixUnit
        {
            get;
            set;
        }
         
        public virtual bool DeliveryShowLenght
        {
            get;
            set;
        }

        public virtual bool DeliveryRequireLenghtForUnitLenght
        {
            get;
            set;
        }

        public virtual bool DeliveryShowWidth
        {
            get;
            set;
        }

        public virtual bool DeliveryShowHeight
        {
            get;
            set;
        }

        public virtual DeliveryPlaceSuggestStrategy DeliveryPlaceSuggestStrategy
        {
            get;
            set;
        }

        public virtual bool DeliveryPlaceSuggestStrategyConsiderMaxWeightOnPlace
        {
            get;
            set;
        }

        public virtual bool DeliveryPlaceSuggestStrategyConsiderUnitSize
        {
            get;
            set;
        }

        public virtual bool DeliveryCheckWeightOnPlaceWhilePerformingDelivery
        {
            get;
            set;
        }

        public virtual bool DeliveryCheckSizeOnPlaceWhilePerformingDelivery
        {
            get;
            set;
        }

        public virtual bool DeliveryChoosePackage
        {
            get;
            set;
        }

        public virtual bool DeliveryShowButtonEditMixUnit
        {
            get;
            set;
        }

        /// <summary>
        /// Read together with the MobileSettingAutomaticWarehouse rows that point to this setting.
        /// </summary>
        public virtual bool ShippingAutomaticShipOnlyFromSelectedWarehouses
        {
            get;
            set;
        }

        public virtual ShippingOrder AutomaticShipOrder
        {
            get;
            set;
        }

        public virtual bool DeliveryBlockClosingDocumentWithInconsistentQuantities
        {
            get;
            set;
        }

        public virtual bool ShippingBlockClosingDocumentWithInconsistentQuantities
        {
            get;
            set;
        }

        public virtual bool AllowMultipleMixUnitsOnSamePlace
        {
            get;
            set;
        }

        public virtual string DeliveryLogisticUnitDefaultFeatureReference
        {
            get;
            set;
        }

        public virtual bool LogisticUnitAllowMovementBetweenWarehouses
        {
            get;
            set;
        }

        public virtual bool DoNotUseLogisticUnits
        {
            get;
            set;
        }

        /// <summary>
        /// The place numbers are kept as one free string; this class gives it no format and checks
        /// nothing.
        /// </summary>
        public virtual string PlaceNumbers
        {
            get;
            set;
        }

        public virtual ShippingOrder ShippingSuggestionOrder
        {
            get;
            set;
        }

        public virtual UnitSearchScope ShippingSuggestionUnitSearchScope
        {
            get;
            set;
        }

        public virtual bool ShippingSuggestionShowQuantity
        {
            get;
            set;
        }

        /// <summary>
        /// A plain int with no bound here; zero or a negative number is accepted as stored.
        /// </summary>
        public virtual int ShippingSuggestionNumberOfItems
        {
            get;
            set;
        }

        public virtual bool ShippingSuggestionShowNestedPlace
        {
            get;
            set;
        }

        public virtual bool ShippingDocumentListShowEmptyWhenNoFilter
        {
            get;
            set;
        }

        public virtual bool DeliveryDocumentListUseDatabaseFilter
        {
            get;
            set;
        }

        public virtual bool DeliveryDocumentListShowEmptyWhenNoFilter
        {
            get;
            set;
        }

        public virtual bool ShippingSuggestionShowMixUnit
        {
            get;
            set;
        }

        public virtual bool ReservationAllowShippingReservedLogisticUnits
        {
            get;
            set;
        }

        public virtual bool ReservationAllowShippingOtherLogisticUnitsWhileHavingReservation
        {
            get;
            set;
        }

        public virtual bool ProductionHidePositionWorkingTime
        {
            get;
            set;
        }

        /// <summary>
        /// A free format string stored as is; nothing in this class checks it.
        /// </summary>
        public virtual string DimensionsFormat
        {
            get;
            set;
        }

        /// <summary>
        /// Layout strings are stored as text and not validated here.
        /// </summary>
        public virtual string ListLayoutShippingDocument
        {
            get;
            set;
        }

        public virtual string ListLayoutShippingDocumentPosition
        {
            get;
            set;
        }

        public virtual string ListLayoutMovementDocument
        {
            get;
            set;
        }

        public virtual string ListLayoutMovementDocumentPosition
        {
            get;
            set;
        }

        public virtual string ListLayoutDeliveryDocument
        {
            get;
            set;
        }

        public virtual string ListLayoutDeliveryDocumentPosition
        {
            get;
            set;
        }

        public virtual bool ShippingPositionShowExternalReference
        {
            get;
            set;
        }

        public virtual bool DeliveryShowWeight
        {
            get;
            set;
        }

        public virtual bool DeliveryFillWeight
        {
            get;
            set;
        }

        /// <summary>
        /// Percent values are plain decimals, for example 5 meaning five percent; no range is
        /// enforced here.
        /// </summary>
        public virtual decimal ProductionDeliveryShippingWeightPercentDifference
        {
            get;
            set;
        }

        public virtual decimal ProductionPositionMachineQuantityPercentDifference
        {
            get;
            set;
        }

        public virtual UnitShippingPackageStrategy UnitShippingPackageStrategy
        {
            get;
            set;
        }

        public virtual bool DoNotCombineLogisticUnitsOnPlace
        {
            get;
            set;
        }

        public virtual MobileSettingContinousStockEnum ContinousStockTaking
        {
            get;
            set;
        }

        /// <summary>
        /// A long with no unit or lower bound set in this class; zero or negative values are
        /// accepted as stored.
        /// </summary>
        public virtual long DownloadNotificationsInterval
        {
            get;
            set;
        }

        /// <summary>
        /// The user this setting belongs to; nothing here forces one setting per user.
        /// </summary>
        public virtual User UserItem
        {
            get;
            set;
        }

        /// <summary>
        /// The master download switch, kept apart from the per-area flags for delivery, shipping
        /// and tasks that follow.
        /// </summary>
        public virtual bool DownloadNofitications
        {
            get;
            set;
        }

        public virtual bool DownloadNotificationsDelivery
        {
            get;
            set;
        }

        public virtual bool DownloadNotificationsShipping
        {
            get;
            set;
        }

        public virtual bool DownloadNotificationsTask
        {
            get;
            set;
        }

        public virtual bool MaterialShippingRequireMaterial
        {
            get;
            set;
        }

        public virtual bool MaterialShippingRequirePlace
        {
            get;
            set;
        }

        public virtual bool MaterialShippingRequireQuantity
        {
            get;
            set;
        }

        public virtual bool MaterialDeliveryRequireMaterial
        {
            get;
            set;
        }

        public virtual bool MaterialDeliveryRequirePlace
        {
            get;
            set;
        }

        public virtual bool MaterialDeliveryRequireQuantity
        {
            get;
            set;
        }

        public virtual bool ShippingShowMaterialEan
        {
            get;
            set;
        }

        public virtual bool DeliveryShowMaterialEan
        {
            get;
            set;
        }
    }
}
