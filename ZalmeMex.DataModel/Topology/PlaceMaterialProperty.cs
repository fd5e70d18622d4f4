using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.DataModel.Topology
{
    /// <summary>
    /// Właściwości materiału na miejscu magazynowym.
    /// </summary>
    public class PlaceMaterialProperty
    {
        /// <summary>
        /// Gets or sets the Id.Unikalny identyfikator rekordu w bazie DB
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }

        public virtual Material Material
        {
            get;
            set;
        }

        public virtual PlaceProperties PlaceProperties
        {
            get;
            set;
        }

        /// <summary>
        /// Null means no limit is set, which is not the same as zero.
        /// </summary>
        public virtual decimal? MinQuantity
        {
            get;
            set;
        }

        public virtual decimal? OptimalQuantity {
            get;
            set;
        }

    }
}
