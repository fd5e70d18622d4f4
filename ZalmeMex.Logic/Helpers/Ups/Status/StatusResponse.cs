/*
 * These classes read a tracking reply. TrackResponse holds a Shipment whose packages each have a
 * tracking number and activities. Each Activity has a Status, with its date and time kept as
 * strings. Both lists are read through SingleOrArrayConverter.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalmeMex.Logic.Helpers.Ups.Status
{
    
    public class Activity
    {
        public Status Status { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
    }

    public class Package
    {
        public string TrackingNumber { get; set; }
        [JsonConverter(typeof(SingleOrArrayConverter<Activity>))]
        public List<Activity> Activity { get; set; }
    }

    public class Shipment
    {
        [JsonConverter(typeof(SingleOrArrayConverter<Package>))]
        public List<Package> Package { get; set; }
    }

    public class TrackResponse
    {
        public Shipment Shipment { get; set; }
    }

    public class StatusResponse
    {
        public TrackResponse TrackResponse { get; set; }
    }
}
