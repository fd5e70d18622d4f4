/*
 * Records one snapshot of a logistic unit's state at a point in time, with the user tied to it. It
 * copies the unit's quantity, price, place, material, flags, weights, dimensions and comment. It
 * leaves out the unit's reservation fields, mix unit, area volume and creation date. The dimension
 * is named Length here but Lenght on LogisticUnit, so code copying between them must map that name
 * by hand.
 */
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using System;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.DataModel.ContainerManagement
{
    //Historia zmian na jednostkach magazynowych
    public class LogisticUnitHistory
    {
        public virtual long Id { get; set; }

        public virtual DateTime Time { get; set; }

        /// <summary>
        /// This is a plain number rather than a reference, so a history row holds no object link to
        /// the LogisticUnit it describes.
        /// </summary>
        public virtual long LogisticUnitId { get; set; }

        public virtual string Reference { get; set; }

        public virtual decimal? Quantity { get; set; }
        public virtual decimal? NetUnitPrice { get; set; }
        public virtual Place Place { get; set; }
        public virtual Material Material { get; set; }
        /// <summary>
        /// Points to a LotHistory copy instead of a live Lot, so the lot data on this row comes
        /// from that copy.
        /// </summary>
        public virtual LotHistory LotHistory { get; set; }
        public virtual bool Blocked { get; set; }
        public virtual bool ShippingBlocked { get; set; }
        public virtual bool Removed { get; set; }
        public virtual int? ExpirationTimePeriod { get; set; }
        public virtual decimal? Weight { get; set; }
        public virtual Supplier Owner { get; set; }
        public virtual Material Package { get; set; }
        public virtual int NestedPlace { get; set; }

        public virtual LogisticUnitFeature Feature { get; set; }

        //Wymiary jednostki magazynowej
        public virtual decimal? Length { get; set; }
        public virtual decimal? Width { get; set; }
        public virtual decimal? Height { get; set; }

        public virtual string UserComment { get; set; }
        public virtual decimal? WeightTara { get; set; } // Waga Tara
        /// <summary>
        /// The user tied to this entry. LogisticUnit itself has no such field.
        /// </summary>
        public virtual User UserItem { get; set; }
    }
}
