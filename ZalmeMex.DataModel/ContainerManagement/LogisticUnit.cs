using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Topology;
using System;
using System.Collections.Generic;

namespace ZalmeMex.DataModel.ContainerManagement
{
    /// <summary>
    ///     Jednostka magazynowa (opakowanie)
    /// </summary>
    public class LogisticUnit
    {
        /// <summary>
        /// This is a storage unit, such as a carton or a bag. It is soft-deleted through Removed,
        /// and history rows are kept in LogisticUnitHistory.
        /// </summary>
        public virtual long Id { get; set; }

        public virtual DateTime? CreateDate { get; set; }

        public virtual string Reference { get; set; }

        /// <summary>
        /// Ilość podstawowa materiału znajdująca się w danej jednostce magazynowej. 
        /// W Przypadku karton - ilość sztuk materiału w nim.
        /// W Przypadku Wagony - ilość sztuk materiału w worku big bag. Ale zazwyczaj będą to 
        /// worki po 1 tonie, lub 25 kg. W przypadku ton - suma ilości z wszystkich kartonów w środku.
        /// </summary>
        public virtual decimal? Quantity { get; set; }

        public virtual decimal? NetUnitPrice { get; set; }
        public virtual Place Place { get; set; }
        public virtual Material Material { get; set; }
        public virtual Lot Lot { get; set; }

        public virtual bool Blocked { get; set; }
        public virtual bool ShippingBlocked { get; set; }
        public virtual bool Removed { get; set; }
        public virtual int? ExpirationTimePeriod { get; set; }

        public virtual decimal? Weight { get; set; }

        public virtual decimal? WeightTara { get; set; } // Waga Tara

        /// <summary>
        /// The owner is a Supplier, and this one can be marked by IsOwner, so the stock owner is
        /// modelled as a partner.
        /// </summary>
        public virtual Supplier Owner { get; set; }
        public virtual Material Package { get; set; }

        public virtual int NestedPlace { get; set; }

        public virtual LogisticUnitFeature Feature { get; set; }

        public virtual string UserComment { get; set; }

        public virtual MixUnit MixUnit { get; set; }

        /// <summary>
        /// The name is spelled Lenght here, while LogisticUnitHistory uses Length, so the copying
        /// code has to map the two by hand.
        /// </summary>
        public virtual decimal? Lenght { get; set; }
        public virtual decimal? Width { get; set; }
        public virtual decimal? Height { get; set; }

        public virtual ICollection<Reservation> Reservations { get; set; }

        /// <summary>
        /// To pole jest używane przy regale magazynowym od GS1
        /// - to  trochę inaczej działa widok kompletacji
        /// </summary>
        public virtual decimal ReservationQuantity { get; set; }

        /// <summary>
        /// Pole używane przy regale magazynowym od GS1. Dzięki temu
        /// widoki w kompletacji i rozplanowaniu mogę fantastycznie działać
        /// </summary>
        public virtual int ReservationPriority { get; set; }

        /// <summary>
        /// Pole używane do obliczenia objętości jednostki.
        /// Na początek prosta formuła - ale docelowo może zrobić:
        /// Zmierzona objętość jednostki - min(Ramy (jak nie karton) lub Karton) * objętość produktu w jednostce.
        /// </summary>
        public virtual decimal AreaVolume { get; set; }

        /// <summary>
        /// This counter must be incremented atomically with the save, or numbers can be duplicated.
        /// </summary>
        public virtual int LastNumber { get; set; }
    }
}
