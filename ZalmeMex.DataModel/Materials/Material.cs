/*
 * Models the master record for a material. It holds identifiers, pricing defaults, tax data, stock
 * thresholds, physical dimensions and package settings, plus links to group, supplier, owner,
 * warehouse and numbering. It is a plain entity of virtual auto-properties, so no field here
 * checks or derives any other. Nullable decimals such as MinQuantity, MaxQuantity and Weight tell
 * an unset value (null) apart from zero. Length, Width and Height are non-nullable and default to
 * 0.
 */
using System;
using System.Collections.Generic;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Topology;

namespace ZalmeMex.DataModel.Materials
{
    public class Material
    {
        public virtual long Id { get; set; }

        public virtual int? DefaultExpirationTimePeriod { get; set; }

        public virtual decimal DefaultQuantityInContainer { get; set; }

        public virtual string Reference { get; set; }

        public virtual string Index { get; set; }

        public virtual string ExternalReference { get; set; }

        public virtual string Name { get; set; }

        public virtual string ExternalName { get; set; }

        public virtual MaterialType Type { get; set; }

        public virtual bool Removed { get; set; }

        public virtual bool Inactive { get; set; }

        public virtual decimal NetUnitPrice { get; set; }

        /// <summary>
        /// The property name is spelled PercantageProfit, and any rename must update every
        /// reference to it.
        /// </summary>
        public virtual decimal PercantageProfit { get; set; }

        public virtual TaxRate TaxRate { get; set; }

        public virtual MeasurementUnit MeasurementUnit { get; set; }

        public virtual Place SuggestedPlace { get; set; }

        /// <summary>
        /// MinQuantity, MaxQuantity and InformationQuantity are independent nullable thresholds;
        /// nothing here checks that MinQuantity is at most MaxQuantity.
        /// </summary>
        public virtual decimal? MinQuantity { get; set; }

        public virtual decimal? MaxQuantity { get; set; }

        public virtual decimal? InformationQuantity { get; set; }

        public virtual MaterialGroup MaterialGroup { get; set; }

        /// <summary>
        /// Supplier and Owner are both Supplier references and may point to different rows.
        /// </summary>
        public virtual Supplier Supplier { get; set; }

        public virtual bool HasChildren { get; set; }

        public virtual bool IsOnMachines { get; set; }

        public virtual string Comment { get; set; }

        public virtual decimal? MachinesTotalTime { get; set; }

        public virtual decimal? Weight { get; set; }

        public virtual bool IsDangerous { get; set; }

        public virtual decimal? PaletteQuantity { get; set; }

        public virtual decimal? PackageQuantity { get; set; }

        public virtual bool CountSeparately { get; set; }

        public virtual decimal Length { get; set; }

        public virtual decimal Width { get; set; }

        public virtual decimal Height { get; set; }

        public virtual string Ean { get; set; }

        public virtual bool PackageRequireReference { get; set; }

        public virtual bool PackageDoNotAddToShippingDocument { get; set; }

        public virtual bool PackageIsTemporary { get; set; }

        public virtual PackageType PackageType { get; set; }

        /// <summary>
        /// ExternalQuantity, ExternalQuantityLastSynchronized and QuantityWhileSynchronized are
        /// nullable, so a new instance reads null for all three until they are set.
        /// </summary>
        public virtual decimal? ExternalQuantity { get; set; }

        public virtual ICollection<MaterialPack> MaterialPacks { get; set; }

        public virtual bool OnCustomOrder { get; set; }

        public virtual DateTime? ExternalQuantityLastSynchronized { get; set; }

        public virtual ExternalWarehouse ExternalWarehouse { get; set; }

        /// <summary>
        /// LengthIsWidth is a bare flag; this class does not swap or copy Length and Width when it
        /// is set.
        /// </summary>
        public virtual bool LengthIsWidth { get; set; }

        public virtual AbcClass AbcClass { get; set; }

        public virtual XyzClass XyzClass { get; set; }

        public virtual MaterialTradeInfo MaterialTradeInfo { get; set; }

        public virtual DateTime? DateCreate { get; set; }

        public virtual DateTime? DateLastUpdate { get; set; }

        public virtual MaterialFeature Feature { get; set; }

        public virtual decimal? QuantityWhileSynchronized { get; set; }

        public virtual string Pkwiu { get; set; }

        public virtual DateTime? DateLastStockTaken { get; set; }

        /// <summary>
        /// Each dimension has its own MaterialSizeStrategy. AreaToWeightRatio and
        /// VolumeToWeightRatio are nullable, so a new instance has no ratio until one is stored.
        /// </summary>
        public virtual MaterialSizeStrategy LengthStrategy { get; set; }

        public virtual MaterialSizeStrategy WidthStrategy { get; set; }

        public virtual decimal? AreaToWeightRatio { get; set; }

        public virtual MaterialSizeStrategy HeightStrategy { get; set; }

        public virtual decimal? VolumeToWeightRatio { get; set; }

        public virtual bool SplitPayment { get; set; }

        public virtual Supplier Owner { get; set; }

        public virtual DocumentNumber DocumentNumber { get; set; }

        public virtual bool RequireLotNumber { get; set; }

        public virtual bool RequireLotExpiration { get; set; }

        public virtual Gtu Gtu { get; set; }

        public virtual TaxProcedure TaxProcedures { get; set; }

        public virtual string SupplierReferences { get; set; }

        public virtual decimal? DefaultContentWeight { get; set; }

        /// <summary>
        /// LastNumber is a non-nullable int that defaults to 0 and sits beside DocumentNumber, as
        /// it does on the document types.
        /// </summary>
        public virtual int LastNumber { get; set; }
    }
}
