// Stand-in for the carriers' web services: the parcels the stand-in holds, their numbers and their statuses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace CarrierServices
{
    /// <summary>
    /// One parcel registered with a carrier. A shipment (consignment) may hold several parcels;
    /// they share the ShipmentId.
    /// </summary>
    public class Parcel
    {
        public string Carrier { get; set; }
        public string Number { get; set; }
        public string ShipmentId { get; set; }
        public string Reference { get; set; }
        public string Receiver { get; set; }
        public string Address { get; set; }
        public string Weight { get; set; }
        public DateTime Created { get; set; }
        public int StatusIndex { get; set; } = -1;
        public string Status { get; set; }
        public bool Pinned { get; set; }
    }

    /// <summary>
    /// Parcels of all carriers, in memory. Each carrier has its own list of statuses; a parcel
    /// starts before the first one and moves one step on each status query, staying on the last.
    /// A status set through the admin endpoint is reported as it stands from then on.
    /// </summary>
    public class ParcelStore
    {
        private static readonly Dictionary<string, string[]> Statuses = new Dictionary<string, string[]>
        {
            ["Gls"] = new[] { "Przesyłka zarejestrowana", "Przesyłka odebrana od nadawcy", "Przesyłka w drodze", "Przesyłka wydana do doręczenia", "Przesyłka doręczona" },
            ["Dpd"] = new[] { "Zarejestrowano dane przesyłki", "Przesyłka odebrana przez Kuriera", "Przesyłka przyjęta w terminalu", "Wydanie przesyłki do doręczenia", "Przesyłka doręczona" },
            ["Dhl"] = new[] { "SORT", "PICKUP", "LP", "KP", "DOR" },
            ["Ups"] = new[] { "Order Processed: Ready for UPS", "Pickup Scan", "Departure Scan", "Out For Delivery Today", "Delivered" },
            ["Gel"] = new[] { "Sendung erfasst", "Sendung abgeholt", "Im Depot", "In Zustellung", "Zugestellt" },
            ["InPost"] = new[] { "confirmed", "dispatched_by_sender", "collected_from_sender", "adopted_at_source_branch", "out_for_delivery", "delivered" },
            ["PolishPost"] = new[] { "WYSLANY", "DOSTARCZONY", "PRZYJETY", "WALIDOWANY" },
            ["Geis"] = new[] { "Zarejestrowana", "Odebrana od nadawcy", "W terminalu", "W doręczeniu", "Doręczona" },
            ["Suus"] = new[] { "Zlecenie przyjęte", "Przesyłka odebrana od nadawcy", "Przesyłka w terminalu", "Przesyłka w doręczeniu", "Przesyłka doręczona" },
            ["Torritor"] = new[] { "REGISTERED", "PICKED_UP", "IN_TRANSIT", "OUT_FOR_DELIVERY", "DELIVERED" },
        };

        private readonly object _lock = new object();
        private readonly List<Parcel> _parcels = new List<Parcel>();
        private long _counter = DateTime.UtcNow.Ticks / TimeSpan.TicksPerSecond % 100000000;

        /// <summary>
        /// A new number for the carrier, as long as the given digits; numbers are unique in this
        /// run and, as they start from the clock, across runs.
        /// </summary>
        public string NewNumber(int digits)
        {
            var value = Interlocked.Increment(ref _counter);
            return value.ToString().PadLeft(digits, '0');
        }

        public Parcel Add(Parcel parcel)
        {
            parcel.Created = DateTime.Now;
            lock (_lock)
            {
                _parcels.Add(parcel);
            }

            return parcel;
        }

        public IList<Parcel> All()
        {
            lock (_lock)
            {
                return _parcels.ToList();
            }
        }

        public Parcel Find(string carrier, string number)
        {
            lock (_lock)
            {
                return _parcels.FirstOrDefault(x => x.Carrier == carrier && x.Number == number);
            }
        }

        public IList<Parcel> Shipment(string carrier, string shipmentId)
        {
            lock (_lock)
            {
                return _parcels.Where(x => x.Carrier == carrier && x.ShipmentId == shipmentId).ToList();
            }
        }

        /// <summary>
        /// Moves the parcel one status on and returns the status it now has. A parcel whose status
        /// was set by hand keeps it.
        /// </summary>
        public string Advance(Parcel parcel)
        {
            lock (_lock)
            {
                var list = Statuses[parcel.Carrier];
                if (!parcel.Pinned && parcel.StatusIndex < list.Length - 1)
                {
                    parcel.StatusIndex++;
                    parcel.Status = list[parcel.StatusIndex];
                }

                return parcel.Status;
            }
        }

        /// <summary>
        /// Sets the status by hand; status queries report it from then on without moving on.
        /// </summary>
        public void SetStatus(Parcel parcel, string status)
        {
            lock (_lock)
            {
                parcel.Status = status;
                parcel.Pinned = true;
            }
        }
    }
}
