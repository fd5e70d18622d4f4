/*
 * Describes one package inside a courier document: its order, weight, dimensions, tracking number,
 * status, package type and optional PalettePlaces.
 */
using ZalmeMex.Common.Enums.Material;

namespace ZalmeMex.DataModel.Courier
{
    //Paczki w dokumencie nadania w kurierze
    public class CourierPackage
    {
        public virtual long Id { get; set; }

        /// <summary>
        /// A plain integer. Nothing here keeps values unique or gapless within one document.
        /// </summary>
        public virtual int PositionOrder { get; set; }
        public virtual decimal Weight { get; set; }
        public virtual decimal Width { get; set; }
        public virtual decimal Height { get; set; }
        public virtual decimal Length { get; set; }

        //Pole uwagi
        public virtual string Reference { get; set; }

        public virtual string TrackingNumber { get; set; }

        /// <summary>
        /// The back link to the owning document, which lists its packages in
        /// CourierDocument.Packages.
        /// </summary>
        public virtual CourierDocument CourierDocument { get; set; }

        public virtual string Status { get; set; }
        public virtual PackageType PackageType { get; set; }
        public virtual decimal? PalettePlaces { get; set; }
    }
}
