// JSON types of the UPS tracking request and response, written from StatusRequest/StatusResponse and Commands/Courier/Ups.
using System;

namespace ZalmeMex.Logic.Helpers.Ups.Status
{
    public class Request
    {
        public string RequestAction { get; set; }

        public string RequestOption { get; set; }
    }

    public class Status
    {
        public string Description { get; set; }
    }
}
