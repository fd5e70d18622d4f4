/*
 * Maps the MobileSetting entity onto the MobileSettings table with FluentNHibernate, and all of
 * the mapping lives in the constructor, which FluentNHibernate reads when it builds the NHibernate
 * configuration from this class. Each row holds one settings record: a reference to a user, an
 * optional reference to a warehouse, and many scalar columns. Most scalar columns are NOT NULL and
 * have a schema default of 0. A few columns are nullable, have no default or default to 1, and
 * comments mark these where they appear.
 */
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;
using FluentNHibernate.Mapping;
using System.Globalization;

namespace ZalmeMex.Logic.Mappings.Users
{
    public class MobileSettingMap : ClassMap<MobileSetting>
    {
        public MobileSettingMap()
        {
            // The table name is given explicitly, so renaming the class or the entity does not
            // change which table the rows go to.
            Table("MobileSettings");

            Id(d => d.Id);

            // Many settings rows may point at one user row through the UserItem column.
            // Cascade.None means that saving or deleting a setting never saves or deletes the
            // user, so the referenced user must already be persistent. No Not.Nullable is given,
            // so the generated column allows NULL.
            References(x => x.UserItem)
                .Column("UserItem")
                .ForeignKey("FKMobileSettingUser")
                .Cascade.None();

            // Default takes the SQL default as text, and 0.ToString(CultureInfo.InvariantCulture)
            // gives "0". With Not.Nullable the generated column becomes NOT NULL DEFAULT 0, so an
            // insert that leaves this column out stores 0 instead of failing. The same pattern
            // repeats for most columns below.
            Map(x => x.DownloadNofitications).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DownloadNotificationsDelivery).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DownloadNotificationsShipping).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DownloadNotificationsTask).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DownloadNotificationsInterval).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.ContinousStockTaking).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.ContinuousStockTakingAsDocument).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.UsePlaceNumbers).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            // The warehouse is optional (Nullable) and lazily loaded, so loading a setting does
            // not fetch the warehouse until the property is used. With Cascade.None the warehouse
            // must already be persistent before a setting that points at it is flushed.
            References(m => m.Warehouse)
                .Column("Warehouse")
                .ForeignKey("FKMobileSettingWarehouse")
                .LazyLoad()
                .Cascade.None()
                .Nullable();

            Map(x => x.ShippingPackageVisibility).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.ShippingPositionVisibility).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.MaterialShippingRequireMaterial).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.MaterialShippingRequirePlace).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.MaterialShippingRequireQuantity).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.MaterialShippingFillQuantity).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.SuccessDoSound).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.SuccessDoVibration).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.SuccessDoLight).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.NotificationDoSound).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.NotificationDoVibration).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.NotificationDoLight).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.MaterialDeliveryRequireMaterial).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.MaterialDeliveryRequirePlace).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.MaterialDeliveryRequireQuantity).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.MaterialDeliveryFillQuantity).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DeliveryShowLotNumber).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DeliveryShowWeightTara).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DeliveryShowLogisticUnitFeature).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            // From here through MovementShowMixUnit the columns have a default but no
            // Not.Nullable, so the schema allows NULL in them. The default only fills in a value
            // when an insert omits the column, not when NULL is written explicitly. Not.Nullable
            // applies again from DeliveryShowLenght on.
            Map(x => x.ShippingAskIfDocumentShouldBePrinted).Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.DeliveryShowComment).Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.ShippingShowComment).Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.ShowOnlyVisibleProjects).Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.ShippingOpenPackageContentAfterAdd).Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.ShippingPrintPackageLabelAfterAdd).Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DeliveryShowMixUnit).Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.MovementShowMixUnit).Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DeliveryShowLenght).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.DeliveryShowWidth).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.DeliveryShowHeight).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DeliveryPlaceSuggestStrategy).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.DeliveryPlaceSuggestStrategyConsiderMaxWeightOnPlace).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.DeliveryPlaceSuggestStrategyConsiderUnitSize).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.DeliveryCheckWeightOnPlaceWhilePerformingDelivery).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.DeliveryCheckSizeOnPlaceWhilePerformingDelivery).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.ShippingAutomaticShipOnlyFromSelectedWarehouses).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.AutomaticShipOrder).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DeliveryRequireLenghtForUnitLenght).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DeliveryBlockClosingDocumentWithInconsistentQuantities).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.ShippingBlockClosingDocumentWithInconsistentQuantities).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.AllowMultipleMixUnitsOnSamePlace).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            // There is no default here and the column is nullable, so a row without a value stores
            // NULL.
            Map(x => x.DeliveryLogisticUnitDefaultFeatureReference).Nullable();

            Map(x => x.LogisticUnitAllowMovementBetweenWarehouses).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DoNotUseLogisticUnits).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            // PlaceNumbers is nullable with no default, like the feature reference above. It is a
            // separate column from the UsePlaceNumbers flag mapped earlier.
            Map(x => x.PlaceNumbers).Nullable();

            Map(x => x.ShippingSuggestionOrder).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            // Unlike the columns around it, this column and ShippingSuggestionNumberOfItems below
            // default to 1. A row written without either column gets 1 for both, while
            // ShippingSuggestionOrder above gets 0.
            Map(x => x.ShippingSuggestionShowQuantity).Not.Nullable().Default(1.ToString(CultureInfo.InvariantCulture));

            Map(x => x.ShippingSuggestionNumberOfItems).Not.Nullable().Default(1.ToString(CultureInfo.InvariantCulture));

            Map(x => x.ShippingSuggestionShowNestedPlace).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.ShippingDocumentListShowEmptyWhenNoFilter).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DeliveryDocumentListUseDatabaseFilter).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DeliveryDocumentListShowEmptyWhenNoFilter).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.ShippingSuggestionShowMixUnit).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.ReservationAllowShippingReservedLogisticUnits).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.ReservationAllowShippingOtherLogisticUnitsWhileHavingReservation).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.ProductionHidePositionWorkingTime).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            // DimensionsFormat has no default and allows NULL, so a row without a format stores
            // NULL.
            Map(x => x.DimensionsFormat).Nullable();

            // Length(10000) raises the column size far above NHibernate's default string length of
            // 255, so long layout text fits. All six layout columns are nullable, so a row with no
            // layout stores NULL.
            Map(x => x.ListLayoutShippingDocument).Nullable().Length(10000);
            Map(x => x.ListLayoutDeliveryDocument).Nullable().Length(10000);
            Map(x => x.ListLayoutShippingDocumentPosition).Nullable().Length(10000);
            Map(x => x.ListLayoutDeliveryDocumentPosition).Nullable().Length(10000);
            Map(x => x.ListLayoutMovementDocument).Nullable().Length(10000);
            Map(x => x.ListLayoutMovementDocumentPosition).Nullable().Length(10000);

            Map(x => x.ShippingPositionShowExternalReference).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DeliveryShowWeight).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DeliveryFillWeight).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            // Both percent-difference columns, this one and
            // ProductionPositionMachineQuantityPercentDifference below, default to 1 rather than
            // 0.
            Map(x => x.ProductionDeliveryShippingWeightPercentDifference).Not.Nullable().Default(1.ToString(CultureInfo.InvariantCulture));

            Map(x => x.ShippingSuggestionUnitSearchScope).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.ProductionPositionMachineQuantityPercentDifference).Not.Nullable().Default(1.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DeliveryChoosePackage).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.DeliveryShowButtonEditMixUnit).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            // The last four columns call 0.ToString() without a culture. For the integer 0 this
            // still yields the text "0", so these columns become NOT NULL DEFAULT 0 like the ones
            // above.
            Map(x => x.UnitShippingPackageStrategy).Not.Nullable().Default(0.ToString());

            Map(x => x.DoNotCombineLogisticUnitsOnPlace).Not.Nullable().Default(0.ToString());

            Map(x => x.DeliveryShowMaterialEan).Not.Nullable().Default(0.ToString());

            Map(x => x.ShippingShowMaterialEan).Not.Nullable().Default(0.ToString());
        }
    }
}
