/*
 * Models one line of a MovementDocument: a Material moved from SourcePlace to DestinationPlace. It
 * holds planned and actual Quantity, lot data, logistic unit references, and optional weights,
 * length and price. BasePosition points at another MovementDocumentPosition, so lines can form a
 * chain that code walking them has to follow.
 */
using System;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;

namespace ZalmeMex.DataModel.Movement
{
    public class MovementDocumentPosition
    {
        public virtual long Id { get; set; }

        public virtual MovementDocumentPosition BasePosition { get; set; }

        public virtual MovementDocument MovementDocument { get; set; }

        public virtual decimal PlannedQuantity { get; set; }

        public virtual decimal Quantity { get; set; }

        public virtual Material Material { get; set; }

        public virtual string UserComment { get; set; }

        public virtual Place SourcePlace { get; set; }

        public virtual Place DestinationPlace { get; set; }

        public virtual MovementDocumentPositionStatus Status { get; set; }

        /// <summary>
        /// The property is spelled Orgin, and references must use that exact name.
        /// </summary>
        public virtual PositionOrigin Orgin { get; set; }

        public virtual string LogisticUnitReference { get; set; }

        public virtual string LotNumber { get; set; }

        public virtual DateTime? LotTime { get; set; }

        /// <summary>
        /// SourceNestedPlace and DestinationNestedPlace are non-nullable ints, so unset values read
        /// 0 rather than null.
        /// </summary>
        public virtual int SourceNestedPlace { get; set; }

        public virtual int DestinationNestedPlace { get; set; }

        public virtual string DestinationLogisticUnitReference { get; set; }

        public virtual MovementDocumentPositionType PositionType { get; set; }

        public virtual decimal? WeightNet { get; set; }

        public virtual decimal? WeightTara { get; set; }

        public virtual string FeatureReference { get; set; }

        public virtual string PackageReference { get; set; }

        public virtual decimal? Length { get; set; }

        public virtual decimal? NetUnitPrice { get; set; }
    }
}
