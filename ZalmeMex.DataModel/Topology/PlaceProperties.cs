using System.Collections.Generic;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.DataModel.Topology
{
    /// <summary>
    /// Właściwości miejsca magazynowego.
    /// </summary>
    public class PlaceProperties
    {
        /// <summary>
        /// Gets or sets the Id.Unikalny identyfikator rekordu w bazie DB.
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }

        public virtual ICollection<Material> PreferedMaterials
        {
            get;
            set;
        }

        public virtual ICollection<Material> NotAllowedMaterials
        {
            get;
            set;
        }

        /// <summary>
        /// Block and purge are two separate flags; both can be set at once.
        /// </summary>
        public virtual bool BlockIncomingLogisticUnits
        {
            get;
            set;
        }

        public virtual bool PurgeIncomingLogisticUnits
        {
            get;
            set;
        }

        /// <summary>
        /// Null means no limit, and zero is a real limit.
        /// </summary>
        public virtual decimal? MaxContainerHeight
        {
            get;
            set;
        }

        public virtual decimal? MaxContainerLength
        {
            get;
            set;
        }

        public virtual decimal? MaxContainerWidth
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so "no priority" can be told apart from zero.
        /// </summary>
        public virtual int? Priority
        {
            get;
            set;
        }

        public virtual decimal? MaxQuantity
        {
            get;
            set;
        }

        /// <summary>
        /// flaga miejsca wejścia dostawy na magazyn
        /// </summary>
        public virtual bool IsDeliveryBuffer
        {
            get;
            set;
        }

        /// <summary>
        /// flaga miejsca wyjścia dostawy z magazynu
        /// </summary>
        public virtual bool IsShipmentBuffer
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the IsPackageContainer
        /// </summary>
        public virtual bool IsPackageContainer
        {
            get;
            set;
        }

        /// <summary>
        /// Per-material limits, while MaxQuantity applies to the place as a whole.
        /// </summary>
        public virtual ICollection<PlaceMaterialProperty> PlaceMaterialProperties
        {
            get;
            set;
        }

        /// <summary>
        /// czy to miejsce jest miejscem skompletowania dostawy?
        /// </summary>
        public virtual bool IsPickingPlace
        {
            get;
            set;
        }

        /// <summary>
        /// kolejnosc zbierania dostawy lub umieszczania wydania z miejsca
        /// </summary>
        public virtual int PickingOrder {
            // A plain int, not nullable, so a place that is never ordered still holds zero.
            get;
            set;
        }

        public virtual decimal? MaxWeight
        {
            get;
            set;
        }

        /// <summary>
        /// opakowanie jakie mozna umieszczac w tym miejscu
        /// </summary>
        public virtual PackageType PackageType
        {
            get;
            set;
        }
    }
}
